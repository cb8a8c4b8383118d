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
    public interface IOperatorsApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Get a collection of all operators (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all operators.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>List&lt;ListOperator&gt;</returns>
        List<ListOperator> OperatorsGetListOfOperators (string authorization = null);

        /// <summary>
        /// Get a collection of all operators (synchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all operators.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>ApiResponse of List&lt;ListOperator&gt;</returns>
        ApiResponse< List<ListOperator> > OperatorsGetListOfOperatorsWithHttpInfo (string authorization = null);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Get a collection of all operators (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all operators.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of List&lt;ListOperator&gt;</returns>
        System.Threading.Tasks.Task<List<ListOperator>> OperatorsGetListOfOperatorsAsync (string authorization = null);

        /// <summary>
        /// Get a collection of all operators (asynchronous)
        /// </summary>
        /// <remarks>
        /// Get a collection of all operators.
        /// </remarks>
        /// <param name="authorization"></param> (optional)
        /// <returns>Task of ApiResponse (List&lt;ListOperator&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ListOperator>>> OperatorsGetListOfOperatorsAsyncWithHttpInfo (string authorization = null);
        #endregion Asynchronous Operations
    }
}
