// Stands in for Spring.Http.Converters.Json.SpringJsonHttpMessageConverter: reads JSON responses into JsonValue or, through Newtonsoft.Json, into any T.
using Newtonsoft.Json;
using Spring.Http.Converters;
using Spring.Json;

namespace Spring.Http.Converters.Json
{
    public class SpringJsonHttpMessageConverter : IHttpMessageConverter
    {
        public bool CanRead<T>(string mediaType)
        {
            return mediaType == null || mediaType == "application/json" || mediaType.EndsWith("+json");
        }

        public T Read<T>(string body)
        {
            if (typeof(T) == typeof(JsonValue)) return (T)(object)JsonValue.Parse(body);
            return JsonConvert.DeserializeObject<T>(body);
        }
    }
}
