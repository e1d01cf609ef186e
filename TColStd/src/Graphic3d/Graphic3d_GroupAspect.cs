/*
 * Numbers the four aspect kinds a group can carry, starting at 0.
 */
namespace Graphic3d {

public enum Graphic3d_GroupAspect {
  Graphic3d_ASPECT_LINE = 0,
  Graphic3d_ASPECT_TEXT = 1,
  Graphic3d_ASPECT_MARKER = 2,
  Graphic3d_ASPECT_FILL_AREA = 3
}

}
