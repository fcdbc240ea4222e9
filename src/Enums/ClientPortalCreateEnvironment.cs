/*
 * Develop, UAT and Production environments with fixed numeric values.
 */
namespace valdaRia.Domain.Core.Enums;

public enum ClientPortalCreateEnvironment
{
    Develop = 64001,

    UAT = 64002,

    Production = 64003
}
