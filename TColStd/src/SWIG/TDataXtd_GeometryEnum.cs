/*
 * Names geometry kinds with explicit values 0 to 7, with TDataXtd_ANY_GEOM taking 0.
 */
namespace SWIG {

public enum TDataXtd_GeometryEnum {
  TDataXtd_ANY_GEOM = 0,
  TDataXtd_POINT = 1,
  TDataXtd_LINE = 2,
  TDataXtd_CIRCLE = 3,
  TDataXtd_ELLIPSE = 4,
  TDataXtd_SPLINE = 5,
  TDataXtd_PLANE = 6,
  TDataXtd_CYLINDER = 7
}

}
