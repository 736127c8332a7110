// Stands in for Spring.Http.Converters.IHttpMessageConverter (and the built-in string converter): turns a response body into a T.
namespace Spring.Http.Converters
{
    public interface IHttpMessageConverter
    {
        bool CanRead<T>(string mediaType);
        T Read<T>(string body);
    }

    internal sealed class StringHttpMessageConverter : IHttpMessageConverter
    {
        public bool CanRead<T>(string mediaType) { return typeof(T) == typeof(string); }
        public T Read<T>(string body) { return (T)(object)body; }
    }
}

namespace Spring.Http
{
    // The namespace is imported by callers that use nothing from it.
    internal static class Placeholder { }
}
