/*
 * Message severities ordered from trace at 0 up to fail at 4.
 */
namespace Message {

public enum Message_Gravity {
  Message_Trace = 0,
  Message_Info = 1,
  Message_Warning = 2,
  Message_Alarm = 3,
  Message_Fail = 4
}

}
