using System;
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
    public interface IAccessLevelsApi : IApiAccessor
    {

        /// <summary>
        /// Adds a new access level To modify area groups use /api/AccessLevels/{id} endpoint 
        /// </summary>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        AccessLevelDetail AccessLevelsAddNewAccessLevel(AccessLevelDetail accessLevelDetail, string authorization = null);

        /// <remarks>
        /// Adds a new access level To modify area groups use /api/AccessLevels/{id} endpoint
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of AccessLevelDetail</returns>
        ApiResponse<AccessLevelDetail> AccessLevelsAddNewAccessLevelWithHttpInfo(AccessLevelDetail accessLevelDetail, string authorization = null);
        /// <summary>
        /// Deletes the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        object AccessLevelsDeleteAccessLevel(int? id, string authorization = null);

        /// <remarks>
        /// Deletes the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of Object(void)</returns>
        ApiResponse<object> AccessLevelsDeleteAccessLevelWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>AccessLevel</returns>
        AccessLevel AccessLevelsGetAccessLevelById(int? id, string authorization = null);

        /// <remarks>
        /// Returns the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of AccessLevel</returns>
        ApiResponse<AccessLevel> AccessLevelsGetAccessLevelByIdWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>AccessLevelDetail</returns>
        AccessLevelDetail AccessLevelsGetAccessLevelDetail(int? id, string authorization = null);

        /// <remarks>
        /// Returns the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of AccessLevelDetail</returns>
        ApiResponse<AccessLevelDetail> AccessLevelsGetAccessLevelDetailWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns a list of access levels
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <returns>List<AccessLevel></returns>
        List<AccessLevel> AccessLevelsGetAccessLevels(string authorization = null);

        /// <remarks>
        /// Returns a list of access levels
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of List<AccessLevel></returns>
        ApiResponse<List<AccessLevel>> AccessLevelsGetAccessLevelsWithHttpInfo(string authorization = null);
        /// <summary>
        /// Returns the club areas
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <returns>List<ActiveArea></returns>
        List<ActiveArea> AccessLevelsGetActiveAreas(string authorization = null);

        /// <remarks>
        /// Returns the club areas
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of List<ActiveArea></returns>
        ApiResponse<List<ActiveArea>> AccessLevelsGetActiveAreasWithHttpInfo(string authorization = null);
        /// <summary>
        /// Updates the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>AccessLevelDetail</returns>
        AccessLevelDetail AccessLevelsUpdateAccessLevel(int? id, AccessLevelDetail accessLevelDetail, string authorization = null);

        /// <remarks>
        /// Updates the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of AccessLevelDetail</returns>
        ApiResponse<AccessLevelDetail> AccessLevelsUpdateAccessLevelWithHttpInfo(int? id, AccessLevelDetail accessLevelDetail, string authorization = null);
        /// <summary>
        /// Adds a new access level To modify area groups use /api/AccessLevels/{id} endpoint 
        /// </summary>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of AccessLevelDetail</returns>
        System.Threading.Tasks.Task<AccessLevelDetail> AccessLevelsAddNewAccessLevelAsync(AccessLevelDetail accessLevelDetail, string authorization = null);

        /// <remarks>
        /// Adds a new access level To modify area groups use /api/AccessLevels/{id} endpoint
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (AccessLevelDetail)</returns>
        System.Threading.Tasks.Task<ApiResponse<AccessLevelDetail>> AccessLevelsAddNewAccessLevelAsyncWithHttpInfo(AccessLevelDetail accessLevelDetail, string authorization = null);
        /// <summary>
        /// Deletes the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of Object(void)</returns>
        System.Threading.Tasks.Task<object> AccessLevelsDeleteAccessLevelAsync(int? id, string authorization = null);

        /// <remarks>
        /// Deletes the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse</returns>
        System.Threading.Tasks.Task<ApiResponse<object>> AccessLevelsDeleteAccessLevelAsyncWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of AccessLevel</returns>
        System.Threading.Tasks.Task<AccessLevel> AccessLevelsGetAccessLevelByIdAsync(int? id, string authorization = null);

        /// <remarks>
        /// Returns the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (AccessLevel)</returns>
        System.Threading.Tasks.Task<ApiResponse<AccessLevel>> AccessLevelsGetAccessLevelByIdAsyncWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of AccessLevelDetail</returns>
        System.Threading.Tasks.Task<AccessLevelDetail> AccessLevelsGetAccessLevelDetailAsync(int? id, string authorization = null);

        /// <remarks>
        /// Returns the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (AccessLevelDetail)</returns>
        System.Threading.Tasks.Task<ApiResponse<AccessLevelDetail>> AccessLevelsGetAccessLevelDetailAsyncWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns a list of access levels
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of List<AccessLevel></returns>
        System.Threading.Tasks.Task<List<AccessLevel>> AccessLevelsGetAccessLevelsAsync(string authorization = null);

        /// <remarks>
        /// Returns a list of access levels
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (List<AccessLevel>)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<AccessLevel>>> AccessLevelsGetAccessLevelsAsyncWithHttpInfo(string authorization = null);
        /// <summary>
        /// Returns the club areas
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of List<ActiveArea></returns>
        System.Threading.Tasks.Task<List<ActiveArea>> AccessLevelsGetActiveAreasAsync(string authorization = null);

        /// <remarks>
        /// Returns the club areas
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (List<ActiveArea>)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ActiveArea>>> AccessLevelsGetActiveAreasAsyncWithHttpInfo(string authorization = null);
        /// <summary>
        /// Updates the specified access level
        /// </summary>
        /// <param name="id"></param>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of AccessLevelDetail</returns>
        System.Threading.Tasks.Task<AccessLevelDetail> AccessLevelsUpdateAccessLevelAsync(int? id, AccessLevelDetail accessLevelDetail, string authorization = null);

        /// <remarks>
        /// Updates the specified access level
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="accessLevelDetail"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (AccessLevelDetail)</returns>
        System.Threading.Tasks.Task<ApiResponse<AccessLevelDetail>> AccessLevelsUpdateAccessLevelAsyncWithHttpInfo(int? id, AccessLevelDetail accessLevelDetail, string authorization = null);
    }
}
