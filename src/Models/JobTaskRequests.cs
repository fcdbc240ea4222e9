/*
 * Entity for a job task request keyed by a Guid, with buyer and contact data, total, status, audit
 * stamps and collections of detail rows and job tasks.
 */
using Newtonsoft.Json;
using System.Text.Json;

namespace valdaRia.Domain.Core.Models;

public class JobTaskRequests
{
    /// <summary>
    /// Starts both collections as empty HashSets so callers can add items without a null check.
    /// </summary>
    public JobTaskRequests()
    {
        JobTaskDetailRequests = new HashSet<JobTaskDetailRequests>();
        JobTasks = new HashSet<JobTask>();
    }
    public Guid JobTaskRequestId { get; set; }

    public string? ETaxNo { get; set; }

    public string CompanyCode { get; set; }

    public string LineUserId { get; set; }

    public string LiffId { get; set; }

    public string BuyerName { get; set; }

    public string? TaxSchemeId { get; set; }

    public string DocumentNo { get; set; }

    public string ReceiptNo { get; set; }

    /// <summary>
    /// Kept as a string here, while JobTaskRequestDto and JobTaskRequestDelivery expose the same
    /// name as a typed object.
    /// </summary>
    public string? RefDocumentMetadata { get; set; }

    public string EmailAddress { get; set; }

    public string PhoneNumber { get; set; }

    public decimal Total { get; set; }

    public DateTime DateRequest { get; set; }

    public bool JobType { get; set; }

    public int StatusId { get; set; }

    public DateTime DateCreated { get; set; }

    public string? CreatedBy { get; set; }

    public DateTime? DateModified { get; set; }

    public string ModifiedBy { get; set; }

    public Uri? DocumentUri { get; set; }
    /// <summary>
    /// Resolves to Newtonsoft's JsonIgnore, since System.Text.Json's attribute lives in a
    /// sub-namespace not imported here; only Newtonsoft serialization skips this collection.
    /// </summary>
    [JsonIgnore]
    public virtual ICollection<JobTaskDetailRequests> JobTaskDetailRequests { get; set; }
    public virtual ICollection<JobTask> JobTasks { get; set; }
}
