/*
 * Two deflection modes: relative as 0 and absolute as 1.
 */
namespace Aspect {

public enum Aspect_TypeOfDeflection {
  Aspect_TOD_RELATIVE = 0,
  Aspect_TOD_ABSOLUTE = 1
}

}
