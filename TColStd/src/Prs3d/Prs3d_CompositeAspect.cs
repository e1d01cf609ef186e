/*
 * Wraps the native base for composite presentation aspects and adds only type identification on
 * top of the inherited handle management. DynamicType reports the runtime native type of an
 * instance, TypeOf the static one, and DownCast converts a transient handle into this wrapper.
 */
namespace Prs3d {
using System;
using SWIG;

public class Prs3d_CompositeAspect : MMgt.MMgt_TShared {
  internal Prs3d_CompositeAspect(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_CompositeAspect_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static Prs3d_CompositeAspect DownCast(Standard.Standard_Transient T) {
    // The cast result is wrapped with ownership true, and any native error is rethrown only after
    // the wrapper exists.
    Prs3d_CompositeAspect ret = new Prs3d_CompositeAspect(OCCwrapCSharpPINVOKE.Prs3d_CompositeAspect_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Prs3d_CompositeAspect_TypeOf(), true);
    return ret;
  }

  /// <summary>
  /// Builds a new native object owned by this wrapper.
  /// </summary>
  public Prs3d_CompositeAspect() : this(OCCwrapCSharpPINVOKE.new_Prs3d_CompositeAspect(), true) {
  }

}

}
