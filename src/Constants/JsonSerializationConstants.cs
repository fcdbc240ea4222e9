/*
 * Provides shared Newtonsoft settings that omit null properties, built once on first access and
 * reused by every caller.
 */
using Newtonsoft.Json;
using System;

namespace valdaRia.Domain.Core.Constants;

public static class JsonSerializationConstants
{
    public static JsonSerializerSettings DefaultJsonSerializationSetting => jsonSerializerSettings.Value;

    public static readonly Lazy<JsonSerializerSettings> jsonSerializerSettings = new Lazy<JsonSerializerSettings>(() =>
    {
        return new JsonSerializerSettings()
        {
            NullValueHandling = NullValueHandling.Ignore
        };
    });
}
