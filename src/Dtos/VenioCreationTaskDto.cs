namespace valdaRia.Domain.Core.Dtos;

/// <summary>
/// Payload for creating a task for a Venio customer.
/// </summary>
public class VenioCreationTaskDto
{
    /// <summary>
    /// topic task
    /// </summary>
    public string Subject { get; set; } = default!;
    /// <summary>
    /// วันที่กำหนดทำ
    /// </summary>
    public DateTime DateDue { get; set; }

    /// <summary>
    /// note task
    /// </summary>
    public string Note { get; set; } = default!;

    /// <summary>
    /// Employee Users 
    /// ==> แอดมิน,ผู้ดูแล
    /// </summary>
    public List<string> AssignStaffCodes { get; set; } = default!;

    /// <summary>
    /// CustomerId ใน Venio Response จาก API Account Detail
    /// </summary>
    public int CustomerId { get; set; }
}
