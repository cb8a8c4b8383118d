using System;
using RestSharp;

namespace IO.Swagger.Client
{
    /// <summary>
    /// Makes the exception for a failed call, or null when the call succeeded.
    /// </summary>
    /// <param name="methodName">Name of the API method</param>
    /// <param name="response">The response</param>
    public delegate Exception ExceptionFactory(string methodName, RestResponse response);
}
