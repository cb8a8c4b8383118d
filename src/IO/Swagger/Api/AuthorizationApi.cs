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
    public class AuthorizationApi : IApiAccessor
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AuthorizationApi"/> class.
        /// </summary>
        /// <param name="basePath">The server's base URL</param>
        public AuthorizationApi(String basePath)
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
        /// Creates a new locale access token
        /// </summary>
        /// <param name="tokenRequest"></param>
        /// <param name="authorization">Authorization token (optional)</param>
        /// <returns>Task of JsonWebToken</returns>
        public async System.Threading.Tasks.Task<JsonWebToken> AuthorizationCreateAccessTokenAsync(AccessTokenRequest tokenRequest, string authorization = null)
        {
            var localVarResponse = await AuthorizationCreateAccessTokenAsyncWithHttpInfo(tokenRequest, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Creates a new locale access token
        /// </summary>
        /// <param name="tokenRequest"></param>
        /// <param name="authorization">Authorization token (optional)</param>
        /// <returns>Task of ApiResponse (JsonWebToken)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<JsonWebToken>> AuthorizationCreateAccessTokenAsyncWithHttpInfo(AccessTokenRequest tokenRequest, string authorization = null)
        {
            // verify the required parameter 'tokenRequest' is set
            if (tokenRequest == null)
                throw new ApiException(400, "Missing required parameter 'tokenRequest' when calling AuthorizationApi->AuthorizationCreateAccessToken");

            var _path = "/api/v1/authorization/tokens";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/x-www-form-urlencoded"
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
            if (tokenRequest.Username != null) formParams.Add("username", Configuration.ApiClient.ParameterToString(tokenRequest.Username)); // form parameter
            if (tokenRequest.Password != null) formParams.Add("password", Configuration.ApiClient.ParameterToString(tokenRequest.Password)); // form parameter
            if (tokenRequest.GrantType != null) formParams.Add("grant_type", Configuration.ApiClient.ParameterToString(tokenRequest.GrantType)); // form parameter
            if (tokenRequest.Scope != null) formParams.Add("scope", Configuration.ApiClient.ParameterToString(tokenRequest.Scope)); // form parameter
            if (tokenRequest.RefreshToken != null) formParams.Add("refresh_token", Configuration.ApiClient.ParameterToString(tokenRequest.RefreshToken)); // form parameter
            if (tokenRequest.ClientId != null) formParams.Add("client_id", Configuration.ApiClient.ParameterToString(tokenRequest.ClientId)); // form parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("AuthorizationCreateAccessToken", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<JsonWebToken>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (JsonWebToken)Configuration.ApiClient.Deserialize(response, typeof(JsonWebToken)));
        }
    }
}
