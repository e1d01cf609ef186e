/*
 * Print algorithms; the explicit values fix each member's int for interop.
 */
namespace Aspect {

public enum Aspect_PrintAlgo {
  Aspect_PA_STRETCH = 0,
  Aspect_PA_TILE = 1
}

}
