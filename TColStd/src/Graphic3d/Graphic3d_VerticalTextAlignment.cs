namespace Graphic3d {

/// <summary>
/// Vertical text alignments numbered 0 to 2: bottom, center and top.
/// </summary>
public enum Graphic3d_VerticalTextAlignment {
  Graphic3d_VTA_BOTTOM = 0,
  Graphic3d_VTA_CENTER = 1,
  Graphic3d_VTA_TOP = 2
}

}
