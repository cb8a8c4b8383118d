namespace IO.Swagger.Model
{
    /// <summary>
    /// The value of one numbered custom field of a user.
    /// </summary>
    public class CustomFieldValue
    {
        public CustomFieldValue(int? id = default, string value = default)
        {
            Id = id;
            Value = value;
        }

        public int? Id { get; set; }
        public string Value { get; set; }
    }
}
