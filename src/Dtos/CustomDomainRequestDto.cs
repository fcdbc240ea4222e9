/*
 * Request pairing a record Id with a custom domain string.
 */
using System.ComponentModel.DataAnnotations;

namespace valdaRia.Domain.Core.Dtos;

public class CustomDomainRequestDto
{
    public int Id { get; set; }
    public string CustomDomain { get; set; } = default!;
}
