/*
 * Holds the scheme names and request header names for two key-based authentication schemes, one
 * per nested class.
 */
namespace valdaRia.Domain.Core.Auth;

public static class CustomSchemes
{
    /// <summary>
    /// Use in Hangfire Endpoint calls
    /// </summary>
    public static class HangfireKey
    {
        public const string Name = "HangfireKey";
        public const string Header = "X-API-HANGFIRE-KEY";
    }

    public static class InternalAddTaskKey
    {
        public const string Name = "InternalAddTaskKey";
        public const string Header = "X-API-TASK-KEY";
    }
}
