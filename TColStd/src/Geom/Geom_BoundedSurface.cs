/*
 * Wraps a native surface under Geom_Surface and exposes only type queries. The pointer passes to
 * the base unchanged, and DynamicType, DownCast and TypeOf each wrap the native result in a new
 * owning object.
 */
namespace Geom {

using System;

public class Geom_BoundedSurface : Geom_Surface {
  internal Geom_BoundedSurface(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, adding nothing to the base's release hook.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Geom_BoundedSurface DownCast(Standard.Standard_Transient T) {
    // T maps to a zero handle when null; an exception recorded natively is rethrown here.
    Geom_BoundedSurface ret = new Geom_BoundedSurface(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Geom_BoundedSurface_TypeOf(), true);
    return ret;
  }

}

}
