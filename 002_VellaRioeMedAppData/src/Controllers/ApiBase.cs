/*
 * Posts an object as UTF-8 JSON to SERVER + "api" + path through one HttpClient shared by all
 * instances. It returns the response body as text whatever the status code, so callers see error
 * bodies as ordinary results.
 */
using System;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using System.Net.Http;

namespace VellaRio.eMedAppData.Controllers
{
    public class ApiBase
    {
        static readonly HttpClient client = new HttpClient();
        public string SERVER = "";

        public async Task<string> Post(string path, object obj)
        {            
            var url = SERVER + "api" + path;
            var json = JsonConvert.SerializeObject(obj);
            var data = new StringContent(json, Encoding.UTF8, "application/json");

            var response = await client.PostAsync(url, data);

            var result = response.Content.ReadAsStringAsync().Result;
            return result;
        }

        
    }


}
