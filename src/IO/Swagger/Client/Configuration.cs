using System;
using System.Collections.Generic;
using RestSharp;

namespace IO.Swagger.Client
{
    /// <summary>
    /// Where an API class sends its requests and the headers it always sends.
    /// </summary>
    public class Configuration
    {
        private String _basePath;

        /// <summary>
        /// The configuration that code which makes no configuration of its own shares.
        /// </summary>
        public static Configuration Default { get; set; } = new Configuration();

        /// <summary>
        /// Turns a failed call (no answer, or a status of 400 or more) into an ApiException; null otherwise.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            int status = (int) response.StatusCode;
            if (status >= 400)
                return new ApiException(status, String.Format("Error calling {0}: {1}", methodName, response.Content));
            if (status == 0)
                return new ApiException(status, String.Format("Error calling {0}: {1}", methodName, response.ErrorMessage));
            return null;
        };

        /// <summary>
        /// The server's base URL. Setting it makes a new ApiClient for it, so a URL that is not
        /// absolute throws here.
        /// </summary>
        public String BasePath
        {
            get { return _basePath; }
            set
            {
                ApiClient = new ApiClient(value);
                _basePath = value;
            }
        }

        /// <summary>
        /// The client made for BasePath.
        /// </summary>
        public ApiClient ApiClient { get; private set; }

        /// <summary>
        /// Headers added to every request.
        /// </summary>
        public Dictionary<String, String> DefaultHeader { get; set; } = new Dictionary<String, String>();
    }
}
