// Stand-ins for the JSON readers MiniJSON and JSONObject; the parsing is System.Text.Json's.
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace MiniJSON
{
    public static class Json
    {
        // Objects become dictionaries, arrays lists, and the rest their plain values.
        public static object Deserialize(string json)
        {
            // A null string throws here, unlike MiniJSON, whose Deserialize returns null for null
            // input.
            using (JsonDocument document = JsonDocument.Parse(json))
            {
                return Value(document.RootElement);
            }
        }

        private static object Value(JsonElement element)
        {
            switch (element.ValueKind)
            {
                case JsonValueKind.Object:
                    return element.EnumerateObject().ToDictionary(p => p.Name, p => Value(p.Value));
                case JsonValueKind.Array:
                    return element.EnumerateArray().Select(Value).ToList();
                case JsonValueKind.String:
                    return element.GetString();
                case JsonValueKind.Number:
                    return element.TryGetInt64(out long whole) ? (object)whole : element.GetDouble();
                case JsonValueKind.True:
                case JsonValueKind.False:
                    return element.GetBoolean();
                default:
                    return null;
            }
        }
    }
}

public class JSONObject
{
    private readonly JsonElement element;

    public JSONObject(string json)
    {
        element = JsonDocument.Parse(json).RootElement;
    }

    private JSONObject(JsonElement element)
    {
        this.element = element;
    }

    public JSONObject this[string key]
    {
        get { return element.TryGetProperty(key, out JsonElement value) ? new JSONObject(value) : null; }
    }

    public string str
    {
        get { return element.ToString(); }
    }
}
