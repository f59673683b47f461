// Stand-in for NEJSONObject (the publisher SDK's JSON object): a JSON object read from text or
// built with put. get answers a nested object as an NEJSONObject, any other value as its text,
// and null for a missing key.
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;

public class NEJSONObject
{
    private readonly JsonObject json;

    public NEJSONObject()
    {
        json = new JsonObject();
    }

    public NEJSONObject(string text)
    {
        json = JsonNode.Parse(text) as JsonObject ?? new JsonObject();
    }

    private NEJSONObject(JsonObject json)
    {
        this.json = json;
    }

    public object get(string key)
    {
        if (!json.TryGetPropertyValue(key, out var node) || node == null) return null;
        if (node is JsonObject child) return new NEJSONObject(child);
        return node.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node.ToJsonString();
    }

    public void put(string key, object value) => json[key] = JsonValue.Create(value?.ToString());

    public override string ToString() => json.ToJsonString();
}
