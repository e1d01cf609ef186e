/*
 * Four light source kinds, numbered 0 to 3 explicitly.
 */
namespace Visual3d {

public enum Visual3d_TypeOfLightSource {
  Visual3d_TOLS_AMBIENT = 0,
  Visual3d_TOLS_DIRECTIONAL = 1,
  Visual3d_TOLS_POSITIONAL = 2,
  Visual3d_TOLS_SPOT = 3
}

}
