namespace IO.Swagger.Model
{
    /// <summary>
    /// A command to drive a relay of one door.
    /// </summary>
    public class ControlDoorInput
    {
        public ControlDoorInput(int? doorId = default, RelayFunction relayFunction = default)
        {
            DoorId = doorId;
            RelayFunction = relayFunction;
        }

        public int? DoorId { get; set; }
        public RelayFunction RelayFunction { get; set; }
    }
}
