namespace SelectMgr {

/// <summary>
/// Names selection states with explicit values 0 to 4, with SelectMgr_SOS_Unknown last.
/// </summary>
public enum SelectMgr_StateOfSelection {
  SelectMgr_SOS_Activated = 0,
  SelectMgr_SOS_Deactivated = 1,
  SelectMgr_SOS_Sleeping = 2,
  SelectMgr_SOS_Any = 3,
  SelectMgr_SOS_Unknown = 4
}

}
