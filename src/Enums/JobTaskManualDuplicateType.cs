namespace valdaRia.Domain.Core.Enums;

/// <summary>
/// Payload means the clash is within the request, Database means with stored rows.
/// </summary>
public enum JobTaskManualDuplicateType
{
    /// <summary>
    /// Duplicated data within the payload.
    /// </summary>
    Payload,

    /// <summary>
    /// Duplicated data within the database.
    /// </summary>
    Database
}
