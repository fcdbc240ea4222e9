/*
 * Holds one detail text row that points back to its parent request through both JobTaskRequestId
 * and the JobTaskRequests navigation.
 */
using System;

namespace valdaRia.Domain.Core.Models;

public class JobTaskDetailRequests
{
    public long JobTaskDetailRequestId { get; set; }

    public Guid JobTaskRequestId { get; set; }

    public string Details { get; set; }

    public virtual JobTaskRequests JobTaskRequests { get; set; }
}
