/*
 * Three image kinds, numbered 0 to 2 explicitly.
 */
namespace WNT {

public enum WNT_TypeOfImage {
  WNT_TOI_XWD = 0,
  WNT_TOI_BMP = 1,
  WNT_TOI_GIF = 2
}

}
