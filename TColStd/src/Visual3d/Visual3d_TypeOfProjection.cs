/*
 * Two projection kinds: perspective is 0 and parallel is 1.
 */
namespace Visual3d {

public enum Visual3d_TypeOfProjection {
  Visual3d_TOP_PERSPECTIVE = 0,
  Visual3d_TOP_PARALLEL = 1
}

}
