/*
 * Two ways of composing, numbered 0 and 1: replace and postconcatenate.
 */
namespace Graphic3d {

public enum Graphic3d_TypeOfComposition {
  Graphic3d_TOC_REPLACE = 0,
  Graphic3d_TOC_POSTCONCATENATE = 1
}

}
