/*
 * Per-tenant LINE settings: client and platform identifiers, module, LIFF id and channel access
 * token.
 */
using System;

namespace valdaRia.Domain.Core.Models;

public class LineIntegrationSetting
{
    public Guid TenantId { get; set; }

    public int RefClientId { get; set; }

    public string PlatformId { get; set; } = null!;

    public string ModuleId { get; set; } = null!;

    public string LiffId { get; set; }

    public string ChannelAccessToken { get; set; }
}
