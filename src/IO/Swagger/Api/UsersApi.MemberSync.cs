using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// The calls of the member sync: departments, new and updated users, and user tokens
    /// </summary>
    public partial class UsersApi
    {
        /// <summary>
        /// Add a new department
        /// </summary>
        /// <param name="department">The department to add</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of Department</returns>
        public async System.Threading.Tasks.Task<Department> UsersAddDepartmentAsync(Department department, string authorization = null)
        {
            var localVarResponse = await UsersAddDepartmentAsyncWithHttpInfo(department, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Add a new department
        /// </summary>
        /// <param name="department">The department to add</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (Department)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Department>> UsersAddDepartmentAsyncWithHttpInfo(Department department, string authorization = null)
        {
            // verify the required parameter 'department' is set
            if (department == null)
                throw new ApiException(400, "Missing required parameter 'department' when calling UsersApi->UsersAddDepartment");

            var _path = "/api/v1/departments";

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

            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            postBody = Configuration.ApiClient.Serialize(department); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersAddDepartment", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Department>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Department)Configuration.ApiClient.Deserialize(response, typeof(Department)));
        }

        /// <summary>
        /// Get all departments
        /// </summary>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>List<Department></returns>
        public List<Department> UsersGetAllDepartments(string authorization = null)
        {
            var localVarResponse = UsersGetAllDepartmentsWithHttpInfo(authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get all departments
        /// </summary>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>ApiResponse (List<Department>)</returns>
        public ApiResponse<List<Department>> UsersGetAllDepartmentsWithHttpInfo(string authorization = null)
        {

            var _path = "/api/v1/departments";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            var response = (RestResponse)Configuration.ApiClient.CallApi(_path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersGetAllDepartments", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<List<Department>>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (List<Department>)Configuration.ApiClient.Deserialize(response, typeof(List<Department>)));
        }

        /// <summary>
        /// Get the users of a department
        /// </summary>
        /// <param name="id">Department ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of List<User></returns>
        public async System.Threading.Tasks.Task<List<User>> UsersGetUsersInDepartmentAsync(int? id, string authorization = null)
        {
            var localVarResponse = await UsersGetUsersInDepartmentAsyncWithHttpInfo(id, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get the users of a department
        /// </summary>
        /// <param name="id">Department ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (List<User>)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<User>>> UsersGetUsersInDepartmentAsyncWithHttpInfo(int? id, string authorization = null)
        {
            // verify the required parameter 'id' is set
            if (id == null)
                throw new ApiException(400, "Missing required parameter 'id' when calling UsersApi->UsersGetUsersInDepartment");

            var _path = "/api/v1/departments/{id}/users";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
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

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersGetUsersInDepartment", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<List<User>>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (List<User>)Configuration.ApiClient.Deserialize(response, typeof(List<User>)));
        }

        /// <summary>
        /// Create a new User
        /// </summary>
        /// <param name="user">The user to create</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of User</returns>
        public async System.Threading.Tasks.Task<User> UsersCreateUserAsync(User user, string authorization = null)
        {
            var localVarResponse = await UsersCreateUserAsyncWithHttpInfo(user, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Create a new User
        /// </summary>
        /// <param name="user">The user to create</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (User)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<User>> UsersCreateUserAsyncWithHttpInfo(User user, string authorization = null)
        {
            // verify the required parameter 'user' is set
            if (user == null)
                throw new ApiException(400, "Missing required parameter 'user' when calling UsersApi->UsersCreateUser");

            var _path = "/api/v1/users";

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

            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter
            postBody = Configuration.ApiClient.Serialize(user); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersCreateUser", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<User>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (User)Configuration.ApiClient.Deserialize(response, typeof(User)));
        }

        /// <summary>
        /// Update specific User
        /// </summary>
        /// <param name="id">User ID</param>
        /// <param name="user"></param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of User</returns>
        public async System.Threading.Tasks.Task<User> UsersUpdateUserAsync(int? id, User user, string authorization = null)
        {
            var localVarResponse = await UsersUpdateUserAsyncWithHttpInfo(id, user, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get the tokens of specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of List<UserToken></returns>
        public async System.Threading.Tasks.Task<List<UserToken>> UsersGetUserTokensAsync(int? userId, string authorization = null)
        {
            var localVarResponse = await UsersGetUserTokensAsyncWithHttpInfo(userId, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Get the tokens of specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (List<UserToken>)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<List<UserToken>>> UsersGetUserTokensAsyncWithHttpInfo(int? userId, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersGetUserTokens");

            var _path = "/api/v1/users/{userId}/tokens";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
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

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersGetUserTokens", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<List<UserToken>>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (List<UserToken>)Configuration.ApiClient.Deserialize(response, typeof(List<UserToken>)));
        }

        /// <summary>
        /// Add a token to specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="item">The token to add</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of UserToken</returns>
        public async System.Threading.Tasks.Task<UserToken> UsersAddUserTokenAsync(int? userId, UserToken item, string authorization = null)
        {
            var localVarResponse = await UsersAddUserTokenAsyncWithHttpInfo(userId, item, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Add a token to specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="item">The token to add</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (UserToken)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<UserToken>> UsersAddUserTokenAsyncWithHttpInfo(int? userId, UserToken item, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersAddUserToken");
            // verify the required parameter 'item' is set
            if (item == null)
                throw new ApiException(400, "Missing required parameter 'item' when calling UsersApi->UsersAddUserToken");

            var _path = "/api/v1/users/{userId}/tokens";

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
            postBody = Configuration.ApiClient.Serialize(item); // http body (model) parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Post, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersAddUserToken", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<UserToken>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (UserToken)Configuration.ApiClient.Deserialize(response, typeof(UserToken)));
        }

        /// <summary>
        /// Delete a token of specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="tokenId">Token ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of Object</returns>
        public async System.Threading.Tasks.Task<Object> UsersDeleteUserTokenAsync(int? userId, int? tokenId, string authorization = null)
        {
            var localVarResponse = await UsersDeleteUserTokenAsyncWithHttpInfo(userId, tokenId, authorization);
            return localVarResponse.Data;
        }

        /// <summary>
        /// Delete a token of specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="tokenId">Token ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (Object)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UsersDeleteUserTokenAsyncWithHttpInfo(int? userId, int? tokenId, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersDeleteUserToken");
            // verify the required parameter 'tokenId' is set
            if (tokenId == null)
                throw new ApiException(400, "Missing required parameter 'tokenId' when calling UsersApi->UsersDeleteUserToken");

            var _path = "/api/v1/users/{userId}/tokens/{tokenId}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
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

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Delete, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("UsersDeleteUserToken", response);
                if (exception != null) throw exception;
            }

            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Object)Configuration.ApiClient.Deserialize(response, typeof(Object)));
        }
    }
}
