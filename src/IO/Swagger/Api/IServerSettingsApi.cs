using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IServerSettingsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Get server feature settings (synchronous)
        /// </summary>
        /// <remarks>
        /// Get the server feature settings.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Dictionary&lt;string, bool?&gt;</returns>
        Dictionary<string, bool?> ServerSettingsGetNet2ServerFeatureSettings (string authorization = null);

        /// <summary>
        /// Get server feature settings (synchronous)
        /// </summary>
        /// <remarks>
        /// Get the server feature settings.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Dictionary&lt;string, bool?&gt;</returns>
        ApiResponse< Dictionary<string, bool?> > ServerSettingsGetNet2ServerFeatureSettingsWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get server properties (synchronous)
        /// </summary>
        /// <remarks>
        /// Get various server properties.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ServerProperties</returns>
        ServerProperties ServerSettingsGetNet2ServerProperties (string authorization = null);

        /// <summary>
        /// Get server properties (synchronous)
        /// </summary>
        /// <remarks>
        /// Get various server properties.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of ServerProperties</returns>
        ApiResponse< ServerProperties > ServerSettingsGetNet2ServerPropertiesWithHttpInfo (string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Get server feature settings (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get the server feature settings.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Dictionary&lt;string, bool?&gt;</returns>
        System.Threading.Tasks.Task<Dictionary<string, bool?>> ServerSettingsGetNet2ServerFeatureSettingsAsync (string authorization = null);

        /// <summary>
        /// Get server feature settings (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get the server feature settings.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Dictionary&lt;string, bool?&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<Dictionary<string, bool?>>> ServerSettingsGetNet2ServerFeatureSettingsAsyncWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get server properties (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get various server properties.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ServerProperties</returns>
        System.Threading.Tasks.Task<ServerProperties> ServerSettingsGetNet2ServerPropertiesAsync (string authorization = null);

        /// <summary>
        /// Get server properties (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get various server properties.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (ServerProperties)</returns>
        System.Threading.Tasks.Task<ApiResponse<ServerProperties>> ServerSettingsGetNet2ServerPropertiesAsyncWithHttpInfo (string authorization = null);
        #endregion Asynchronous Operations
    }
}
