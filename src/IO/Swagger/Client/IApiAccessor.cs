namespace IO.Swagger.Client
{
    /// <summary>
    /// What every API class carries: its configuration and the factory that turns failed calls into
    /// exceptions.
    /// </summary>
    public interface IApiAccessor
    {
        Configuration Configuration { get; set; }

        ExceptionFactory ExceptionFactory { get; set; }
    }
}
