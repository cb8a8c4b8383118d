namespace TaldeBex.Shared.SharedModels
{
    /// <summary>
    /// The central server's record of a registered terminal.
    /// </summary>
    public class TerminalSettings
    {
        public string Id { get; set; }
    }
}
