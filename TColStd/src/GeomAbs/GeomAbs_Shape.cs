/*
 * Enumerates continuity levels as fixed integers from 0 to 6.
 */
namespace GeomAbs {

public enum GeomAbs_Shape {
  GeomAbs_C0 = 0,
  GeomAbs_G1 = 1,
  GeomAbs_C1 = 2,
  GeomAbs_G2 = 3,
  GeomAbs_C2 = 4,
  GeomAbs_C3 = 5,
  GeomAbs_CN = 6
}

}
