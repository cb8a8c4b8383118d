using System;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IDatabaseApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Sends a query to the server database
        /// </summary>
        /// <remarks>
        /// Sends a query to the server database
        /// </remarks>
        /// <param name="query">The query (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Object</returns>
        Object DatabaseQueryDB (string query = null, string authorization = null);

        /// <summary>
        /// Sends a query to the server database
        /// </summary>
        /// <remarks>
        /// Sends a query to the server database
        /// </remarks>
        /// <param name="query">The query (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Object</returns>
        ApiResponse< Object > DatabaseQueryDBWithHttpInfo (string query = null, string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Sends a query to the server database
        /// </summary>
        /// <remarks>
        /// Sends a query to the server database
        /// </remarks>
        /// <param name="query">The query (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> DatabaseQueryDBAsync (string query = null, string authorization = null);

        /// <summary>
        /// Sends a query to the server database
        /// </summary>
        /// <remarks>
        /// Sends a query to the server database
        /// </remarks>
        /// <param name="query">The query (optional)</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> DatabaseQueryDBAsyncWithHttpInfo (string query = null, string authorization = null);
        #endregion Asynchronous Operations
    }
}
