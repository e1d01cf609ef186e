/*
 * Color map kinds, numbered 0 to 2: generic, color cube and color ramp.
 */
namespace Aspect {

public enum Aspect_TypeOfColorMap {
  Aspect_TOC_Generic = 0,
  Aspect_TOC_ColorCube = 1,
  Aspect_TOC_ColorRamp = 2
}

}
