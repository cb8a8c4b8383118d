/*
 * Pairs a Message string with a Content string.
 */
namespace TaldeBex.POS
{
    internal class WebMessage
    {
        public string Message { get; set; }
        public string Content { get; set; }
    }
}
