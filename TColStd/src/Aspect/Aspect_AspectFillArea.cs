/*
 * Holds the drawing settings of a filled area in a native object: interior style and colours, back
 * colour, hatch style, edge colour, line type and width. Each setter passes one value through
 * swigCPtr, and the two Values overloads read several settings back in one call. Enum settings
 * cross as int casts in both directions. Calls that pass a wrapped colour or handle check for a
 * pending native exception afterwards and rethrow it in C#.
 */
namespace Aspect {
using System;

public class Aspect_AspectFillArea : MMgt.MMgt_TShared {
  internal Aspect_AspectFillArea(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  public void SetEdgeColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetEdgeColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEdgeLineType(Aspect_TypeOfLine AType) {
    // The enum is sent as its underlying int, so the C# and native enums must keep the same
    // numbering.
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetEdgeLineType(swigCPtr, (int)AType);
  }

  public void SetEdgeWidth(double AWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetEdgeWidth(swigCPtr, AWidth);
  }

  public void SetHatchStyle(Aspect_HatchStyle AStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetHatchStyle(swigCPtr, (int)AStyle);
  }

  public void SetInteriorColor(Quantity.Quantity_Color AColor) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetInteriorColor(swigCPtr, Quantity.Quantity_Color.getCPtr(AColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBackInteriorColor(Quantity.Quantity_Color color) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetBackInteriorColor(swigCPtr, Quantity.Quantity_Color.getCPtr(color));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetInteriorStyle(Aspect_InteriorStyle AStyle) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_SetInteriorStyle(swigCPtr, (int)AStyle);
  }

  public Aspect_HatchStyle HatchStyle() {
    // The native int is cast back to Aspect_HatchStyle without a range check, so an unknown value
    // arrives as an unnamed enum value.
    Aspect_HatchStyle ret = (Aspect_HatchStyle)SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_HatchStyle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Style, line type and width are written back through true ref arguments. The two colours are
  /// passed by native pointer, so their values reach the caller in the existing objects, and the
  /// references are never replaced.
  /// </summary>
  public void Values(ref Aspect_InteriorStyle AStyle, ref Quantity.Quantity_Color AIntColor, ref Quantity.Quantity_Color AEdgeColor, ref Aspect_TypeOfLine AType, ref double AWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_Values__SWIG_0(swigCPtr, ref AStyle, Quantity.Quantity_Color.getCPtr(AIntColor), Quantity.Quantity_Color.getCPtr(AEdgeColor), ref AType, ref AWidth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the other overload but adds the back interior colour as an extra output, placed
  /// between the interior and edge colours. It calls a separate native entry point.
  /// </summary>
  public void Values(ref Aspect_InteriorStyle AStyle, ref Quantity.Quantity_Color AIntColor, ref Quantity.Quantity_Color BackIntColor, ref Quantity.Quantity_Color AEdgeColor, ref Aspect_TypeOfLine AType, ref double AWidth) {
    SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_Values__SWIG_1(swigCPtr, ref AStyle, Quantity.Quantity_Color.getCPtr(AIntColor), Quantity.Quantity_Color.getCPtr(BackIntColor), Quantity.Quantity_Color.getCPtr(AEdgeColor), ref AType, ref AWidth);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Asks the native side to convert the given handle to this type and wraps the result with
  /// ownership; the static new hides the base class DownCast.
  /// </summary>
  public new static Aspect_AspectFillArea DownCast(Standard.Standard_Transient T) {
    Aspect_AspectFillArea ret = new Aspect_AspectFillArea(SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_AspectFillArea_TypeOf(), true);
    return ret;
  }

}

}
