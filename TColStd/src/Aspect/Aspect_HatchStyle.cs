/*
 * Hatch styles in pairs: each base style is at an even value and its _WIDE variant at the next odd
 * value. For example, VERTICAL is 2 and VERTICAL_WIDE is 3.
 */
namespace Aspect {

public enum Aspect_HatchStyle {
  Aspect_HS_HORIZONTAL = 0,
  Aspect_HS_HORIZONTAL_WIDE = 1,
  Aspect_HS_VERTICAL = 2,
  Aspect_HS_VERTICAL_WIDE = 3,
  Aspect_HS_DIAGONAL_45 = 4,
  Aspect_HS_DIAGONAL_45_WIDE = 5,
  Aspect_HS_DIAGONAL_135 = 6,
  Aspect_HS_DIAGONAL_135_WIDE = 7,
  Aspect_HS_GRID = 8,
  Aspect_HS_GRID_WIDE = 9,
  Aspect_HS_GRID_DIAGONAL = 10,
  Aspect_HS_GRID_DIAGONAL_WIDE = 11
}

}
