/*
 * Wraps a native context that manages what a viewer shows. It is built from a V3d_Viewer and then
 * used to display interactive objects, remove them all, refresh the viewer and collect the
 * displayed objects. Each method passes this object's handle and the native pointers of its
 * arguments to the P/Invoke layer. The constructor, Display and DisplayedObjects rethrow any
 * native error the call left pending.
 */
namespace AIS {

using System;

public class AIS_InteractiveContext : MMgt.MMgt_TShared {
  internal AIS_InteractiveContext(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The native context is created while the constructor arguments are evaluated, before the
  /// chained constructor runs. The pending-exception check therefore runs only after the wrapper
  /// already holds the new pointer.
  /// </summary>
  public AIS_InteractiveContext(V3d.V3d_Viewer MainViewer) : this(SWIG.OCCwrapCSharpPINVOKE.new_AIS_InteractiveContext(Standard.Standard_Transient.getCPtr(MainViewer)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Display(AIS_InteractiveObject anIobj, bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_Display__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anIobj), updateviewer);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAll(bool updateviewer) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_RemoveAll__SWIG_0(swigCPtr, updateviewer);
  }

  public void UpdateCurrentViewer() {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_UpdateCurrentViewer(swigCPtr);
  }

  /// <summary>
  /// The list goes across by native pointer, so results are read back through the same
  /// AIS_ListOfInteractive object, for example with Extent. A null list reaches native code as a
  /// zero pointer.
  /// </summary>
  public void DisplayedObjects(AIS_ListOfInteractive aListOfIO) {
    SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DisplayedObjects__SWIG_1(swigCPtr, AIS_ListOfInteractive.getCPtr(aListOfIO));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DynamicType(swigCPtr), true);
    return ret;
  }

  public static AIS_InteractiveContext DownCast(Standard.Standard_Transient T) {
    // The result is wrapped as owning its native memory, whatever transient T was.
    AIS_InteractiveContext ret = new AIS_InteractiveContext(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AIS_InteractiveContext_TypeOf(), true);
    return ret;
  }

}

}
