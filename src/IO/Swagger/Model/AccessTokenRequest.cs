/*
 * Holds the six string fields of a token request. Every constructor argument defaults to null, so
 * a caller passes only the fields it uses.
 */
namespace IO.Swagger.Model
{
    /// <summary>
    /// The form fields of a request for an access token.
    /// </summary>
    public class AccessTokenRequest
    {
        /// <summary>
        /// Each argument is stored as given. Nothing is checked, so null or empty values pass
        /// through unchanged.
        /// </summary>
        public AccessTokenRequest(string username = default, string password = default, string grantType = default,
                                  string scope = default, string refreshToken = default, string clientId = default)
        {
            Username = username;
            Password = password;
            GrantType = grantType;
            Scope = scope;
            RefreshToken = refreshToken;
            ClientId = clientId;
        }

        public string Username { get; set; }
        public string Password { get; set; }
        public string GrantType { get; set; }
        public string Scope { get; set; }
        public string RefreshToken { get; set; }
        public string ClientId { get; set; }
    }
}
