/*
 * Wraps a native VRML writer for .NET and manages the lifetime of the native object it points to.
 * A writer is configured through the Set methods (deflection, representation and per-material
 * colour, transparency and shininess), queried through the Get methods, and Write then sends a
 * shape to a file path on the native side. swigCPtr holds the native pointer and swigCMemOwn
 * records whether this wrapper deletes it; Dispose and the finalizer share that state, so the
 * native delete runs at most once. Calls that pass managed objects rethrow any exception recorded
 * during the native call.
 */
namespace VrmlAPI {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

public class VrmlAPI_Writer : IDisposable {
  /// <summary>
  /// Native pointer for this wrapper; Dispose resets it to IntPtr.Zero, after which calls pass a
  /// zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper owns the native writer; Dispose deletes the native object only in that
  /// case.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, so the parent object stays reachable while this wrapper is
  /// in use.
  /// </summary>
  protected object swigParent;

  internal VrmlAPI_Writer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal VrmlAPI_Writer(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(VrmlAPI_Writer obj) {
    // A null wrapper maps to a zero handle, so native calls receive a null pointer rather than a
    // NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// If Dispose was never called, the garbage collector runs it from here, which still deletes an
  /// owned native writer.
  /// </summary>
  ~VrmlAPI_Writer() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock serialises concurrent Dispose calls on the same object.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before the delete, so a second Dispose finds false and cannot delete the
          // native writer twice.
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_VrmlAPI_Writer(swigCPtr);
        }
        // The handle is cleared for non-owning wrappers too, so later calls no longer reach the
        // native object.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // With the native side released, the finalizer is no longer needed, and suppressing it stops
      // Dispose from running again from the finalizer.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Creates a native writer and marks this wrapper as its owner.
  /// </summary>
  public VrmlAPI_Writer() : this(OCCwrapCSharpPINVOKE.new_VrmlAPI_Writer(), true) {
  }

  public void ResetToDefaults() {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_ResetToDefaults(swigCPtr);
  }

  public void SetDeflection(double aDef) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetDeflection(swigCPtr, aDef);
  }

  /// <summary>
  /// The enum is sent as its int value and GetRepresentation casts the native int back, so both
  /// sides must share the same numbering.
  /// </summary>
  public void SetRepresentation(VrmlAPI_RepresentationOfShape aRep) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetRepresentation(swigCPtr, (int)aRep);
  }

  /// <summary>
  /// This and the following Set...ToMaterial methods pass aMaterial and the value through native
  /// pointers, then rethrow any native exception.
  /// </summary>
  public void SetTransparencyToMaterial(Vrml.Vrml_Material aMaterial, double aTransparency) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetTransparencyToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), aTransparency);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetShininessToMaterial(Vrml.Vrml_Material aMaterial, double aShininess) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetShininessToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), aShininess);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetAmbientColorToMaterial(Vrml.Vrml_Material aMaterial, Quantity.Quantity_HArray1OfColor Color) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetAmbientColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), Standard.Standard_Transient.getCPtr(Color));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDiffuseColorToMaterial(Vrml.Vrml_Material aMaterial, Quantity.Quantity_HArray1OfColor Color) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetDiffuseColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), Standard.Standard_Transient.getCPtr(Color));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetSpecularColorToMaterial(Vrml.Vrml_Material aMaterial, Quantity.Quantity_HArray1OfColor Color) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetSpecularColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), Standard.Standard_Transient.getCPtr(Color));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetEmissiveColorToMaterial(Vrml.Vrml_Material aMaterial, Quantity.Quantity_HArray1OfColor Color) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_SetEmissiveColorToMaterial(swigCPtr, Standard.Standard_Transient.getCPtr(aMaterial), Standard.Standard_Transient.getCPtr(Color));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public VrmlAPI_RepresentationOfShape GetRepresentation() {
    VrmlAPI_RepresentationOfShape ret = (VrmlAPI_RepresentationOfShape)OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetRepresentation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This and each of the following Get...Material calls wrap the native result in a new owning
  /// Vrml_Material proxy, so two calls return distinct managed objects.
  /// </summary>
  public Vrml.Vrml_Material GetFrontMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetFrontMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetPointsMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetPointsMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetUisoMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetUisoMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetVisoMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetVisoMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetLineMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetLineMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetWireMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetWireMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetFreeBoundsMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetFreeBoundsMaterial(swigCPtr), true);
    return ret;
  }

  public Vrml.Vrml_Material GetUnfreeBoundsMaterial() {
    Vrml.Vrml_Material ret = new Vrml.Vrml_Material(OCCwrapCSharpPINVOKE.VrmlAPI_Writer_GetUnfreeBoundsMaterial(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// aFile is passed to the native side as a string; this form uses native overload 0 with
  /// aVersion, while the two-argument Write uses overload 1 and passes no version.
  /// </summary>
  public void Write(TopoDS.TopoDS_Shape aShape, string aFile, int aVersion) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_Write__SWIG_0(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape), aFile, aVersion);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Write(TopoDS.TopoDS_Shape aShape, string aFile) {
    OCCwrapCSharpPINVOKE.VrmlAPI_Writer_Write__SWIG_1(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(aShape), aFile);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
}
}
