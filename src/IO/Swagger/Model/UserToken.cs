namespace IO.Swagger.Model
{
    /// <summary>
    /// A card or code token held by a door-control user.
    /// </summary>
    public class UserToken
    {
        public UserToken(int? id = default, int tokenType = default, string tokenValue = default, bool? isLost = default)
        {
            Id = id;
            TokenType = tokenType;
            TokenValue = tokenValue;
            IsLost = isLost;
        }

        public int? Id { get; set; }
        public int TokenType { get; set; }
        public string TokenValue { get; set; }
        public bool? IsLost { get; set; }
    }
}
