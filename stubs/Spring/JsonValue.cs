// Stands in for Spring.Json.JsonValue: a parsed JSON value, read through Newtonsoft.Json.
using Newtonsoft.Json.Linq;

namespace Spring.Json
{
    public class JsonValue
    {
        private readonly JToken _token;

        private JsonValue(JToken token) { _token = token; }

        public static JsonValue Parse(string json)
        {
            return new JsonValue(JToken.Parse(json));
        }

        // The named member of a JSON object, converted to T; default(T) when it is absent or null.
        public T GetValue<T>(string name)
        {
            JToken member = _token[name];
            return member == null || member.Type == JTokenType.Null ? default(T) : member.ToObject<T>();
        }

        public override string ToString()
        {
            return _token.ToString();
        }
    }
}
