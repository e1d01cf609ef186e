/*
 * Holds a line's colour, type and width in a native object. Each of the three setters changes one
 * setting through swigCPtr, and Values reads all three back in one call. Enum values cross as
 * ints, and the colour calls and DownCast rethrow any pending native exception.
 */
namespace Aspect {
using System;

public class Aspect_AspectLine : MMgt.MMgt_TShared {
  internal Aspect_AspectLine(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  public void SetColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetType(Aspect_TypeOfLine AType) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_SetType(swigCPtr, (int)AType);
  }

  public void SetWidth(double AWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_SetWidth(swigCPtr, AWidth);
  }

  /// <summary>
  /// Type and width come back through ref arguments; the colour is passed by native pointer, so its
  /// value reaches the caller in the existing object.
  /// </summary>
  public void Values(ref Quantity.Quantity_Color AColor, ref Aspect_TypeOfLine AType, ref double AWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_Values(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor), ref AType, ref AWidth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Aspect_AspectLine DownCast(Standard.Standard_Transient T) {
    Aspect_AspectLine ret = new Aspect_AspectLine(SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    // TypeOf describes this class itself, whereas DynamicType reports the type of the native
    // object the wrapper points to.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectLine_TypeOf(), true);
    return ret;
  }

}

}
