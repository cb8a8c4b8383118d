/*
 * Describes one relay action. Newtonsoft.Json writes both enums by their member names, not as
 * numbers, and the open time stays a nullable number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace IO.Swagger.Model
{
    /// <summary>
    /// Which relay of a door to drive, how, and for how many milliseconds.
    /// </summary>
    public class RelayFunction
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public enum RelayIdEnum
        {
            Relay1
        }

        [JsonConverter(typeof(StringEnumConverter))]
        public enum RelayActionEnum
        {
            TimedOpen
        }

        /// <summary>
        /// Each enum has one member, at value 0, so the defaults pick Relay1 and TimedOpen. Only
        /// the open time defaults to null.
        /// </summary>
        public RelayFunction(RelayIdEnum relayId = default, RelayActionEnum relayAction = default, int? relayOpenTime = default)
        {
            RelayId = relayId;
            RelayAction = relayAction;
            RelayOpenTime = relayOpenTime;
        }

        public RelayIdEnum RelayId { get; set; }
        public RelayActionEnum RelayAction { get; set; }
        public int? RelayOpenTime { get; set; }
    }
}
