/*
 * Wraps a native block of per-edge records, with the handle and lifetime handling supplied by the
 * MMgt_TShared base. Each indexed flag has a getter and a setter overload that share the index I.
 * Both overloads forward to native code with no range check on this side. Type queries and
 * DownCast return new wrappers around pointers that native code produces.
 */
namespace HLRAlgo {
using System;

public class HLRAlgo_EdgesBlock : MMgt.MMgt_TShared {
  internal HLRAlgo_EdgesBlock(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The body is empty, so this class adds no release step of its own to what the base class does.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() { this.checkTransientInheritance(); }

  public HLRAlgo_EdgesBlock(int NbEdges) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRAlgo_EdgesBlock(NbEdges), true) {
  }

  public  int NbEdges() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_NbEdges(swigCPtr);
    return ret;
  }

  public  void Edge(int I, int EI) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Edge__SWIG_0(swigCPtr, I, EI);
  }

  public  int Edge(int I) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Edge__SWIG_1(swigCPtr, I);
    return ret;
  }

  public  void Orientation(int I, TopAbs.TopAbs_Orientation Or) {
    // The enum crosses the boundary as its int value, and the getter below casts the returned int
    // back, so both sides must use the same numbering.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Orientation__SWIG_0(swigCPtr, I, (int)Or);
  }

  public  TopAbs.TopAbs_Orientation Orientation(int I) {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Orientation__SWIG_1(swigCPtr, I);
    return ret;
  }

  public  bool OutLine(int I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_OutLine__SWIG_0(swigCPtr, I);
    return ret;
  }

  public  void OutLine(int I, bool B) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_OutLine__SWIG_1(swigCPtr, I, B);
  }

  public  bool Internal(int I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Internal__SWIG_0(swigCPtr, I);
    return ret;
  }

  public  void Internal(int I, bool B) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Internal__SWIG_1(swigCPtr, I, B);
  }

  public  bool Double(int I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Double__SWIG_0(swigCPtr, I);
    return ret;
  }

  public  void Double(int I, bool B) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_Double__SWIG_1(swigCPtr, I, B);
  }

  public  bool IsoLine(int I) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_IsoLine__SWIG_0(swigCPtr, I);
    return ret;
  }

  public  void IsoLine(int I, bool B) {
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_IsoLine__SWIG_1(swigCPtr, I, B);
  }

  public  void UpdateMinMax(IntPtr TotMinMax) {
    // The pointer is forwarded unchanged, with no wrapper or null check on this side.
    SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_UpdateMinMax(swigCPtr, TotMinMax);
  }

  public  IntPtr MinMax() {
    // Returns a bare pointer rather than a wrapper, so nothing here ties its lifetime to this
    // block or frees it.
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_MinMax(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_DynamicType(swigCPtr), true);
    return ret;
  }

  public static HLRAlgo_EdgesBlock DownCast(Standard.Standard_Transient T) {
    // getCPtr turns a null T into a zero handle; any native error is rethrown after the call, and
    // the result is always wrapped as owned.
    HLRAlgo_EdgesBlock ret = new HLRAlgo_EdgesBlock(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    // Like DynamicType, this wraps the native result as an owned Standard_Type, so each call
    // yields a separate wrapper.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRAlgo_EdgesBlock_TypeOf(), true);
    return ret;
  }

}
}
