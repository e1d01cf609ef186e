/*
 * Proxy for a native composite surface that derives from the surface proxy and adds only its own
 * type identity: DynamicType, a checked DownCast and the static TypeOf.
 */
namespace ShapeExtend {

using System;

public class ShapeExtend_CompositeSurface : Geom.Geom_Surface {
  internal ShapeExtend_CompositeSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  public static ShapeExtend_CompositeSurface DownCast(Standard.Standard_Transient T) {
    // The cast accepts any Standard_Transient, and a null T arrives natively as a zero pointer.
    ShapeExtend_CompositeSurface ret = new ShapeExtend_CompositeSurface(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeExtend_CompositeSurface_TypeOf(), true);
    return ret;
  }

}

}
