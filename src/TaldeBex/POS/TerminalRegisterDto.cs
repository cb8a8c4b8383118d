/*
 * Request bodies serialized to JSON for terminal registration and login, with the property names
 * used as the JSON keys.
 */
namespace TaldeBex.POS
{
    public class TerminalRegisterDto
    {
        public string terminalId { get; set; }
        public string Token { get; set; }

    }

    public class LoginDto
    {
        public string email { get; set; }
        public string password { get; set; }
        public string PermenantToken { get; set; }
    }
}
