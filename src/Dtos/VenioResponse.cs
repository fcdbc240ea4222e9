/*
 * Generic Venio envelope: an optional data payload plus a status with a code and a description.
 */
namespace valdaRia.Domain.Core.Dtos;

public class VenioResponse<T>
{
    public T? Data { get; set; }

    public VenioStatusResponse Status { get; set; } = default!;
}

public class VenioStatusResponse
{
    public string? Code { get; set; }

    public string? Description {  get; set; }
}
