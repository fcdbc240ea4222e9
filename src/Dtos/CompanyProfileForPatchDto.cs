/*
 * Patch body carrying a certificate type; validation rejects values not defined in CertType.
 */
using valdaRia.Domain.Core.Enums;
using System.ComponentModel.DataAnnotations;

namespace valdaRia.Domain.Core.Dtos;

public class CompanyProfileForPatchDto
{
    [EnumDataType(typeof(CertType), ErrorMessage = "Invalid CertType value.")]
    public CertType CertType { get; set; }
}
