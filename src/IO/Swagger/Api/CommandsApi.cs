using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public class CommandsApi : IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CommandsApi"/> class.
        /// </summary>
        /// <param name="basePath">The server's base URL</param>
        public CommandsApi(String basePath)
        {
            Configuration = new Configuration { BasePath = basePath };
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <summary>
        /// Execute an immediate control door command
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization">(optional)</param>
        /// <returns>Task of Command</returns>
        public async System.Threading.Tasks.Task<Command> CommandsControlDoorAsync(ControlDoorInput input, string authorization = null)
        {
            var localVarResponse = await CommandsControlDoorAsyncWithHttpInfo(input, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Execute an immediate control door command
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization">(optional)</param>
        /// <returns>Task of ApiResponse (Command)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Command>> CommandsControlDoorAsyncWithHttpInfo(ControlDoorInput input, string authorization = null)
        {
            // verify the required parameter 'input' is set
            if (input == null)
                throw new ApiException(400, "Missing required parameter 'input' when calling CommandsApi->CommandsControlDoor");

            var _path = "/api/v1/commands/door/control";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            postBody = Configuration.ApiClient.Serialize(input); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("CommandsControlDoor", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Command>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Command)Configuration.ApiClient.Deserialize(response, typeof(Command)));
        }
    }
}
