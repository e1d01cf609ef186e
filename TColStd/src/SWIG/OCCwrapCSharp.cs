/*
 * Forwards hash-code requests and transform-persistence flag values from the native library as
 * static members. Each HashCode overload passes the object's native pointer and Upper, then
 * rethrows any pending native exception. Each Graphic3d_TMF field is read once from its native
 * getter when the class is initialized, not on every access.
 */
namespace SWIG {
using System;

public class OCCwrapCSharp {
  /// <summary>
  /// Upper is passed through unchanged, and the result comes straight from native code.
  /// </summary>
  public static int HashCode(TopLoc.TopLoc_Location me, int Upper) {
    int ret = OCCwrapCSharpPINVOKE.HashCode__SWIG_0(TopLoc.TopLoc_Location.getCPtr(me), Upper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static int HashCode(TopoDS.TopoDS_Shape me, int Upper) {
    int ret = OCCwrapCSharpPINVOKE.HashCode__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(me), Upper);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static readonly initializers run at type initialization, so first use of OCCwrapCSharp calls
  /// all eight getters.
  /// </summary>
  public static readonly int Graphic3d_TMF_None = OCCwrapCSharpPINVOKE.Graphic3d_TMF_None_get();
  public static readonly int Graphic3d_TMF_PanPers = OCCwrapCSharpPINVOKE.Graphic3d_TMF_PanPers_get();
  public static readonly int Graphic3d_TMF_ZoomPers = OCCwrapCSharpPINVOKE.Graphic3d_TMF_ZoomPers_get();
  public static readonly int Graphic3d_TMF_RotatePers = OCCwrapCSharpPINVOKE.Graphic3d_TMF_RotatePers_get();
  public static readonly int Graphic3d_TMF_TriedronPers = OCCwrapCSharpPINVOKE.Graphic3d_TMF_TriedronPers_get();
  public static readonly int Graphic3d_TMF_2d = OCCwrapCSharpPINVOKE.Graphic3d_TMF_2d_get();
  public static readonly int Graphic3d_TMF_2d_IsTopDown = OCCwrapCSharpPINVOKE.Graphic3d_TMF_2d_IsTopDown_get();
  public static readonly int Graphic3d_TMF_FullPers = OCCwrapCSharpPINVOKE.Graphic3d_TMF_FullPers_get();
}

}
