/*
 * Certificate types; Basic is the default value, 0.
 */
namespace valdaRia.Domain.Core.Enums;

public enum CertType
{
    Basic,
    Advanced
}
