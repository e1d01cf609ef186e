/*
 * Wraps a native outliner object that is reached through a pointer, and forwards each call through
 * the interop layer. The constructors create a native object that this wrapper owns, optionally
 * seeded with an original shape and an outlined shape. Setters pass shapes to the native side.
 * Getters return wrappers around shapes and data held natively. Fill runs the native computation
 * with a projector, a shape-tool map and an iso count. After most native calls, any pending native
 * exception is rethrown as a managed one.
 */
namespace HLRTopoBRep {
using System;

public class HLRTopoBRep_OutLiner : MMgt.MMgt_TShared {
  internal HLRTopoBRep_OutLiner(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so this class adds no cleanup of its own.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();

  }

  public HLRTopoBRep_OutLiner() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_OutLiner__SWIG_0(), true) {
  }

  public HLRTopoBRep_OutLiner(TopoDS.TopoDS_Shape OriSh) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_OutLiner__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(OriSh)), true) {
    // A native failure during construction is only stored as pending, and it surfaces here after
    // the base constructor has already wrapped the pointer.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRTopoBRep_OutLiner(TopoDS.TopoDS_Shape OriS, TopoDS.TopoDS_Shape OutS) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_OutLiner__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(OriS), TopoDS.TopoDS_Shape.getCPtr(OutS)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OriginalShape(TopoDS.TopoDS_Shape OriS) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OriginalShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OriS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape.CRef OriginalShape() {
    // Ownership is false, so the returned wrapper will not free the native shape, and this
    // outliner is passed in along with it.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OriginalShape__SWIG_1(swigCPtr), false, this);
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public void OutLinedShape(TopoDS.TopoDS_Shape OutS) {
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OutLinedShape__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(OutS));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TopoDS.TopoDS_Shape.CRef OutLinedShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_OutLinedShape__SWIG_1(swigCPtr), false, this);
    return new TopoDS.TopoDS_Shape.CRef(ret);
  }

  public HLRTopoBRep_Data DataStructure() {
    HLRTopoBRep_Data ret = new HLRTopoBRep_Data(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_DataStructure(swigCPtr), false, this);
    return ret;
  }

  public void Fill(HLRAlgo.HLRAlgo_Projector P, SWIG.SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool MST, int nbIso) {
    // nbIso is forwarded unchanged, and a native error raised during Fill is rethrown right after
    // the call.
    SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_Fill(swigCPtr, HLRAlgo.HLRAlgo_Projector.getCPtr(P), SWIG.SWIGTYPE_p_BRepTopAdaptor_MapOfShapeTool.getCPtr(MST), nbIso);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override Standard.Standard_Type DynamicType() {
    // Unlike the shape getters, this type wrapper owns its native object.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new HLRTopoBRep_OutLiner DownCast(Standard.Standard_Transient T) {
    HLRTopoBRep_OutLiner ret = new HLRTopoBRep_OutLiner(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_OutLiner_TypeOf(), true);
    return ret;
  }

}

}
