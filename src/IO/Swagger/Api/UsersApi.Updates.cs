using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class UsersApi : IUsersApi, IApiAccessor
    {
        /// <summary>
        /// Update specific User
        /// </summary>
        /// <param name="id">User ID</param>
        /// <param name="user"></param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (User)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<User>> UsersUpdateUserAsyncWithHttpInfo(int? id, User user, string authorization = null)
        {
            // verify the required parameter 'id' is set
            if (id == null)
                throw new ApiException(400, "Missing required parameter 'id' when calling UsersApi->UsersUpdateUser");
            // verify the required parameter 'user' is set
            if (user == null)
                throw new ApiException(400, "Missing required parameter 'user' when calling UsersApi->UsersUpdateUser");

            var _path = "/api/v1/users/{id}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (id != null) pathParams.Add("id", Configuration.ApiClient.ParameterToString(id)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (user != null && user.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(user); // http body (model) parameter
            }
            else
            {
                postBody = user; // byte array
            }

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUser", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<User>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (User)Configuration.ApiClient.Deserialize(response, typeof(User)));

        }
        /// <summary>
        /// Update departments for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="department">Departments. DepartmentId required only</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns></returns>
        public object UsersUpdateUserDepartments(int? userId, Department department, string authorization = null)
        {
            ApiResponse<object> localVarResponse = UsersUpdateUserDepartmentsWithHttpInfo(userId, department, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Update departments for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="department">Departments. DepartmentId required only</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns></returns>
        public ApiResponse<Object> UsersUpdateUserDepartmentsWithHttpInfo(int? userId, Department department, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersUpdateUserDepartments");
            // verify the required parameter 'department' is set
            if (department == null)
                throw new ApiException(400, "Missing required parameter 'department' when calling UsersApi->UsersUpdateUserDepartments");

            var _path = "/api/v1/users/{userId}/departments";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (department != null && department.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(department); // http body (model) parameter
            }
            else
            {
                postBody = department; // byte array
            }

            // make the HTTP request
            RestResponse response = (RestResponse)Configuration.ApiClient.CallApi(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUserDepartments", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                Configuration.ApiClient.Deserialize(response, typeof(Object)));

        }

        /// <summary>
        /// Update departments for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="department">Departments. DepartmentId required only</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of Object</returns>
        public async System.Threading.Tasks.Task<object> UsersUpdateUserDepartmentsAsync(int? userId, Department department, string authorization = null)
        {
            var localVarResponse = await UsersUpdateUserDepartmentsAsyncWithHttpInfo(userId, department, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Update departments for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="department">Departments. DepartmentId required only</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UsersUpdateUserDepartmentsAsyncWithHttpInfo(int? userId, Department department, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersUpdateUserDepartments");
            // verify the required parameter 'department' is set
            if (department == null)
                throw new ApiException(400, "Missing required parameter 'department' when calling UsersApi->UsersUpdateUserDepartments");

            var _path = "/api/v1/users/{userId}/departments";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (department != null && department.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(department); // http body (model) parameter
            }
            else
            {
                postBody = department; // byte array
            }

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUserDepartments", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                Configuration.ApiClient.Deserialize(response, typeof(Object)));

        }
        /// <summary>
        /// Update door access permissions for specific User. 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="item">Door Access Permissions</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns></returns>
        public object UsersUpdateUserDoorAccessPermissions(int? userId, DoorAccessPermissionSet item, string authorization = null)
        {
            ApiResponse<object> localVarResponse = UsersUpdateUserDoorAccessPermissionsWithHttpInfo(userId, item, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Update door access permissions for specific User. 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="item">Door Access Permissions</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns></returns>
        public ApiResponse<Object> UsersUpdateUserDoorAccessPermissionsWithHttpInfo(int? userId, DoorAccessPermissionSet item, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersUpdateUserDoorAccessPermissions");
            // verify the required parameter 'item' is set
            if (item == null)
                throw new ApiException(400, "Missing required parameter 'item' when calling UsersApi->UsersUpdateUserDoorAccessPermissions");

            var _path = "/api/v1/users/{userId}/doorpermissionset";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (item != null && item.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(item); // http body (model) parameter
            }
            else
            {
                postBody = item; // byte array
            }

            // make the HTTP request
            RestResponse response = (RestResponse)Configuration.ApiClient.CallApi(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUserDoorAccessPermissions", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                Configuration.ApiClient.Deserialize(response, typeof(Object)));

        }

        /// <summary>
        /// Update door access permissions for specific User. 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="item">Door Access Permissions</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of Object</returns>
        public async System.Threading.Tasks.Task<object> UsersUpdateUserDoorAccessPermissionsAsync(int? userId, DoorAccessPermissionSet item, string authorization = null)
        {
            var localVarResponse = await UsersUpdateUserDoorAccessPermissionsAsyncWithHttpInfo(userId, item, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Update door access permissions for specific User. 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="item">Door Access Permissions</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UsersUpdateUserDoorAccessPermissionsAsyncWithHttpInfo(int? userId, DoorAccessPermissionSet item, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersUpdateUserDoorAccessPermissions");
            // verify the required parameter 'item' is set
            if (item == null)
                throw new ApiException(400, "Missing required parameter 'item' when calling UsersApi->UsersUpdateUserDoorAccessPermissions");

            var _path = "/api/v1/users/{userId}/doorpermissionset";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (item != null && item.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(item); // http body (model) parameter
            }
            else
            {
                postBody = item; // byte array
            }

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUserDoorAccessPermissions", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                Configuration.ApiClient.Deserialize(response, typeof(Object)));

        }
        /// <summary>
        /// Update token for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="tokenId">Token ID</param>
        /// <param name="item"></param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns></returns>
        public object UsersUpdateUserToken(int? userId, int? tokenId, UserToken item, string authorization = null)
        {
            ApiResponse<object> localVarResponse = UsersUpdateUserTokenWithHttpInfo(userId, tokenId, item, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Update token for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="tokenId">Token ID</param>
        /// <param name="item"></param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns></returns>
        public ApiResponse<Object> UsersUpdateUserTokenWithHttpInfo(int? userId, int? tokenId, UserToken item, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersUpdateUserToken");
            // verify the required parameter 'tokenId' is set
            if (tokenId == null)
                throw new ApiException(400, "Missing required parameter 'tokenId' when calling UsersApi->UsersUpdateUserToken");
            // verify the required parameter 'item' is set
            if (item == null)
                throw new ApiException(400, "Missing required parameter 'item' when calling UsersApi->UsersUpdateUserToken");

            var _path = "/api/v1/users/{userId}/tokens/{tokenId}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (tokenId != null) pathParams.Add("tokenId", Configuration.ApiClient.ParameterToString(tokenId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (item != null && item.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(item); // http body (model) parameter
            }
            else
            {
                postBody = item; // byte array
            }

            // make the HTTP request
            RestResponse response = (RestResponse)Configuration.ApiClient.CallApi(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUserToken", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                Configuration.ApiClient.Deserialize(response, typeof(Object)));

        }

        /// <summary>
        /// Update token for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="tokenId">Token ID</param>
        /// <param name="item"></param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of Object</returns>
        public async System.Threading.Tasks.Task<object> UsersUpdateUserTokenAsync(int? userId, int? tokenId, UserToken item, string authorization = null)
        {
            var localVarResponse = await UsersUpdateUserTokenAsyncWithHttpInfo(userId, tokenId, item, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Update token for specific User 
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="tokenId">Token ID</param>
        /// <param name="item"></param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UsersUpdateUserTokenAsyncWithHttpInfo(int? userId, int? tokenId, UserToken item, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersUpdateUserToken");
            // verify the required parameter 'tokenId' is set
            if (tokenId == null)
                throw new ApiException(400, "Missing required parameter 'tokenId' when calling UsersApi->UsersUpdateUserToken");
            // verify the required parameter 'item' is set
            if (item == null)
                throw new ApiException(400, "Missing required parameter 'item' when calling UsersApi->UsersUpdateUserToken");

            var _path = "/api/v1/users/{userId}/tokens/{tokenId}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml", "application/x-www-form-urlencoded"
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (tokenId != null) pathParams.Add("tokenId", Configuration.ApiClient.ParameterToString(tokenId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            if (item != null && item.GetType() != typeof(byte[]))
            {
                postBody = Configuration.ApiClient.Serialize(item); // http body (model) parameter
            }
            else
            {
                postBody = item; // byte array
            }

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Put, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersUpdateUserToken", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                Configuration.ApiClient.Deserialize(response, typeof(Object)));

        }
    }
}
