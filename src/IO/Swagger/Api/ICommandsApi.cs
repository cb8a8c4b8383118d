using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface ICommandsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Execute an immediate close door command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Command</returns>
        Command CommandsCloseDoor (CloseDoorInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate close door command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Command</returns>
        ApiResponse< Command > CommandsCloseDoorWithHttpInfo (CloseDoorInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate control door command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Command</returns>
        Command CommandsControlDoor (ControlDoorInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate control door command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Command</returns>
        ApiResponse< Command > CommandsControlDoorWithHttpInfo (ControlDoorInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate hold door open command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Command</returns>
        Command CommandsHoldDoorOpen (HoldDoorOpenInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate hold door open command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Command</returns>
        ApiResponse< Command > CommandsHoldDoorOpenWithHttpInfo (HoldDoorOpenInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate open door command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Command</returns>
        Command CommandsOpenDoor (OpenDoorInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate open door command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Command</returns>
        ApiResponse< Command > CommandsOpenDoorWithHttpInfo (OpenDoorInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate reset anti-pass back command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Command</returns>
        Command CommandsResetAntipassback (ResetAntipassbackInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate reset anti-pass back command (synchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Command</returns>
        ApiResponse< Command > CommandsResetAntipassbackWithHttpInfo (ResetAntipassbackInput input, string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Execute an immediate close door command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Command</returns>
        System.Threading.Tasks.Task<Command> CommandsCloseDoorAsync (CloseDoorInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate close door command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Command)</returns>
        System.Threading.Tasks.Task<ApiResponse<Command>> CommandsCloseDoorAsyncWithHttpInfo (CloseDoorInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate control door command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Command</returns>
        System.Threading.Tasks.Task<Command> CommandsControlDoorAsync (ControlDoorInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate control door command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Command)</returns>
        System.Threading.Tasks.Task<ApiResponse<Command>> CommandsControlDoorAsyncWithHttpInfo (ControlDoorInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate hold door open command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Command</returns>
        System.Threading.Tasks.Task<Command> CommandsHoldDoorOpenAsync (HoldDoorOpenInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate hold door open command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Command)</returns>
        System.Threading.Tasks.Task<ApiResponse<Command>> CommandsHoldDoorOpenAsyncWithHttpInfo (HoldDoorOpenInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate open door command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Command</returns>
        System.Threading.Tasks.Task<Command> CommandsOpenDoorAsync (OpenDoorInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate open door command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Command)</returns>
        System.Threading.Tasks.Task<ApiResponse<Command>> CommandsOpenDoorAsyncWithHttpInfo (OpenDoorInput input, string authorization = null);
        /// <summary>
        /// Execute an immediate reset anti-pass back command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Command</returns>
        System.Threading.Tasks.Task<Command> CommandsResetAntipassbackAsync (ResetAntipassbackInput input, string authorization = null);

        /// <summary>
        /// Execute an immediate reset anti-pass back command (asynchronous)
        /// </summary>
        /// <param name="input"></param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Command)</returns>
        System.Threading.Tasks.Task<ApiResponse<Command>> CommandsResetAntipassbackAsyncWithHttpInfo (ResetAntipassbackInput input, string authorization = null);
        #endregion Asynchronous Operations
    }
}
