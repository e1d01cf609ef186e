/*
 * Wraps a native array of representation items whose bounds are fixed at construction, so managed
 * code can build, read and replace the items a representation holds. Every call passes this
 * wrapper's native pointer, and the native pointers of any item arguments, to the interop layer.
 * Calls that take handle arguments then rethrow any exception the native side left pending. Item
 * accessors return fresh owning wrappers, while Array1 and ChangeArray1 return non-owning views of
 * the underlying storage.
 */
namespace StepRepr {
using System;

public class StepRepr_HArray1OfRepresentationItem : MMgt.MMgt_TShared {
  /// <summary>
  /// Adopts an existing native pointer. cMemoryOwn decides whether disposing this wrapper releases
  /// the native object, so the public constructors pass true for the arrays they create.
  /// </summary>
  internal StepRepr_HArray1OfRepresentationItem(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public StepRepr_HArray1OfRepresentationItem(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfRepresentationItem__SWIG_0(Low, Up), true) {
  }

  /// <summary>
  /// Like the two-bound form, but also passes V as the initial item. The pending check runs after
  /// the base constructor, so a native failure surfaces as a managed exception.
  /// </summary>
  public StepRepr_HArray1OfRepresentationItem(int Low, int Up, StepRepr_RepresentationItem V) : this(SWIG.OCCwrapCSharpPINVOKE.new_StepRepr_HArray1OfRepresentationItem__SWIG_1(Low, Up, Standard.Standard_Transient.getCPtr(V)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Init(StepRepr_RepresentationItem V) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Length() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Length(swigCPtr);
    return ret;
  }

  public int Lower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Lower(swigCPtr);
    return ret;
  }

  public int Upper() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Upper(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper does no range check of its own. Index goes to the native side as given, and any
  /// failure there comes back through the pending-exception check that follows.
  /// </summary>
  public void SetValue(int Index, StepRepr_RepresentationItem Value) {
    SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_SetValue(swigCPtr, Index, Standard.Standard_Transient.getCPtr(Value));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new owning wrapper around the returned handle, so two calls for the same
  /// index give two distinct managed objects.
  /// </summary>
  public StepRepr_RepresentationItem Value(int Index) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Value(swigCPtr, Index), true);
    return ret;
  }

  public StepRepr_RepresentationItem ChangeValue(int Index) {
    StepRepr_RepresentationItem ret = new StepRepr_RepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_ChangeValue(swigCPtr, Index), true);
    return ret;
  }

  /// <summary>
  /// The view is wrapped with cMemoryOwn false, so disposing it does not free the storage, and this
  /// array is passed along with it.
  /// </summary>
  public StepRepr_Array1OfRepresentationItem Array1() {
    StepRepr_Array1OfRepresentationItem ret = new StepRepr_Array1OfRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_Array1(swigCPtr), false, this);
    return ret;
  }

  public StepRepr_Array1OfRepresentationItem ChangeArray1() {
    StepRepr_Array1OfRepresentationItem ret = new StepRepr_Array1OfRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_ChangeArray1(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_DynamicType(swigCPtr), true);
    return ret;
  }

  public static new StepRepr_HArray1OfRepresentationItem DownCast(Standard.Standard_Transient T) {
    StepRepr_HArray1OfRepresentationItem ret = new StepRepr_HArray1OfRepresentationItem(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.StepRepr_HArray1OfRepresentationItem_TypeOf(), true);
    return ret;
  }

}

}
