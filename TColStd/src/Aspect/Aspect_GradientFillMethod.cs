/*
 * Gradient fill modes; the explicit values fix each member's int, from NONE at 0 to CORNER4 at 8.
 */
namespace Aspect {

public enum Aspect_GradientFillMethod {
  Aspect_GFM_NONE = 0,
  Aspect_GFM_HOR = 1,
  Aspect_GFM_VER = 2,
  Aspect_GFM_DIAG1 = 3,
  Aspect_GFM_DIAG2 = 4,
  Aspect_GFM_CORNER1 = 5,
  Aspect_GFM_CORNER2 = 6,
  Aspect_GFM_CORNER3 = 7,
  Aspect_GFM_CORNER4 = 8
}

}
