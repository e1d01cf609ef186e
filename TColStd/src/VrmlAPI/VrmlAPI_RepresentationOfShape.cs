/*
 * Three shape representations, shaded, wireframe or both, numbered 0 to 2.
 */
namespace VrmlAPI {

public enum VrmlAPI_RepresentationOfShape {
  VrmlAPI_ShadedRepresentation = 0,
  VrmlAPI_WireFrameRepresentation = 1,
  VrmlAPI_BothRepresentation = 2
}

}
