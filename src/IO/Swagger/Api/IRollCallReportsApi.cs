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
    public interface IRollCallReportsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Create a new roll call report (synchronous)
        /// </summary>
        /// <remarks>
        /// Create a new roll call report.
        /// </remarks>
        /// <param name="item">The roll call report to create</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>RollCallReport</returns>
        RollCallReport RollCallReportsAddRollCallReport (RollCallReport item, string authorization = null);

        /// <summary>
        /// Create a new roll call report (synchronous)
        /// </summary>
        /// <remarks>
        /// Create a new roll call report.
        /// </remarks>
        /// <param name="item">The roll call report to create</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of RollCallReport</returns>
        ApiResponse< RollCallReport > RollCallReportsAddRollCallReportWithHttpInfo (RollCallReport item, string authorization = null);
        /// <summary>
        /// Create a safe user record (synchronous)
        /// </summary>
        /// <remarks>
        /// Create a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeUser">The object properties determine whether the user is safe and when</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Object</returns>
        Object RollCallReportsCreateSafeUserRecord (int? id, int? userId, RollCallReportSafeUser safeUser, string authorization = null);

        /// <summary>
        /// Create a safe user record (synchronous)
        /// </summary>
        /// <remarks>
        /// Create a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeUser">The object properties determine whether the user is safe and when</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Object</returns>
        ApiResponse< Object > RollCallReportsCreateSafeUserRecordWithHttpInfo (int? id, int? userId, RollCallReportSafeUser safeUser, string authorization = null);
        /// <summary>
        /// Delete a safe user record (synchronous)
        /// </summary>
        /// <remarks>
        /// Delete a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeById">The id of the operator setting the user safe</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Object</returns>
        Object RollCallReportsDeleteSafeUserRecord (int? id, int? userId, int? safeById, string authorization = null);

        /// <summary>
        /// Delete a safe user record (synchronous)
        /// </summary>
        /// <remarks>
        /// Delete a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeById">The id of the operator setting the user safe</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of Object</returns>
        ApiResponse< Object > RollCallReportsDeleteSafeUserRecordWithHttpInfo (int? id, int? userId, int? safeById, string authorization = null);
        /// <summary>
        /// Get a collection of roll call reports (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all *, pending, in-progress and incomplete roll call reports.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;RollCallReport&gt;</returns>
        List<RollCallReport> RollCallReportsGetAllRollCallReports (string authorization = null);

        /// <summary>
        /// Get a collection of roll call reports (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all *, pending, in-progress and incomplete roll call reports.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;RollCallReport&gt;</returns>
        ApiResponse< List<RollCallReport> > RollCallReportsGetAllRollCallReportsWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get a roll call report by id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information by its id.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>RollCallReport</returns>
        RollCallReport RollCallReportsGetRollCallReport (int? id, string authorization = null);

        /// <summary>
        /// Get a roll call report by id (synchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information by its id.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of RollCallReport</returns>
        ApiResponse< RollCallReport > RollCallReportsGetRollCallReportWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get information for a user in a particular roll call report (synchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for a user.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>RollCallReportItem</returns>
        RollCallReportItem RollCallReportsGetRollCallReportItem (int? id, int? userId, string authorization = null);

        /// <summary>
        /// Get information for a user in a particular roll call report (synchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for a user.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of RollCallReportItem</returns>
        ApiResponse< RollCallReportItem > RollCallReportsGetRollCallReportItemWithHttpInfo (int? id, int? userId, string authorization = null);
        /// <summary>
        /// Get information for users in a particular roll call report (synchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for all users.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;RollCallReportItem&gt;</returns>
        List<RollCallReportItem> RollCallReportsGetRollCallReportItems (int? id, string authorization = null);

        /// <summary>
        /// Get information for users in a particular roll call report (synchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for all users.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;RollCallReportItem&gt;</returns>
        ApiResponse< List<RollCallReportItem> > RollCallReportsGetRollCallReportItemsWithHttpInfo (int? id, string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Create a new roll call report (asynchronous)
        /// </summary>
        /// <remarks>
        /// Create a new roll call report.
        /// </remarks>
        /// <param name="item">The roll call report to create</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of RollCallReport</returns>
        System.Threading.Tasks.Task<RollCallReport> RollCallReportsAddRollCallReportAsync (RollCallReport item, string authorization = null);

        /// <summary>
        /// Create a new roll call report (asynchronous)
        /// </summary>
        /// <remarks>
        /// Create a new roll call report.
        /// </remarks>
        /// <param name="item">The roll call report to create</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (RollCallReport)</returns>
        System.Threading.Tasks.Task<ApiResponse<RollCallReport>> RollCallReportsAddRollCallReportAsyncWithHttpInfo (RollCallReport item, string authorization = null);
        /// <summary>
        /// Create a safe user record (asynchronous)
        /// </summary>
        /// <remarks>
        /// Create a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeUser">The object properties determine whether the user is safe and when</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> RollCallReportsCreateSafeUserRecordAsync (int? id, int? userId, RollCallReportSafeUser safeUser, string authorization = null);

        /// <summary>
        /// Create a safe user record (asynchronous)
        /// </summary>
        /// <remarks>
        /// Create a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeUser">The object properties determine whether the user is safe and when</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> RollCallReportsCreateSafeUserRecordAsyncWithHttpInfo (int? id, int? userId, RollCallReportSafeUser safeUser, string authorization = null);
        /// <summary>
        /// Delete a safe user record (asynchronous)
        /// </summary>
        /// <remarks>
        /// Delete a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeById">The id of the operator setting the user safe</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> RollCallReportsDeleteSafeUserRecordAsync (int? id, int? userId, int? safeById, string authorization = null);

        /// <summary>
        /// Delete a safe user record (asynchronous)
        /// </summary>
        /// <remarks>
        /// Delete a safe user record for the identified user and report.
        /// </remarks>
        /// <param name="id">The id of roll call report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="safeById">The id of the operator setting the user safe</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> RollCallReportsDeleteSafeUserRecordAsyncWithHttpInfo (int? id, int? userId, int? safeById, string authorization = null);
        /// <summary>
        /// Get a collection of roll call reports (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all *, pending, in-progress and incomplete roll call reports.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;RollCallReport&gt;</returns>
        System.Threading.Tasks.Task<List<RollCallReport>> RollCallReportsGetAllRollCallReportsAsync (string authorization = null);

        /// <summary>
        /// Get a collection of roll call reports (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all *, pending, in-progress and incomplete roll call reports.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;RollCallReport&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<RollCallReport>>> RollCallReportsGetAllRollCallReportsAsyncWithHttpInfo (string authorization = null);
        /// <summary>
        /// Get a roll call report by id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information by its id.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of RollCallReport</returns>
        System.Threading.Tasks.Task<RollCallReport> RollCallReportsGetRollCallReportAsync (int? id, string authorization = null);

        /// <summary>
        /// Get a roll call report by id (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information by its id.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (RollCallReport)</returns>
        System.Threading.Tasks.Task<ApiResponse<RollCallReport>> RollCallReportsGetRollCallReportAsyncWithHttpInfo (int? id, string authorization = null);
        /// <summary>
        /// Get information for a user in a particular roll call report (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for a user.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of RollCallReportItem</returns>
        System.Threading.Tasks.Task<RollCallReportItem> RollCallReportsGetRollCallReportItemAsync (int? id, int? userId, string authorization = null);

        /// <summary>
        /// Get information for a user in a particular roll call report (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for a user.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="userId">The id of the user</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (RollCallReportItem)</returns>
        System.Threading.Tasks.Task<ApiResponse<RollCallReportItem>> RollCallReportsGetRollCallReportItemAsyncWithHttpInfo (int? id, int? userId, string authorization = null);
        /// <summary>
        /// Get information for users in a particular roll call report (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for all users.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;RollCallReportItem&gt;</returns>
        System.Threading.Tasks.Task<List<RollCallReportItem>> RollCallReportsGetRollCallReportItemsAsync (int? id, string authorization = null);

        /// <summary>
        /// Get information for users in a particular roll call report (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get roll call report information for all users.
        /// </remarks>
        /// <param name="id">The id of the report</param>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;RollCallReportItem&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<RollCallReportItem>>> RollCallReportsGetRollCallReportItemsAsyncWithHttpInfo (int? id, string authorization = null);
        #endregion Asynchronous Operations
    }
}
