namespace IO.Swagger.Model
{
    /// <summary>
    /// A right to one door. The program only ever sends an empty list of them.
    /// </summary>
    public class DoorAccessRight
    {
    }
}
