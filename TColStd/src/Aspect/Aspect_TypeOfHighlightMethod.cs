/*
 * Two highlight methods: by color (0) or by bounding box (1).
 */
namespace Aspect {

public enum Aspect_TypeOfHighlightMethod {
  Aspect_TOHM_COLOR = 0,
  Aspect_TOHM_BOUNDBOX = 1
}

}
