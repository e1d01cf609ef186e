/*
 * Two sort modes: simple, coded 0, and BSP tree, coded 1.
 */
namespace Graphic3d {

public enum Graphic3d_SortType {
  Graphic3d_ST_Simple = 0,
  Graphic3d_ST_BSP_Tree = 1
}

}
