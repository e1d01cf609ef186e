namespace SelectMgr {

/// <summary>
/// Names three update kinds: Full is 0, Partial is 1 and None is 2.
/// </summary>
public enum SelectMgr_TypeOfUpdate {
  SelectMgr_TOU_Full = 0,
  SelectMgr_TOU_Partial = 1,
  SelectMgr_TOU_None = 2
}

}
