/*
 * Configures running numbers for each company code and document code. It holds a running type, an
 * optional prefix, a start number, an end number and a suffix size, along with an active flag and
 * created and updated audit fields.
 */
namespace valdaRia.Domain.Core.Models;

public partial class RunningNumberSetting
{
    public string CompanyCode { get; set; } = null!;

    public string DocumentCode { get; set; } = null!;

    public int RunningType { get; set; }

    public string? Prefix { get; set; }

    public int StartNumber { get; set; }

    public int EndNumber { get; set; }

    public int SuffixSize { get; set; }

    public bool IsActive { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedByUser { get; set; }

    public DateTime? DateUpdated { get; set; }

    public string? UpdatedByUser { get; set; }
}
