/*
 * Wraps a native face-data object behind a managed handle and forwards each accessor to an
 * OCCwrapCSharpPINVOKE entry point. The public constructor creates a native instance and owns it;
 * the internal constructors wrap an existing pointer, and when they don't own it they keep a
 * parent object referenced. Most properties come as overload pairs: the parameterless form reads a
 * value from the native side, and the one-argument form writes it. Dispose, called directly or by
 * the finalizer, deletes the native object only when owned and then zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRBRep {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class HLRBRep_FaceData : IDisposable {
  /// <summary>
  /// Native pointer paired with this wrapper, so the wrapper stays reachable during each native
  /// call; zero after Dispose.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before deletion so a second
  /// Dispose never deletes twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal HLRBRep_FaceData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Parent is stored only for a borrowed pointer, keeping the object that owns the native memory
  /// alive as long as this wrapper.
  /// </summary>
  internal HLRBRep_FaceData(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so callers can pass null straight to native calls.
  /// </summary>
  internal static HandleRef getCPtr(HLRBRep_FaceData obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new HandleRef(null, IntPtr.Zero);
  }
  protected object swigParent;

  ~HLRBRep_FaceData() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer from both reaching the
    // delete call.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_HLRBRep_FaceData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so a disposed wrapper is never finalized
      // again.
      GC.SuppressFinalize(this);
    }
  }

public HLRBRep_FaceData() : this(OCCwrapCSharpPINVOKE.new_HLRBRep_FaceData(), true) {
  }

  /// <summary>
  /// The orientation enum is passed as its int value. After the native call, any exception the
  /// native side recorded is rethrown here as a managed exception.
  /// </summary>
  public void Set(TopoDS.TopoDS_Face FG, TopAbs.TopAbs_Orientation Or, bool Cl, int NW) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Set(swigCPtr, TopoDS.TopoDS_Face.getCPtr(FG), (int)Or, Cl, NW);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWire(int WI, int NE) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_SetWire(swigCPtr, WI, NE);
  }

  /// <summary>
  /// Indices and flags go to the native side unchanged; no range check happens in managed code.
  /// </summary>
  public void SetWEdge(int WI, int EWI, int EI, TopAbs.TopAbs_Orientation Or, bool OutL, bool Inte, bool Dble, bool IsoL) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_SetWEdge(swigCPtr, WI, EWI, EI, (int)Or, OutL, Inte, Dble, IsoL);
  }

  /// <summary>
  /// Each parameterless overload reads a native flag, and its bool overload below stores one, e.g.
  /// Selected(true) followed by Selected() returns the value kept on the native side.
  /// </summary>
  public bool Selected() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Selected__SWIG_0(swigCPtr);
    return ret;
  }

  public void Selected(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Selected__SWIG_1(swigCPtr, B);
  }

  public bool Back() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Back__SWIG_0(swigCPtr);
    return ret;
  }

  public void Back(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Back__SWIG_1(swigCPtr, B);
  }

  public bool Side() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Side__SWIG_0(swigCPtr);
    return ret;
  }

  public void Side(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Side__SWIG_1(swigCPtr, B);
  }

  public bool Closed() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Closed__SWIG_0(swigCPtr);
    return ret;
  }

  public void Closed(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Closed__SWIG_1(swigCPtr, B);
  }

  public bool Hiding() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Hiding__SWIG_0(swigCPtr);
    return ret;
  }

  public void Hiding(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Hiding__SWIG_1(swigCPtr, B);
  }

  public bool Simple() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Simple__SWIG_0(swigCPtr);
    return ret;
  }

  public void Simple(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Simple__SWIG_1(swigCPtr, B);
  }

  public bool Cut() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cut__SWIG_0(swigCPtr);
    return ret;
  }

  public void Cut(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cut__SWIG_1(swigCPtr, B);
  }

  public bool WithOutL() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_WithOutL__SWIG_0(swigCPtr);
    return ret;
  }

  public void WithOutL(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_WithOutL__SWIG_1(swigCPtr, B);
  }

  public bool Plane() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Plane__SWIG_0(swigCPtr);
    return ret;
  }

  public void Plane(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Plane__SWIG_1(swigCPtr, B);
  }

  public bool Cylinder() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cylinder__SWIG_0(swigCPtr);
    return ret;
  }

  public void Cylinder(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cylinder__SWIG_1(swigCPtr, B);
  }

  public bool Cone() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cone__SWIG_0(swigCPtr);
    return ret;
  }

  public void Cone(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Cone__SWIG_1(swigCPtr, B);
  }

  public bool Sphere() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Sphere__SWIG_0(swigCPtr);
    return ret;
  }

  public void Sphere(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Sphere__SWIG_1(swigCPtr, B);
  }

  public bool Torus() {
    bool ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Torus__SWIG_0(swigCPtr);
    return ret;
  }

  public void Torus(bool B) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Torus__SWIG_1(swigCPtr, B);
  }

  public double Size() {
    double ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Size__SWIG_0(swigCPtr);
    return ret;
  }

  public void Size(double S) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Size__SWIG_1(swigCPtr, S);
  }

  public TopAbs.TopAbs_Orientation Orientation() {
    // The native int is cast back to the enum without validation, so a value outside the enum's
    // named members still comes through.
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Orientation__SWIG_0(swigCPtr);
    return ret;
  }

  public void Orientation(TopAbs.TopAbs_Orientation O) {
    OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Orientation__SWIG_1(swigCPtr, (int)O);
  }

  public HLRAlgo.HLRAlgo_WiresBlock Wires() {
    // Constructed with ownership true, so disposing the returned block deletes its native object.
    HLRAlgo.HLRAlgo_WiresBlock ret = new HLRAlgo.HLRAlgo_WiresBlock(OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Wires(swigCPtr), true);
    return ret;
  }

  public HLRBRep_Surface Geometry() {
    // Constructed as non-owning with this as parent: the surface wrapper never deletes the native
    // surface and keeps this face data alive while it is in use.
    HLRBRep_Surface ret = new HLRBRep_Surface(OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Geometry(swigCPtr), false, this);
    return ret;
  }

  public float Tolerance() {
    float ret = OCCwrapCSharpPINVOKE.HLRBRep_FaceData_Tolerance(swigCPtr);
    return ret;
  }
}

}
