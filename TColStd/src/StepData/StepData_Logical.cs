namespace StepData {

/// <summary>
/// Three-valued logical with explicit values: False is 0, True is 1 and Unknown is 2.
/// </summary>
public enum StepData_Logical {
  StepData_LFalse = 0,
  StepData_LTrue = 1,
  StepData_LUnknown = 2
}

}
