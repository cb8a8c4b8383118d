using System.Collections.Generic;

namespace IO.Swagger.Model
{
    /// <summary>
    /// The answer to a door command. Output.Errors maps each failed field to its messages.
    /// </summary>
    public class Command
    {
        public CommandOutput Output { get; set; }
    }

    public class CommandOutput
    {
        public Dictionary<string, List<string>> Errors { get; set; }
    }
}
