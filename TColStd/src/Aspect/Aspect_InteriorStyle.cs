/*
 * Interior styles; the explicit values fix each member's int for interop.
 */
namespace Aspect {

public enum Aspect_InteriorStyle {
  Aspect_IS_EMPTY = 0,
  Aspect_IS_HOLLOW = 1,
  Aspect_IS_HATCH = 2,
  Aspect_IS_SOLID = 3,
  Aspect_IS_HIDDENLINE = 4,
  Aspect_IS_POINT = 5
}

}
