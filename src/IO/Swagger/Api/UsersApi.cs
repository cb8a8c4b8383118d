/*
 * Wraps a set of read-only HTTP GET endpoints for users, departments, door permission sets, user
 * images and token types, and sends each request through Configuration.ApiClient. Each endpoint
 * has a WithHttpInfo method that does the work. It checks any required id, fills fresh path and
 * header dictionaries, and sends the call. It then lets ExceptionFactory turn the response into an
 * exception, and packs the status code, filtered headers and deserialized body into an
 * ApiResponse. Thin wrappers return only that body. Synchronous and async variants repeat the same
 * steps, calling CallApi or awaiting CallApiAsync. The Configuration and ExceptionFactory
 * properties set by the constructor are read by every call, so changing them affects all later
 * requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api {
    public partial class UsersApi : IUsersApi, IApiAccessor {

        /// <summary>
        /// Sends a GET for one department and returns the whole ApiResponse rather than just the
        /// body. The id is required even though its type is nullable. The authorization string is
        /// optional and becomes the Authorization header only when it is non-null.
        /// </summary>
        public ApiResponse<Department> UsersGetDepartmentByIdWithHttpInfo (int? id, string authorization = null) {
            // A null id is rejected here, before any dictionary is built or any request is sent,
            // so a missing id never reaches the network. The ApiException carries 400 as its code
            // even though no server answered.
            if (id == null)
                throw new ApiException(400, "Missing required parameter 'id' when calling UsersApi->UsersGetDepartmentById");

            // The {id} placeholder in this template must match, letter for letter, the key added
            // to pathParams below.
            var path = "/api/v1/departments/{id}";

            // Path and query collections start empty on every call. This endpoint adds no query
            // parameters, so queryParams is passed along empty.
            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            // DefaultHeader is copied into a new dictionary, so the Accept and Authorization
            // entries added below stay out of the shared defaults and do not carry into later
            // calls. Those entries are added with Add, which throws ArgumentException on an
            // existing key. So DefaultHeader must not already hold Accept, or Authorization when a
            // token is passed.
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            // A GET here carries no body, so the form and file collections stay empty. They are
            // still handed to CallApi because its parameter list takes them positionally.
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            // The body stays null for every endpoint in this class, since all of them are GET
            // requests.
            Object postBody = null;

            // The content-type list is empty because there is no request body.
            String[] httpContentTypes = new String[] {
                
            };
            // Whatever SelectHeaderContentType returns for an empty list is forwarded unchanged as
            // the content type of this bodiless request.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            // SelectHeaderAccept receives the five media types in the order listed, with
            // application/json first.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            // When the selection is null, no Accept header is added and the request goes out
            // without one.
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The null check above means this condition always holds at this point.
            // ParameterToString turns the integer into the text stored under the "id" key for the
            // {id} placeholder.
            if (id != null) pathParams.Add("id", Configuration.ApiClient.ParameterToString(id)); // path parameter
            // The Authorization header is added only for a non-null value. With null, the request
            // carries whatever DefaultHeader supplies, if anything.
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams,  httpContentType);

            // Casting the HttpStatusCode enum yields its numeric code; for example,
            // HttpStatusCode.NotFound becomes 404. The value is recorded whether or not the call
            // succeeded.
            int statusCode = (int) response.StatusCode;

            // The factory check runs after the response arrives and before deserialization, so a
            // thrown exception means the body is never parsed. If ExceptionFactory is null, every
            // response, error statuses included, goes straight on to deserialization.
            if (ExceptionFactory != null)
            {
                // The operation name passed here is what lets the factory tell which endpoint
                // produced the response.
                Exception exception = ExceptionFactory("UsersGetDepartmentById", response);
                // A null result from the factory means the response is accepted and the method
                // carries on.
                if (exception != null) throw exception;
            }
            
            
            // Set-Cookie and Vary headers are dropped and the rest are keyed by name. For example,
            // Content-Type, Set-Cookie and Vary yield a one-entry dictionary holding Content-Type.
            // The name test is case-sensitive, so a differently cased Set-Cookie is kept, and
            // ToDictionary throws ArgumentException if two remaining headers share a name. The
            // body is then deserialized as Department and cast.
            return new ApiResponse<Department>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Department) Configuration.ApiClient.Deserialize(response, typeof(Department)));
            
        }

        /// <summary>
        /// Awaits the full response and returns only its Data, discarding the status code and
        /// headers.
        /// </summary>
        public async System.Threading.Tasks.Task<Department> UsersGetDepartmentByIdAsync (int? id, string authorization = null) {
            // A null id or a factory-raised exception surfaces from this await, so callers see it
            // on the returned task.
            ApiResponse<Department> localVarResponse = await UsersGetDepartmentByIdAsyncWithHttpInfo(id, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Repeats the synchronous UsersGetDepartmentByIdWithHttpInfo step for step, differing only
        /// in awaiting CallApiAsync. A change to one needs the same change in the other.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Department>> UsersGetDepartmentByIdAsyncWithHttpInfo (int? id, string authorization = null) {
            // verify the required parameter 'id' is set
            if (id == null)
                throw new ApiException(400, "Missing required parameter 'id' when calling UsersApi->UsersGetDepartmentById");

            // Same template as the synchronous path, so both variants address the same resource
            // for the same id.
            var path = "/api/v1/departments/{id}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            // Each call builds its own copy of DefaultHeader, so two calls in flight never add
            // into the same header dictionary.
            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // The empty content-type list is written inline here but means the same as the
            // spaced-out empty array in the synchronous method.
            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            // The same five media types are offered in the same order as in the synchronous
            // variant, so the Accept header selection matches.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Because of the earlier throw, id is non-null at this point and the path entry is
            // always added.
            if (id != null) pathParams.Add("id", Configuration.ApiClient.ParameterToString(id)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The numeric status is captured after the await completes, in the same way as the
            // synchronous variant.
            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // This is the same operation name as the synchronous variant, so the factory
                // cannot tell sync and async calls apart by name.
                Exception exception = ExceptionFactory("UsersGetDepartmentById", response);
                if (exception != null) throw exception;
            }
            
            
            // Header filtering and deserialization repeat the synchronous rules: Set-Cookie and
            // Vary are removed, duplicate remaining names throw, and the body becomes a
            // Department.
            return new ApiResponse<Department>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Department) Configuration.ApiClient.Deserialize(response, typeof(Department)));
            
        }

        /// <summary>
        /// Returns only the body, typed as Object. The caller gets whatever Deserialize produces
        /// for that target type and must inspect or cast it.
        /// </summary>
        public Object UsersGetTokenTypes (string authorization = null) {
            // Every exception from the WithHttpInfo call passes straight through; nothing is
            // caught here.
            ApiResponse<Object> localVarResponse = UsersGetTokenTypesWithHttpInfo(authorization);
            return localVarResponse.Data;
        }

       /// <summary>
       /// This endpoint has no required parameter, so there is no validation step and pathParams
       /// stays empty. The only input is the optional Authorization header.
       /// </summary>
       public ApiResponse<Object> UsersGetTokenTypesWithHttpInfo (string authorization = null) {

            // A literal path with no placeholders, so nothing in pathParams is needed to complete
            // it.
            var path = "/api/v1/users/token/types";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
                
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // This is the only request-specific header. Without it, the request carries just
            // DefaultHeader and the Accept choice.
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams,  httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The factory sees "UsersGetTokenTypes" for both the sync and async forms of this
                // call.
                Exception exception = ExceptionFactory("UsersGetTokenTypes", response);
                if (exception != null) throw exception;
            }
            
            
            // The body is deserialized with typeof(Object), so its shape is left to
            // ApiClient.Deserialize, and the cast to Object cannot fail.
            return new ApiResponse<Object>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Object) Configuration.ApiClient.Deserialize(response, typeof(Object)));
            
        }

        /// <summary>
        /// Async counterpart of UsersGetTokenTypes that awaits the full response and unwraps only
        /// Data.
        /// </summary>
        public async System.Threading.Tasks.Task<Object> UsersGetTokenTypesAsync (string authorization = null) {
            ApiResponse<Object> localVarResponse = await UsersGetTokenTypesAsyncWithHttpInfo(authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Matches UsersGetTokenTypesWithHttpInfo except for awaiting CallApiAsync. It also has no
        /// parameter validation, since nothing is required.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UsersGetTokenTypesAsyncWithHttpInfo (string authorization = null) {

            var path = "/api/v1/users/token/types";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // Authorization is the only optional input, added only when non-null, as in the
            // synchronous form.
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // A non-null exception from the factory is thrown inside the async method, so it
                // faults the returned task.
                Exception exception = ExceptionFactory("UsersGetTokenTypes", response);
                if (exception != null) throw exception;
            }
            
            
            // Same header filter and Object deserialization as the synchronous token-types call.
            return new ApiResponse<Object>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Object) Configuration.ApiClient.Deserialize(response, typeof(Object)));
            
        }

        /// <summary>
        /// Returns only the User body. A null id surfaces as the ApiException thrown by the
        /// WithHttpInfo call before any request is made.
        /// </summary>
        public User UsersGetUserById (int? id, string authorization = null) {
            ApiResponse<User> localVarResponse = UsersGetUserByIdWithHttpInfo(id, authorization);
            return localVarResponse.Data;
        }

       /// <summary>
       /// Follows the department lookup flow but targets a single user and deserializes into User.
       /// </summary>
       public ApiResponse<User> UsersGetUserByIdWithHttpInfo (int? id, string authorization = null) {
            // verify the required parameter 'id' is set
            if (id == null)
                throw new ApiException(400, "Missing required parameter 'id' when calling UsersApi->UsersGetUserById");

            // The placeholder is {id}, so the key added to pathParams below is "id", not "userId".
            var path = "/api/v1/users/{id}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
                
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The id is already known to be non-null, so this always fills the {id} placeholder.
            if (id != null) pathParams.Add("id", Configuration.ApiClient.ParameterToString(id)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams,  httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // "UsersGetUserById" is the name the factory receives for this endpoint.
                Exception exception = ExceptionFactory("UsersGetUserById", response);
                if (exception != null) throw exception;
            }
            
            
            // The body is deserialized into User. The header dictionary follows the same filtering
            // and duplicate-name rule as every other endpoint here.
            return new ApiResponse<User>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (User) Configuration.ApiClient.Deserialize(response, typeof(User)));
            
        }

        /// <summary>
        /// Async unwrap of the user lookup, returning Data from the awaited ApiResponse.
        /// </summary>
        public async System.Threading.Tasks.Task<User> UsersGetUserByIdAsync (int? id, string authorization = null) {
            ApiResponse<User> localVarResponse = await UsersGetUserByIdAsyncWithHttpInfo(id, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Async twin of UsersGetUserByIdWithHttpInfo, with the same null check, path, headers and
        /// factory name.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<User>> UsersGetUserByIdAsyncWithHttpInfo (int? id, string authorization = null) {
            // verify the required parameter 'id' is set
            if (id == null)
                throw new ApiException(400, "Missing required parameter 'id' when calling UsersApi->UsersGetUserById");

            // Uses the same template as the synchronous variant, so both resolve to the same user
            // resource.
            var path = "/api/v1/users/{id}";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            if (id != null) pathParams.Add("id", Configuration.ApiClient.ParameterToString(id)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The factory name matches the synchronous form exactly.
                Exception exception = ExceptionFactory("UsersGetUserById", response);
                if (exception != null) throw exception;
            }
            
            
            // Deserializes to User, as the synchronous variant does.
            return new ApiResponse<User>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (User) Configuration.ApiClient.Deserialize(response, typeof(User)));
            
        }

        /// <summary>
        /// Returns only the permission set. The parameter here is userId, matching the {userId}
        /// placeholder, unlike the id used by the user and department lookups.
        /// </summary>
        public DoorAccessPermissionSet UsersGetUserDoorAccessPermissions (int? userId, string authorization = null) {
            ApiResponse<DoorAccessPermissionSet> localVarResponse = UsersGetUserDoorAccessPermissionsWithHttpInfo(userId, authorization);
            return localVarResponse.Data;
        }

       /// <summary>
       /// Same request pipeline as the other id-based lookups, with the body deserialized into
       /// DoorAccessPermissionSet.
       /// </summary>
       public ApiResponse<DoorAccessPermissionSet> UsersGetUserDoorAccessPermissionsWithHttpInfo (int? userId, string authorization = null) {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersGetUserDoorAccessPermissions");

            // The {userId} placeholder must match the "userId" key added to pathParams below.
            var path = "/api/v1/users/{userId}/doorpermissionset";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
                
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // The key is "userId", not "id", to fit this endpoint's template.
            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams,  httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The factory receives "UsersGetUserDoorAccessPermissions" for this endpoint.
                Exception exception = ExceptionFactory("UsersGetUserDoorAccessPermissions", response);
                if (exception != null) throw exception;
            }
            
            
            // The body becomes a DoorAccessPermissionSet; the header handling is identical to the
            // other methods.
            return new ApiResponse<DoorAccessPermissionSet>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (DoorAccessPermissionSet) Configuration.ApiClient.Deserialize(response, typeof(DoorAccessPermissionSet)));
            
        }

        /// <summary>
        /// Async unwrap that returns only the permission set from the awaited response.
        /// </summary>
        public async System.Threading.Tasks.Task<DoorAccessPermissionSet> UsersGetUserDoorAccessPermissionsAsync (int? userId, string authorization = null) {
            ApiResponse<DoorAccessPermissionSet> localVarResponse = await UsersGetUserDoorAccessPermissionsAsyncWithHttpInfo(userId, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Async twin of the synchronous permission-set call, differing only in awaiting
        /// CallApiAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<ApiResponse<DoorAccessPermissionSet>> UsersGetUserDoorAccessPermissionsAsyncWithHttpInfo (int? userId, string authorization = null) {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersGetUserDoorAccessPermissions");

            var path = "/api/v1/users/{userId}/doorpermissionset";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {};
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // After the null check, userId always fills the {userId} placeholder.
            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) await Configuration.ApiClient.CallApiAsync(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The same operation name as the synchronous variant is passed to the factory.
                Exception exception = ExceptionFactory("UsersGetUserDoorAccessPermissions", response);
                if (exception != null) throw exception;
            }
            
            
            // Deserializes into DoorAccessPermissionSet, as the synchronous form does.
            return new ApiResponse<DoorAccessPermissionSet>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (DoorAccessPermissionSet) Configuration.ApiClient.Deserialize(response, typeof(DoorAccessPermissionSet)));
            
        }

        /// <summary>
        /// Returns the image body as an Object, whatever Deserialize yields for typeof(Object). The
        /// Accept list is the same as the endpoints that return structured data.
        /// </summary>
        public Object UsersGetUserImage (int? userId, string authorization = null) {
            ApiResponse<Object> localVarResponse = UsersGetUserImageWithHttpInfo(userId, authorization);
            return localVarResponse.Data;
        }

       /// <summary>
       /// Requires userId and follows the same pipeline as the other id-based lookups,
       /// deserializing to typeof(Object).
       /// </summary>
       public ApiResponse<Object> UsersGetUserImageWithHttpInfo (int? userId, string authorization = null) {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersGetUserImage");

            // The {userId} placeholder is filled from the "userId" entry added below.
            var path = "/api/v1/users/{userId}/image";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();

            Dictionary<String, String> headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            Dictionary<String, String> formParams = new Dictionary<String, String>();
            Dictionary<String, FileParameter> fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            String[] httpContentTypes = new String[] {
                
            };
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);


            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", 
                "text/json", 
                "text/html", 
                "application/xml", 
                "text/xml"
            };
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // userId is non-null here because of the earlier throw, so the path entry is always
            // added.
            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            RestResponse response = (RestResponse) Configuration.ApiClient.CallApi(path, 
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams,  httpContentType);

            int statusCode = (int) response.StatusCode;

            if (ExceptionFactory != null)
            {
                // "UsersGetUserImage" is the operation name the factory receives for this
                // endpoint.
                Exception exception = ExceptionFactory("UsersGetUserImage", response);
                if (exception != null) throw exception;
            }
            
            
            // Uses the same Set-Cookie and Vary filter as every endpoint, with the body
            // deserialized to typeof(Object).
            return new ApiResponse<Object>(statusCode,
                response.Headers.Where((x) => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Object) Configuration.ApiClient.Deserialize(response, typeof(Object)));
            
        }

        /// <summary>
        /// Awaits UsersGetUserImageAsyncWithHttpInfo and returns only Data, so status code and
        /// headers are discarded.
        /// </summary>
        public async System.Threading.Tasks.Task<Object> UsersGetUserImageAsync (int? userId, string authorization = null) {
            ApiResponse<Object> localVarResponse = await UsersGetUserImageAsyncWithHttpInfo(userId, authorization);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="UsersApi"/> class.
        /// </summary>
        /// <param name="basePath">The server's base URL</param>
        public UsersApi(String basePath)
        {
            // Each UsersApi creates its own Configuration holding basePath. The base path chosen
            // for one instance does not affect any other instance.
            Configuration = new Configuration { BasePath = basePath };
            // The factory is read once, at construction. If the Configuration property is later
            // replaced, ExceptionFactory keeps this value until it is set directly.
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ExceptionFactory ExceptionFactory { get; set; }

        /// <summary>
        /// Get the image of specific User
        /// </summary>
        /// <param name="userId">User ID</param>
        /// <param name="authorization">Add JWT Token in format {Bearer Token} (optional)</param>
        /// <returns>Task of ApiResponse (Object)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<Object>> UsersGetUserImageAsyncWithHttpInfo(int? userId, string authorization = null)
        {
            // verify the required parameter 'userId' is set
            if (userId == null)
                throw new ApiException(400, "Missing required parameter 'userId' when calling UsersApi->UsersGetUserImage");

            // The variable is named _path here, but the template and its {userId} placeholder
            // match the synchronous image call.
            var _path = "/api/v1/users/{userId}/image";

            var pathParams = new Dictionary<String, String>();
            var queryParams = new List<KeyValuePair<String, String>>();
            // Declaring with var gives the same types as the explicit declarations used in the
            // other methods, including a fresh copy of DefaultHeader.
            var headerParams = new Dictionary<String, String>(Configuration.DefaultHeader);
            var formParams = new Dictionary<String, String>();
            var fileParams = new Dictionary<String, FileParameter>();
            Object postBody = null;

            // to determine the Content-Type header
            String[] httpContentTypes = new String[] {};
            // The empty content-type list matches the other bodiless GET requests in this class.
            String httpContentType = Configuration.ApiClient.SelectHeaderContentType(httpContentTypes);

            // to determine the Accept header
            String[] httpHeaderAccepts = new String[] {
                "application/json", "text/json", "text/html", "application/xml", "text/xml"
            };
            // A null selection leaves the request without an Accept header, as in every other
            // method here.
            String httpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(httpHeaderAccepts);
            if (httpHeaderAccept != null)
                headerParams.Add("Accept", httpHeaderAccept);

            // After the null check, userId always fills the {userId} placeholder.
            if (userId != null) pathParams.Add("userId", Configuration.ApiClient.ParameterToString(userId)); // path parameter
            // Authorization is added only when supplied, so with null the request relies on
            // DefaultHeader.
            if (authorization != null) headerParams.Add("Authorization", Configuration.ApiClient.ParameterToString(authorization)); // header parameter

            // make the HTTP request
            var response = (RestResponse)await Configuration.ApiClient.CallApiAsync(_path,
                Method.Get, queryParams, postBody, headerParams, formParams, fileParams,
                pathParams, httpContentType);

            // The numeric status code is taken once the awaited call has completed.
            int statusCode = (int)response.StatusCode;

            if (ExceptionFactory != null)
            {
                // The factory sees the same operation name as the synchronous image call.
                Exception exception = ExceptionFactory("UsersGetUserImage", response);
                if (exception != null) throw exception;
            }

            // Header filtering and Object deserialization repeat the synchronous image method. Any
            // remaining duplicate header name would make ToDictionary throw here as well.
            return new ApiResponse<Object>(statusCode,
                response.Headers.Where(x => x.Name != "Set-Cookie" && x.Name != "Vary").ToDictionary(x => x.Name, x => x.Value.ToString()),
                (Object)Configuration.ApiClient.Deserialize(response, typeof(Object)));
        }
   }
}
