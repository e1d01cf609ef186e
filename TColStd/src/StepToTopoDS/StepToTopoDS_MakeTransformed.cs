/*
 * Forwards transformation work to one native object held in swigCPtr. Compute takes either a pair
 * of axis placements or a single Cartesian transformation operator and reports success as a bool.
 * Transformation returns a gp_Trsf wrapper that owns its native object. Transform and
 * TranslateMappedItem send shapes and mapped items to the same native object. Ownership and
 * disposal follow the same pattern as the other wrappers: the public constructor owns, and Dispose
 * deletes once.
 */
namespace StepToTopoDS {
public class StepToTopoDS_MakeTransformed : StepToTopoDS_Root {
  /// <summary>
  /// Native address of this object as its own type; the base StepToTopoDS_Root receives the upcast
  /// address.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(StepToTopoDS_MakeTransformed obj) {
    if (object.ReferenceEquals(obj,null))
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero); 

    return obj.swigCPtr;
  }

  internal StepToTopoDS_MakeTransformed(global::System.IntPtr cPtr, bool cMemoryOwn) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal StepToTopoDS_MakeTransformed(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : 
      base(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  ~StepToTopoDS_MakeTransformed() {
    Dispose();
  }

  /// <summary>
  /// Resetting the ownership flag and the pointer makes repeated calls, including the finalizer
  /// after an explicit Dispose, skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_StepToTopoDS_MakeTransformed(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public StepToTopoDS_MakeTransformed() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepToTopoDS_MakeTransformed(), true) {
  }

  public bool Compute(StepGeom.StepGeom_Axis2Placement3d Origin, StepGeom.StepGeom_Axis2Placement3d Target) {
    // Both placements are passed as Standard_Transient handles, so a null argument reaches native
    // code as a zero pointer.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Compute__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(Origin), Standard.Standard_Transient.getCPtr(Target));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Compute(StepGeom.StepGeom_CartesianTransformationOperator3d Operator) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Compute__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(Operator));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public gp.gp_Trsf Transformation() {
    // The gp_Trsf wrapper owns its native object (true); this method does not check
    // SWIGPendingException.
    gp.gp_Trsf ret = new gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Transformation(swigCPtr), true);
    return ret;
  }

  public bool Transform(ref TopoDS.TopoDS_Shape shape)
  {
      // Only the shape's native handle is passed, and this method never assigns to the ref
      // parameter.
      bool ret = SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_Transform(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(shape));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

  public TopoDS.TopoDS_Shape TranslateMappedItem(StepRepr.StepRepr_MappedItem mapit, Transfer.Transfer_TransientProcess TP) {
    // Both arguments go down as transient handles; the resulting shape wrapper owns its native
    // object.
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.StepToTopoDS_MakeTransformed_TranslateMappedItem(swigCPtr, Standard.Standard_Transient.getCPtr(mapit), Standard.Standard_Transient.getCPtr(TP)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
