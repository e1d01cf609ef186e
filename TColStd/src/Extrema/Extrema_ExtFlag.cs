/*
 * Three flags: MIN 0, MAX 1, MINMAX 2.
 */
namespace Extrema {

public enum Extrema_ExtFlag {
  Extrema_ExtFlag_MIN = 0,
  Extrema_ExtFlag_MAX = 1,
  Extrema_ExtFlag_MINMAX = 2
}

}
