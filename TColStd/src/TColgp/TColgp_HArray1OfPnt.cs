/*
 * Wraps a native point array handled through the shared base class, adding construction from index
 * bounds and assignment of single elements. The public constructor creates the native array and
 * takes ownership of it. Type queries and downcasts forward to native calls.
 */
namespace TColgp {

using System;

public class TColgp_HArray1OfPnt : MMgt.MMgt_TShared {
  internal TColgp_HArray1OfPnt(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Low and Up go to the native constructor unchanged; no range check is made on the managed side.
  /// </summary>
  public TColgp_HArray1OfPnt(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColgp_HArray1OfPnt(Low, Up), true) {
  }

  public void SetValue(int Index, gp.gp_Pnt Value) {
    // A null Value is passed as a zero pointer by getCPtr, and any exception the native side
    // records is rethrown before returning.
    SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_SetValue(swigCPtr, Index, gp.gp_Pnt.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_DynamicType(swigCPtr), true);
    return ret;
  }

  public static TColgp_HArray1OfPnt DownCast(Standard.Standard_Transient T) {
    TColgp_HArray1OfPnt ret = new TColgp_HArray1OfPnt(SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColgp_HArray1OfPnt_TypeOf(), true);
    return ret;
  }

}

}
