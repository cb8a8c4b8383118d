using System.Collections.Generic;

namespace IO.Swagger.Client
{
    /// <summary>
    /// The status, headers and data of an API call.
    /// </summary>
    /// <typeparam name="T">Type of the data</typeparam>
    public class ApiResponse<T>
    {
        public int StatusCode { get; private set; }

        public IDictionary<string, string> Headers { get; private set; }

        public T Data { get; private set; }

        public ApiResponse(int statusCode, IDictionary<string, string> headers, T data)
        {
            StatusCode = statusCode;
            Headers = headers;
            Data = data;
        }
    }
}
