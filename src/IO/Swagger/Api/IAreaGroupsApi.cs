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
    public interface IAreaGroupsApi : IApiAccessor
    {

        /// <summary>
        /// Returns a list of area groups
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <returns>List<AreaGroup></returns>
        List<AreaGroup> AreaGroupsGetAllAreaGroups(string authorization = null);

        /// <remarks>
        /// Returns a list of area groups
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of List<AreaGroup></returns>
        ApiResponse<List<AreaGroup>> AreaGroupsGetAllAreaGroupsWithHttpInfo(string authorization = null);
        /// <summary>
        /// Returns the specified area group
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>AreaGroup</returns>
        AreaGroup AreaGroupsGetAreaGroupById(int? id, string authorization = null);

        /// <remarks>
        /// Returns the specified area group
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>ApiResponse of AreaGroup</returns>
        ApiResponse<AreaGroup> AreaGroupsGetAreaGroupByIdWithHttpInfo(int? id, string authorization = null);
        /// <summary>
        /// Returns a list of area groups
        /// </summary>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of List<AreaGroup></returns>
        System.Threading.Tasks.Task<List<AreaGroup>> AreaGroupsGetAllAreaGroupsAsync(string authorization = null);

        /// <remarks>
        /// Returns a list of area groups
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (List<AreaGroup>)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<AreaGroup>>> AreaGroupsGetAllAreaGroupsAsyncWithHttpInfo(string authorization = null);
        /// <summary>
        /// Returns the specified area group
        /// </summary>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of AreaGroup</returns>
        System.Threading.Tasks.Task<AreaGroup> AreaGroupsGetAreaGroupByIdAsync(int? id, string authorization = null);

        /// <remarks>
        /// Returns the specified area group
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="id"></param>
        /// <param name="authorization">Authorization token</param>
        /// <returns>Task of ApiResponse (AreaGroup)</returns>
        System.Threading.Tasks.Task<ApiResponse<AreaGroup>> AreaGroupsGetAreaGroupByIdAsyncWithHttpInfo(int? id, string authorization = null);
    }
}
