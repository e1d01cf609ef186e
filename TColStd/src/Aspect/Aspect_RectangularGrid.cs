/*
 * Wraps a native rectangular grid. SetColors sets its two colors, Display and Erase show and hide
 * it, and IsDisplayed reads the current state. DynamicType, TypeOf and DownCast give run-time
 * typing. Only SetColors and DownCast check for a pending native error after their calls.
 */
namespace Aspect {

using System;

public class Aspect_RectangularGrid : MMgt.MMgt_TShared {
  internal Aspect_RectangularGrid(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// aColor and aTenthColor go to native code by pointer in that order. A null color reaches native
  /// code as a zero pointer.
  /// </summary>
  public virtual void SetColors(Quantity.Quantity_Color aColor, Quantity.Quantity_Color aTenthColor) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_SetColors(swigCPtr, Quantity.Quantity_Color.getCPtr(aColor), Quantity.Quantity_Color.getCPtr(aTenthColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Display() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_Display(swigCPtr);
  }

  public virtual void Erase() {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_Erase(swigCPtr);
  }

  /// <summary>
  /// The state is read from the native grid on each call, so it reflects Display and Erase calls
  /// made through this wrapper.
  /// </summary>
  public virtual bool IsDisplayed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_IsDisplayed(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Aspect_RectangularGrid DownCast(Standard.Standard_Transient T) {
    // The wrapper is created as owning its native memory, whatever T was.
    Aspect_RectangularGrid ret = new Aspect_RectangularGrid(SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_RectangularGrid_TypeOf(), true);
    return ret;
  }

}

}
