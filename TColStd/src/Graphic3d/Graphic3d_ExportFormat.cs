/*
 * Export file formats, numbered 0 to 6, passed to native code as int.
 */
namespace Graphic3d {

public enum Graphic3d_ExportFormat {
  Graphic3d_EF_PostScript = 0,
  Graphic3d_EF_EnhPostScript = 1,
  Graphic3d_EF_TEX = 2,
  Graphic3d_EF_PDF = 3,
  Graphic3d_EF_SVG = 4,
  Graphic3d_EF_PGF = 5,
  Graphic3d_EF_EMF = 6
}

}
