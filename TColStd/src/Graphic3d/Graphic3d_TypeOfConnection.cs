/*
 * Two connection kinds, numbered 0 and 1: ancestor and descendant.
 */
namespace Graphic3d {

public enum Graphic3d_TypeOfConnection {
  Graphic3d_TOC_ANCESTOR = 0,
  Graphic3d_TOC_DESCENDANT = 1
}

}
