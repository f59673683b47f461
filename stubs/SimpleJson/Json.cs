// Stand-in for SimpleJson.Json (the JSON plugin the game logs messages with): writes an object's
// public properties and fields as JSON.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SimpleJson
{
    public static class Json
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions
        {
            IncludeFields = true,
            ReferenceHandler = ReferenceHandler.IgnoreCycles,
        };

        public static string SerializeObject(object json) => JsonSerializer.Serialize(json, json?.GetType() ?? typeof(object), options);
    }
}
