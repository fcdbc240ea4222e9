/*
 * Wraps Newtonsoft serialization with the shared null-omitting settings and can produce UTF-8 JSON
 * request content.
 */
using valdaRia.Domain.Core.Constants;
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;

namespace valdaRia.Domain.Core.Helpers;

public static class JsonConvertNoNull
{
    public static string SerializeObject(object value, Formatting format = Formatting.None)
    {
        return JsonConvert.SerializeObject(value, format, JsonSerializationConstants.DefaultJsonSerializationSetting)!;
    }

    public static StringContent ToJsonStringContent(this object value)
    {
        var json = SerializeObject(value);
        return new StringContent(json, Encoding.UTF8, "application/json");
    }

    public static T? DeserializeObject<T>(string json)
    {
        // Blank or whitespace-only input returns default, which is null for reference types,
        // instead of failing to parse.
        if (string.IsNullOrWhiteSpace(json))
        {
            return default;
        }

        return JsonConvert.DeserializeObject<T>(json, JsonSerializationConstants.DefaultJsonSerializationSetting);
    }
}
