namespace IO.Swagger.Model
{
    /// <summary>
    /// A group of door-control users.
    /// </summary>
    public class Department
    {
        public Department(string name = default)
        {
            Name = name;
        }

        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
