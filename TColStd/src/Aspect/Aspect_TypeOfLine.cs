/*
 * Line styles numbered 0 to 4, from solid through user-defined.
 */
namespace Aspect {

public enum Aspect_TypeOfLine {
  Aspect_TOL_SOLID = 0,
  Aspect_TOL_DASH = 1,
  Aspect_TOL_DOT = 2,
  Aspect_TOL_DOTDASH = 3,
  Aspect_TOL_USERDEFINED = 4
}

}
