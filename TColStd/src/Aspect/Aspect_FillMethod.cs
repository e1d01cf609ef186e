/*
 * Fill modes; the explicit values fix each member's int for interop.
 */
namespace Aspect {

public enum Aspect_FillMethod {
  Aspect_FM_NONE = 0,
  Aspect_FM_CENTERED = 1,
  Aspect_FM_TILED = 2,
  Aspect_FM_STRETCH = 3
}

}
