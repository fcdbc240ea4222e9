namespace valdaRia.Domain.Core.Enums;

/// <summary>
/// rabbit_mail_status 
/// </summary>
public enum RabbitMailStatus
{
    /// <summary>
    /// 1 : Pending
    /// </summary>
    Pending = 1,

    /// <summary>
    /// 2 : "Success",
    /// </summary>
    Success = 2,

    /// <summary>
    /// 3 : "Fail Internal",
    /// </summary>
    InternalError = 3,

    /// <summary>
    /// 4 : "Fail External",
    /// </summary>
    Failed = 4
}
