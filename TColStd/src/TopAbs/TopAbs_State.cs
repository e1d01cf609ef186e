/*
 * Four state values with fixed codes 0 to 3.
 */
namespace TopAbs {

public enum TopAbs_State {
  TopAbs_IN = 0,
  TopAbs_OUT = 1,
  TopAbs_ON = 2,
  TopAbs_UNKNOWN = 3
}

}
