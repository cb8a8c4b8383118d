using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IIoBoardsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Activates IO Board relays (synchronous)
        /// </summary>
        /// <remarks>
        /// Activates IO Board relays.
        /// </remarks>
        /// <param name="id">The id of the IO Board</param>
        /// <param name="settings">Collection of relay names and hard action setting</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Object</returns>
        Object IoBoardsActivateIOBoardRelays (int? id, List<IoBoardRelaySetting> settings, string authorization = null);

        /// <summary>
        /// Activates IO Board relays (synchronous)
        /// </summary>
        /// <remarks>
        /// Activates IO Board relays.
        /// </remarks>
        /// <param name="id">The id of the IO Board</param>
        /// <param name="settings">Collection of relay names and hard action setting</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Object</returns>
        ApiResponse< Object > IoBoardsActivateIOBoardRelaysWithHttpInfo (int? id, List<IoBoardRelaySetting> settings, string authorization = null);
        /// <summary>
        /// Get a collection of all IO Boards (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Boards.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;IoBoard&gt;</returns>
        List<IoBoard> IoBoardsGetAllIOBoards (string authorization = null);

        /// <summary>
        /// Get a collection of all IO Boards (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Boards.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;IoBoard&gt;</returns>
        ApiResponse< List<IoBoard> > IoBoardsGetAllIOBoardsWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get an IO Board by its id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get information about a single IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>IoBoard</returns>
        IoBoard IoBoardsGetIOBoardById (int? id, string authorization = null);

        /// <summary>
        /// Get an IO Board by its id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get information about a single IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of IoBoard</returns>
        ApiResponse< IoBoard > IoBoardsGetIOBoardByIdWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Gets version information about an IO Board by its id (synchronous)
        /// </summary>
        /// <remarks>
        /// Gets version information about an IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>IoBoardDetail</returns>
        IoBoardDetail IoBoardsGetIOBoardDetailById (int? id, string authorization = null);

        /// <summary>
        /// Gets version information about an IO Board by its id (synchronous)
        /// </summary>
        /// <remarks>
        /// Gets version information about an IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of IoBoardDetail</returns>
        ApiResponse< IoBoardDetail > IoBoardsGetIOBoardDetailByIdWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a collection of all IO Board&#39;s inputs (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s inputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;IoBoardInput&gt;</returns>
        List<IoBoardInput> IoBoardsGetIOBoardInputsById (int? id, string authorization = null);

        /// <summary>
        /// Get a collection of all IO Board&#39;s inputs (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s inputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;IoBoardInput&gt;</returns>
        ApiResponse< List<IoBoardInput> > IoBoardsGetIOBoardInputsByIdWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a collection of all IO Board&#39;s outputs (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s outputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;IoBoardOutput&gt;</returns>
        List<IoBoardOutput> IoBoardsGetIOBoardOutputsById (int? id, string authorization = null);

        /// <summary>
        /// Get a collection of all IO Board&#39;s outputs (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s outputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;IoBoardOutput&gt;</returns>
        ApiResponse< List<IoBoardOutput> > IoBoardsGetIOBoardOutputsByIdWithHttpInfo (int? id, string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Activates IO Board relays (asynchronous)
        /// </summary>
        /// <remarks>
        /// Activates IO Board relays.
        /// </remarks>
        /// <param name="id">The id of the IO Board</param>
        /// <param name="settings">Collection of relay names and hard action setting</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> IoBoardsActivateIOBoardRelaysAsync (int? id, List<IoBoardRelaySetting> settings, string authorization = null);

        /// <summary>
        /// Activates IO Board relays (asynchronous)
        /// </summary>
        /// <remarks>
        /// Activates IO Board relays.
        /// </remarks>
        /// <param name="id">The id of the IO Board</param>
        /// <param name="settings">Collection of relay names and hard action setting</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> IoBoardsActivateIOBoardRelaysAsyncWithHttpInfo (int? id, List<IoBoardRelaySetting> settings, string authorization = null);
        /// <summary>
        /// Get a collection of all IO Boards (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Boards.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;IoBoard&gt;</returns>
        System.Threading.Tasks.Task<List<IoBoard>> IoBoardsGetAllIOBoardsAsync (string authorization = null);

        /// <summary>
        /// Get a collection of all IO Boards (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Boards.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;IoBoard&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<IoBoard>>> IoBoardsGetAllIOBoardsAsyncWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get an IO Board by its id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get information about a single IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of IoBoard</returns>
        System.Threading.Tasks.Task<IoBoard> IoBoardsGetIOBoardByIdAsync (int? id, string authorization = null);

        /// <summary>
        /// Get an IO Board by its id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get information about a single IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (IoBoard)</returns>
        System.Threading.Tasks.Task<ApiResponse<IoBoard>> IoBoardsGetIOBoardByIdAsyncWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Gets version information about an IO Board by its id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Gets version information about an IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of IoBoardDetail</returns>
        System.Threading.Tasks.Task<IoBoardDetail> IoBoardsGetIOBoardDetailByIdAsync (int? id, string authorization = null);

        /// <summary>
        /// Gets version information about an IO Board by its id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Gets version information about an IO Board.
        /// </remarks>
        /// <param name="id">Id of the IO Board to get</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (IoBoardDetail)</returns>
        System.Threading.Tasks.Task<ApiResponse<IoBoardDetail>> IoBoardsGetIOBoardDetailByIdAsyncWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a collection of all IO Board&#39;s inputs (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s inputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;IoBoardInput&gt;</returns>
        System.Threading.Tasks.Task<List<IoBoardInput>> IoBoardsGetIOBoardInputsByIdAsync (int? id, string authorization = null);

        /// <summary>
        /// Get a collection of all IO Board&#39;s inputs (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s inputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;IoBoardInput&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<IoBoardInput>>> IoBoardsGetIOBoardInputsByIdAsyncWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get a collection of all IO Board&#39;s outputs (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s outputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;IoBoardOutput&gt;</returns>
        System.Threading.Tasks.Task<List<IoBoardOutput>> IoBoardsGetIOBoardOutputsByIdAsync (int? id, string authorization = null);

        /// <summary>
        /// Get a collection of all IO Board&#39;s outputs (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all IO Board&#39;s outputs.
        /// </remarks>
        /// <param name="id">Id of the IO Board</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;IoBoardOutput&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<IoBoardOutput>>> IoBoardsGetIOBoardOutputsByIdAsyncWithHttpInfo (int? id, string authorization = null);
        #endregion Asynchronous Operations
    }
}
