/*
 * Four orientation values with fixed codes 0 to 3.
 */
namespace TopAbs {

public enum TopAbs_Orientation {
  TopAbs_FORWARD = 0,
  TopAbs_REVERSED = 1,
  TopAbs_INTERNAL = 2,
  TopAbs_EXTERNAL = 3
}

}
