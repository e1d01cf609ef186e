/*
 * Primitive array kinds from points through triangle fans, numbered 1 to 9, with 0 kept for an
 * undefined type.
 */
namespace Graphic3d {

public enum Graphic3d_TypeOfPrimitiveArray {
  Graphic3d_TOPA_UNDEFINED = 0,
  Graphic3d_TOPA_POINTS = 1,
  Graphic3d_TOPA_POLYLINES = 2,
  Graphic3d_TOPA_SEGMENTS = 3,
  Graphic3d_TOPA_POLYGONS = 4,
  Graphic3d_TOPA_TRIANGLES = 5,
  Graphic3d_TOPA_QUADRANGLES = 6,
  Graphic3d_TOPA_TRIANGLESTRIPS = 7,
  Graphic3d_TOPA_QUADRANGLESTRIPS = 8,
  Graphic3d_TOPA_TRIANGLEFANS = 9
}

}
