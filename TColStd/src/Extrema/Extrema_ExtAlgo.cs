/*
 * Two algorithm choices, Grad as 0 and Tree as 1.
 */
namespace Extrema {

public enum Extrema_ExtAlgo {
  Extrema_ExtAlgo_Grad = 0,
  Extrema_ExtAlgo_Tree = 1
}

}
