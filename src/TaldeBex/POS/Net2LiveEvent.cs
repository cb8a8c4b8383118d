/*
 * A flat record of one live event. Event type and subtype are integers, while the token number,
 * user id and time are kept as unparsed text.
 */
namespace TaldeBex.POS
{
    public class Net2LiveEvent
    {
        public string tokenNumber { get; set; }
        public int eventType { get; set; }
        public int eventSubType { get; set; }
        public string userId { get; set; }
        public string eventTime { get; set; }
        public string userName { get; set; }
        public string areaName { get; set; }
        public string details { get; set; }
        public string notificationType { get; set; }
    }
        
}
