// Stand-in for the JSON library's JSONNode (SimpleJSON-style API): a node over System.Text.Json.Nodes.
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace LitJson {
    public class JSONNode {
        private readonly JsonNode node;

        private JSONNode(JsonNode node) {
            this.node = node;
        }

        public static JSONNode Parse(string json) {
            return Wrap(JsonNode.Parse(json));
        }

        private static JSONNode Wrap(JsonNode node) {
            return node == null ? null : new JSONNode(node);
        }

        public JSONNode this[string key] {
            get {
                JsonObject obj = node as JsonObject;
                JsonNode child;
                // A missing key gives plain null here, so chaining another index throws;
                // SimpleJSON instead returns a placeholder that only compares equal to null.
                if (obj == null || !obj.TryGetPropertyValue(key, out child)) {
                    return null;
                }
                return Wrap(child);
            }
        }

        public JSONNode this[int index] {
            get {
                JsonArray array = node as JsonArray;
                if (array == null || index < 0 || index >= array.Count) {
                    return null;
                }
                return Wrap(array[index]);
            }
        }

        public int Count {
            get {
                if (node is JsonArray) {
                    return ((JsonArray)node).Count;
                }
                if (node is JsonObject) {
                    return ((JsonObject)node).Count;
                }
                return 0;
            }
        }

        // The text of a scalar (a string unquoted); empty for an object or array.
        public string Value {
            get {
                JsonValue value = node as JsonValue;
                if (value == null) {
                    return string.Empty;
                }
                if (value.GetValueKind() == JsonValueKind.String) {
                    return value.GetValue<string>();
                }
                return value.ToJsonString();
            }
        }

        // "true"/"false" (a JSON boolean or string), or a number other than 0; anything else is false.
        public bool AsBool {
            get {
                bool result;
                if (bool.TryParse(Value, out result)) {
                    return result;
                }
                double number;
                return double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out number) && number != 0;
            }
        }
    }
}
