/*
 * Gives left, center and right text alignment the codes 0, 1 and 2.
 */
namespace Graphic3d {

public enum Graphic3d_HorizontalTextAlignment {
  Graphic3d_HTA_LEFT = 0,
  Graphic3d_HTA_CENTER = 1,
  Graphic3d_HTA_RIGHT = 2
}

}
