using System;
using Newtonsoft.Json;

namespace IO.Swagger.Model
{
    /// <summary>
    /// An access token and the time it expires.
    /// </summary>
    public class JsonWebToken
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("expiry_datetime")]
        public DateTime? ExpiryDatetime { get; set; }
    }
}
