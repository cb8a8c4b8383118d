using System;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IAuthorizationApi : IApiAccessor
    {

        /// <summary>
        /// Creates a new locale access token
        /// </summary>
        /// <param name="tokenRequest"></param>
        /// <param name="authorization">Authorization token</param>
        JsonWebToken AuthorizationCreateAccessToken(AccessTokenRequest tokenRequest, string authorization = null);

        /// <remarks>
        /// Creates a new locale access token
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="tokenRequest"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of JsonWebToken</returns>
        ApiResponse<JsonWebToken> AuthorizationCreateAccessTokenWithHttpInfo(AccessTokenRequest tokenRequest, string authorization = null);
        /// <param name="refreshToken"></param>
        /// <param name="authorization">Authorization token</param>
        object AuthorizationRevokeRefreshToken(string refreshToken, string authorization = null);

        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="refreshToken"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> AuthorizationRevokeRefreshTokenWithHttpInfo(string refreshToken, string authorization = null);
        /// <summary>
        /// Creates a new locale access token
        /// </summary>
        /// <param name="tokenRequest"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of JsonWebToken</returns>
        System.Threading.Tasks.Task<JsonWebToken> AuthorizationCreateAccessTokenAsync(AccessTokenRequest tokenRequest, string authorization = null);

        /// <remarks>
        /// Creates a new locale access token
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="tokenRequest"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (JsonWebToken)</returns>
        System.Threading.Tasks.Task<ApiResponse<JsonWebToken>> AuthorizationCreateAccessTokenAsyncWithHttpInfo(AccessTokenRequest tokenRequest, string authorization = null);
        /// <param name="refreshToken"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of Object(void)</returns>
        System.Threading.Tasks.Task<object> AuthorizationRevokeRefreshTokenAsync(string refreshToken, string authorization = null);

        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="refreshToken"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> AuthorizationRevokeRefreshTokenAsyncWithHttpInfo(string refreshToken, string authorization = null);
    }
}
