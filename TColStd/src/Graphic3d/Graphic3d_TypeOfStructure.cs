/*
 * Structure kinds numbered 0 to 3: wireframe, shading, computed and all.
 */
namespace Graphic3d {

public enum Graphic3d_TypeOfStructure {
  Graphic3d_TOS_WIREFRAME = 0,
  Graphic3d_TOS_SHADING = 1,
  Graphic3d_TOS_COMPUTED = 2,
  Graphic3d_TOS_ALL = 3
}

}
