/*
 * Wraps a native window that is bound to a display connection and to a window handle the caller
 * already has, so it can be used through the Aspect_Window base. Callers create it from their own
 * handle, may Map it and test IsMapped, and can use DynamicType, TypeOf and DownCast for run-time
 * type checks.
 */
namespace Xw {

using System;

public class Xw_Window : Aspect.Aspect_Window {
  internal Xw_Window(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// theXWin goes to native code as a raw IntPtr with no check in .NET. The new wrapper owns the
  /// native object, and any native error recorded during construction is rethrown once the pointer
  /// has been stored.
  /// </summary>
  public Xw_Window(Aspect.Aspect_DisplayConnection theXDisplay, IntPtr theXWin) : this(SWIG.OCCwrapCSharpPINVOKE.new_Xw_Window__SWIG_1(Standard.Standard_Transient.getCPtr(theXDisplay), theXWin), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// IsMapped asks the native window for its current state on each call and caches nothing, so it
  /// reflects any earlier Map call.
  /// </summary>
  public bool IsMapped() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Xw_Window_IsMapped(swigCPtr);
    return ret;
  }

  public void Map() {
    SWIG.OCCwrapCSharpPINVOKE.Xw_Window_Map(swigCPtr);
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Xw_Window_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Xw_Window DownCast(Standard.Standard_Transient T) {
    Xw_Window ret = new Xw_Window(SWIG.OCCwrapCSharpPINVOKE.Xw_Window_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Xw_Window_TypeOf(), true);
    return ret;
  }

}

}
