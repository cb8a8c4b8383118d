/*
 * Both Get overloads post the JSON body and parse the reply text, one into a JObject and one into
 * T through Json.NET. One static HttpClient serves every call, and Send blocks the calling thread
 * until the reply arrives.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TaldeBex.POS;

namespace TaldeBex.Shared
{
    /// <summary>
    /// Synchronous calls to the central server: the JSON is posted to AppData.BaseUrl + path, and a
    /// failed status throws.
    /// </summary>
    public static class ApiHelper
    {
        private static readonly HttpClient client = new HttpClient();

        public static JObject Get(string path, string json)
        {
            return JObject.Parse(Post(path, json));
        }

        public static T Get<T>(string path, string json)
        {
            return JsonConvert.DeserializeObject<T>(Post(path, json));
        }

        private static string Post(string path, string json)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, AppData.BaseUrl + path)
            {
                Content = new StringContent(json, Encoding.UTF8, "application/json")
            };
            using var response = client.Send(request);
            // A non-success status throws HttpRequestException before the body is read.
            response.EnsureSuccessStatusCode();
            using var reader = new System.IO.StreamReader(response.Content.ReadAsStream());
            return reader.ReadToEnd();
        }
    }
}
