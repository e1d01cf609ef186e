/*
 * Wraps a native image object built from a bitmap handle and a hash code. HBITMAP and Image return
 * raw IntPtr values straight from the native side, and this wrapper neither wraps them nor tracks
 * their lifetime. The public constructor owns the native object it creates.
 */
using System;

namespace WNT {
public class WNT_Image : MMgt.MMgt_TShared {
  internal WNT_Image(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so disposal is left wholly to the base class.
  /// </summary>
  protected override void disposeUnused () {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The bitmap handle and hash code go unchanged to the native constructor, and the result is
  /// wrapped with ownership true.
  /// </summary>
  public WNT_Image(IntPtr aBitmap, int aHashCode) : this(SWIG.OCCwrapCSharpPINVOKE.new_WNT_Image(aBitmap, aHashCode), true) {
  }

  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.WNT_Image_Destroy(swigCPtr);
  }

  /// <summary>
  /// Returns a bare handle; nothing on the managed side releases it.
  /// </summary>
  public IntPtr HBITMAP() {
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.WNT_Image_HBITMAP(swigCPtr);
    return ret;
  }

  public IntPtr Image() {
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.WNT_Image_Image(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.WNT_Image_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Wraps the downcast result as an owning WNT_Image after rethrowing any native exception raised
  /// by the cast.
  /// </summary>
  public static WNT_Image DownCast(Standard.Standard_Transient T) {
    WNT_Image ret = new WNT_Image(SWIG.OCCwrapCSharpPINVOKE.WNT_Image_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.WNT_Image_TypeOf(), true);
    return ret;
  }

}

}
