using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using RestSharp;

namespace IO.Swagger.Client
{
    /// <summary>
    /// Sends the API classes' requests through RestSharp and turns JSON to and from the models.
    /// </summary>
    public class ApiClient
    {
        private static readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver()
        };

        // The RestSharp client that carries the requests.
        private readonly RestClient restClient;

        /// <summary>
        /// Creates a client for the server at basePath. A base path that is not an absolute URL throws.
        /// </summary>
        /// <param name="basePath">The base path, e.g. http://localhost:8080</param>
        public ApiClient(String basePath)
        {
            restClient = new RestClient(new RestClientOptions(basePath));
        }

        private RestRequest PrepareRequest(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, Dictionary<String, String> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            var request = new RestRequest(path, method);

            foreach (var param in pathParams)
                request.AddUrlSegment(param.Key, param.Value);

            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);

            foreach (var param in queryParams)
                request.AddQueryParameter(param.Key, param.Value);

            foreach (var param in formParams)
                request.AddParameter(param.Key, param.Value);

            foreach (var param in fileParams)
                request.AddFile(param.Value.Name, param.Value.GetFile, param.Value.FileName, param.Value.ContentType);

            if (postBody != null)
                request.AddStringBody((String) postBody, contentType);

            return request;
        }

        /// <summary>
        /// Makes the HTTP request (synchronous).
        /// </summary>
        /// <returns>The RestResponse</returns>
        public Object CallApi(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, Dictionary<String, String> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            return restClient.Execute(request);
        }

        /// <summary>
        /// Makes the asynchronous HTTP request.
        /// </summary>
        /// <returns>The Task of the RestResponse</returns>
        public async Task<Object> CallApiAsync(
            String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, Dictionary<String, String> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams,
            String contentType)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            return await restClient.ExecuteAsync(request);
        }

        /// <summary>
        /// Turns a path, query or header value into its text form.
        /// </summary>
        public string ParameterToString(object obj)
        {
            return Convert.ToString(obj, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the JSON of the response into an object of the given type.
        /// </summary>
        public object Deserialize(RestResponse response, Type type)
        {
            return JsonConvert.DeserializeObject(response.Content ?? "", type);
        }

        /// <summary>
        /// Writes an object as JSON, with camelCase names, for a request body.
        /// </summary>
        public String Serialize(object obj)
        {
            return obj != null ? JsonConvert.SerializeObject(obj, serializerSettings) : null;
        }

        /// <summary>
        /// Picks the Content-Type: JSON when it is among those offered (or none is), else the first one.
        /// </summary>
        public String SelectHeaderContentType(String[] contentTypes)
        {
            if (contentTypes.Length == 0 || contentTypes.Contains("application/json", StringComparer.OrdinalIgnoreCase))
                return "application/json";

            return contentTypes[0];
        }

        /// <summary>
        /// Picks the Accept header: JSON when it is among those offered, else all of them; null when none is.
        /// </summary>
        public String SelectHeaderAccept(String[] accepts)
        {
            if (accepts.Length == 0)
                return null;

            if (accepts.Contains("application/json", StringComparer.OrdinalIgnoreCase))
                return "application/json";

            return String.Join(",", accepts);
        }
    }
}
