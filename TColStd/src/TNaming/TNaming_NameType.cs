/*
 * Twelve naming kinds with explicit codes 0 to 11; the numbers are fixed, so reordering the
 * members does not change them.
 */
namespace TNaming {

public enum TNaming_NameType {
  TNaming_UNKNOWN = 0,
  TNaming_IDENTITY = 1,
  TNaming_MODIFUNTIL = 2,
  TNaming_GENERATION = 3,
  TNaming_INTERSECTION = 4,
  TNaming_UNION = 5,
  TNaming_SUBSTRACTION = 6,
  TNaming_CONSTSHAPE = 7,
  TNaming_FILTERBYNEIGHBOURGS = 8,
  TNaming_ORIENTATION = 9,
  TNaming_WIREIN = 10,
  TNaming_SHELLIN = 11
}

}
