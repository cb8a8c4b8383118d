namespace IO.Swagger.Model
{
    // Models that only the I*Api interfaces name. No class implements those interfaces and no
    // code reads these models, so they are declared without members.
    public class AccessLevel { }
    public class AccessLevelDetail { }
    public class ActiveArea { }
    public class AreaGroup { }
    public class CloseDoorInput { }
    public class Door { }
    public class DoorGroup { }
    public class Event { }
    public class EventLocal { }
    public class HoldDoorOpenInput { }
    public class IoBoard { }
    public class IoBoardDetail { }
    public class IoBoardInput { }
    public class IoBoardOutput { }
    public class IoBoardRelaySetting { }
    public class ListOperator { }
    public class OpenDoorInput { }
    public class ResetAntipassbackInput { }
    public class RollCallReport { }
    public class RollCallReportItem { }
    public class RollCallReportSafeUser { }
    public class ServerProperties { }
}
