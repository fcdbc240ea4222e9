namespace valdaRia.Domain.Core.Constants;

/// <summary>
/// Names are matched ignoring case, so "importweb" counts as a web module.
/// </summary>
public static class ModuleConstants
{
    /// <summary>
    /// Modules that can be created from the Web interface.
    /// </summary>
    public static readonly HashSet<string> ModulesFromWeb =
        new(StringComparer.OrdinalIgnoreCase)
    {
        "ImportWeb",
        "ImportExcel",
        "ImportLazada",
        "ImportShopee",
        "Default"
    };
}
