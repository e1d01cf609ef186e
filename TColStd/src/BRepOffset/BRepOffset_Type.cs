/*
 * Five offset kinds with fixed integer values 0 through 4.
 */
namespace BRepOffset {

public enum BRepOffset_Type {
  BRepOffset_Concave = 0,
  BRepOffset_Convex = 1,
  BRepOffset_Tangent = 2,
  BRepOffset_FreeBoundary = 3,
  BRepOffset_Other = 4
}

}
