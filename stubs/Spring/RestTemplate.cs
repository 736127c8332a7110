// Stands in for Spring.Rest.Client.RestTemplate: GET requests relative to a base address through System.Net.Http.HttpClient.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Spring.Http.Converters;

namespace Spring.Rest.Client
{
    public class RestTemplate
    {
        private readonly string _baseAddress;

        public RestTemplate(string baseAddress)
        {
            _baseAddress = baseAddress;
        }

        /// <summary>
        /// Only a string converter is registered here, while the library's RestTemplate starts with
        /// several default converters.
        /// </summary>
        public IList<IHttpMessageConverter> MessageConverters { get; } = new List<IHttpMessageConverter> { new StringHttpMessageConverter() };

        // Fills {name} placeholders in url with uriVariables in order, GETs it and reads the body with the first converter that can.
        public T GetForObject<T>(string url, params object[] uriVariables)
        {
            int i = 0;
            url = Regex.Replace(url, @"\{[^}]*\}", m => i < uriVariables.Length ? Uri.EscapeDataString(Convert.ToString(uriVariables[i++])) : m.Value);
            using (var client = new HttpClient())
            using (HttpResponseMessage response = client.GetAsync(Resolve(url)).GetAwaiter().GetResult())
            {
                string body = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
                // An error status throws HttpRequestException here, where the library throws a
                // RestClientException subtype instead.
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException("GET request for \"" + Resolve(url) + "\" resulted in " + (int)response.StatusCode + " (" + response.ReasonPhrase + ")");
                string mediaType = response.Content.Headers.ContentType?.MediaType;
                IHttpMessageConverter converter = MessageConverters.FirstOrDefault(c => c.CanRead<T>(mediaType));
                if (converter == null)
                    throw new InvalidOperationException("Could not extract response: no suitable converter for " + typeof(T) + " and content type " + mediaType);
                return converter.Read<T>(body);
            }
        }

        private Uri Resolve(string url)
        {
            if (Uri.TryCreate(url, UriKind.Absolute, out Uri absolute) && (absolute.Scheme == Uri.UriSchemeHttp || absolute.Scheme == Uri.UriSchemeHttps)) return absolute;
            return new Uri(_baseAddress.TrimEnd('/') + "/" + url.TrimStart('/'));
        }
    }
}
