using System;

namespace IO.Swagger.Client
{
    /// <summary>
    /// A failed API call: the HTTP status (0 when no answer came) and what went wrong.
    /// </summary>
    public class ApiException : Exception
    {
        public int ErrorCode { get; set; }

        public ApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
