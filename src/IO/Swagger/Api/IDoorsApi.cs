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
    public interface IDoorsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Get a collection of door groups (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of door groups visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;DoorGroup&gt;</returns>
        List<DoorGroup> DoorsGetAllDoorGroups (string authorization = null);

        /// <summary>
        /// Get a collection of door groups (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of door groups visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;DoorGroup&gt;</returns>
        ApiResponse< List<DoorGroup> > DoorsGetAllDoorGroupsWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get a collection of all doors (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all doors visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;Door&gt;</returns>
        List<Door> DoorsGetAllDoors (string authorization = null);

        /// <summary>
        /// Get a collection of all doors (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all doors visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;Door&gt;</returns>
        ApiResponse< List<Door> > DoorsGetAllDoorsWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get a single door by id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a single door by id.
        /// </remarks>
        /// <param name="id">Id of the door to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Door</returns>
        Door DoorsGetDoorById (int? id, string authorization = null);

        /// <summary>
        /// Get a single door by id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a single door by id.
        /// </remarks>
        /// <param name="id">Id of the door to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Door</returns>
        ApiResponse< Door > DoorsGetDoorByIdWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a door group by its id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get detailed information about a single door group.
        /// </remarks>
        /// <param name="id">Id of the door group to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>DoorGroup</returns>
        DoorGroup DoorsGetDoorGroupById (int? id, string authorization = null);

        /// <summary>
        /// Get a door group by its id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get detailed information about a single door group.
        /// </remarks>
        /// <param name="id">Id of the door group to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of DoorGroup</returns>
        ApiResponse< DoorGroup > DoorsGetDoorGroupByIdWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a collection doors in a door group (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection doors in a door group.
        /// </remarks>
        /// <param name="doorGroupId">The id of the door group</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;Door&gt;</returns>
        List<Door> DoorsGetDoorsInDoorGroup (int? doorGroupId, string authorization = null);

        /// <summary>
        /// Get a collection doors in a door group (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection doors in a door group.
        /// </remarks>
        /// <param name="doorGroupId">The id of the door group</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;Door&gt;</returns>
        ApiResponse< List<Door> > DoorsGetDoorsInDoorGroupWithHttpInfo (int? doorGroupId, string authorization = null);
        /// <summary>
        /// Get a collection of doors in no door group (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of doors in no door group.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;Door&gt;</returns>
        List<Door> DoorsGetDoorsInNoDoorGroup (string authorization = null);

        /// <summary>
        /// Get a collection of doors in no door group (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of doors in no door group.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;Door&gt;</returns>
        ApiResponse< List<Door> > DoorsGetDoorsInNoDoorGroupWithHttpInfo (string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Get a collection of door groups (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of door groups visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;DoorGroup&gt;</returns>
        System.Threading.Tasks.Task<List<DoorGroup>> DoorsGetAllDoorGroupsAsync (string authorization = null);

        /// <summary>
        /// Get a collection of door groups (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of door groups visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;DoorGroup&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<DoorGroup>>> DoorsGetAllDoorGroupsAsyncWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get a collection of all doors (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all doors visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;Door&gt;</returns>
        System.Threading.Tasks.Task<List<Door>> DoorsGetAllDoorsAsync (string authorization = null);

        /// <summary>
        /// Get a collection of all doors (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all doors visible to the application.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;Door&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Door>>> DoorsGetAllDoorsAsyncWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get a single door by id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a single door by id.
        /// </remarks>
        /// <param name="id">Id of the door to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Door</returns>
        System.Threading.Tasks.Task<Door> DoorsGetDoorByIdAsync (int? id, string authorization = null);

        /// <summary>
        /// Get a single door by id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a single door by id.
        /// </remarks>
        /// <param name="id">Id of the door to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Door)</returns>
        System.Threading.Tasks.Task<ApiResponse<Door>> DoorsGetDoorByIdAsyncWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a door group by its id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get detailed information about a single door group.
        /// </remarks>
        /// <param name="id">Id of the door group to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of DoorGroup</returns>
        System.Threading.Tasks.Task<DoorGroup> DoorsGetDoorGroupByIdAsync (int? id, string authorization = null);

        /// <summary>
        /// Get a door group by its id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get detailed information about a single door group.
        /// </remarks>
        /// <param name="id">Id of the door group to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (DoorGroup)</returns>
        System.Threading.Tasks.Task<ApiResponse<DoorGroup>> DoorsGetDoorGroupByIdAsyncWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a collection doors in a door group (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection doors in a door group.
        /// </remarks>
        /// <param name="doorGroupId">The id of the door group</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;Door&gt;</returns>
        System.Threading.Tasks.Task<List<Door>> DoorsGetDoorsInDoorGroupAsync (int? doorGroupId, string authorization = null);

        /// <summary>
        /// Get a collection doors in a door group (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection doors in a door group.
        /// </remarks>
        /// <param name="doorGroupId">The id of the door group</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;Door&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Door>>> DoorsGetDoorsInDoorGroupAsyncWithHttpInfo (int? doorGroupId, string authorization = null);
        /// <summary>
        /// Get a collection of doors in no door group (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of doors in no door group.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;Door&gt;</returns>
        System.Threading.Tasks.Task<List<Door>> DoorsGetDoorsInNoDoorGroupAsync (string authorization = null);

        /// <summary>
        /// Get a collection of doors in no door group (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of doors in no door group.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;Door&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<Door>>> DoorsGetDoorsInNoDoorGroupAsyncWithHttpInfo (string authorization = null);
        #endregion Asynchronous Operations
    }
}
