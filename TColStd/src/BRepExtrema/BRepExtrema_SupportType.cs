/*
 * Three support kinds with fixed values 0, 1 and 2.
 */
namespace BRepExtrema {

public enum BRepExtrema_SupportType {
  BRepExtrema_IsVertex = 0,
  BRepExtrema_IsOnEdge = 1,
  BRepExtrema_IsInFace = 2
}

}
