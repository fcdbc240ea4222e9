/*
 * LINE settings update: the channel access token is required and the LIFF value is optional.
 */
using System.ComponentModel.DataAnnotations;

namespace valdaRia.Domain.Core.Dtos;

public class UpdateLiffRequest
{
    public string? LineLiff { get; set; }

    [Required]
    public string LineChanelAccessToken { get; set; } = default!;
}
