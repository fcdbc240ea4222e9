/*
 * Keys for default configuration values, numbered consecutively from 10001; keep the existing
 * numbers when adding entries.
 */
namespace valdaRia.Domain.Core.Enums;

/// <summary>
/// Default config value enum
/// </summary>
public enum DefaultConfig
{
    CertificateCustomerCode = 10001,
    BastPath = 10002,
    WorkflowPath = 10003,
    InputPath = 10004,
    OutputPath = 10005,
    CronReturn = 10006,
    RdReportNameFormat = 10007,
    HsmSlot = 10008,
    SizeZipXml = 10009
}
