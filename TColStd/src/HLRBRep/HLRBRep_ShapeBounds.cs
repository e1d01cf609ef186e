/*
 * Wraps a native record that links an HLRTopoBRep_OutLiner with an iso count and six integer
 * bounds for vertices, edges and faces. The constructors and setters forward values and object
 * handles to native code, and getters wrap what comes back. Sizes and Bounds return several values
 * at once by writing through ref parameters. Min/max data is handled only as a raw IntPtr, with no
 * wrapper and no ownership on the .NET side.
 */
namespace HLRBRep {

using System;
using System.Runtime.InteropServices;

/**
 * Holds a shape and the bounds<p>
 * of its vertices, edges and faces.
 */
public class HLRBRep_ShapeBounds : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared by Dispose before the native delete, so that delete happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for non-owning wrappers, such as elements returned by HLRBRep_SeqOfShapeBounds, so
  /// their owner stays reachable.
  /// </summary>
  protected object swigParent;

  internal HLRBRep_ShapeBounds(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal HLRBRep_ShapeBounds(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (cMemoryOwn == false) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(HLRBRep_ShapeBounds obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~HLRBRep_ShapeBounds() {
    Dispose();
  }

/// <summary>
/// Deletes the native object.
/// </summary>

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_ShapeBounds(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public HLRBRep_ShapeBounds() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_ShapeBounds__SWIG_0(), true) {
  }

  /// <summary>
  /// S and SData are passed by their Standard_Transient handles, so a null argument becomes a zero
  /// pointer.
  /// </summary>
  public HLRBRep_ShapeBounds(HLRTopoBRep.HLRTopoBRep_OutLiner S, MMgt.MMgt_TShared SData, int nbIso, int V1, int V2, int E1, int E2, int F1, int F2) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_ShapeBounds__SWIG_1(Standard.Standard_Transient.getCPtr(S), Standard.Standard_Transient.getCPtr(SData), nbIso, V1, V2, E1, E2, F1, F2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRBRep_ShapeBounds(HLRTopoBRep.HLRTopoBRep_OutLiner S, int nbIso, int V1, int V2, int E1, int E2, int F1, int F2) : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_ShapeBounds__SWIG_2(Standard.Standard_Transient.getCPtr(S), nbIso, V1, V2, E1, E2, F1, F2), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Translate(int NV, int NE, int NF) {
    // Translate forwards the three counts without checking for a pending exception.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Translate(swigCPtr, NV, NE, NF);
  }

  public void Shape(HLRTopoBRep.HLRTopoBRep_OutLiner S) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Shape__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(S));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public HLRTopoBRep.HLRTopoBRep_OutLiner Shape() {
    // Each call returns a new owning OutLiner wrapper, so two calls yield two distinct .NET
    // objects.
    HLRTopoBRep.HLRTopoBRep_OutLiner ret = new HLRTopoBRep.HLRTopoBRep_OutLiner(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Shape__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void ShapeData(MMgt.MMgt_TShared SD) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_ShapeData__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(SD));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public MMgt.MMgt_TShared ShapeData() {
    // Like Shape(), this returns a fresh wrapper that owns its pointer.
    MMgt.MMgt_TShared ret = new MMgt.MMgt_TShared(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_ShapeData__SWIG_1(swigCPtr), true);
    return ret;
  }

  public void NbOfIso(int nbIso) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_NbOfIso__SWIG_0(swigCPtr, nbIso);
  }

  public int NbOfIso() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_NbOfIso__SWIG_1(swigCPtr);
    return ret;
  }

  public void Sizes(ref int NV, ref int NE, ref int NF) {
    // The ref arguments are filled by native code; C# requires callers to initialize them before
    // the call.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Sizes(swigCPtr, ref NV, ref NE, ref NF);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Bounds(ref int V1, ref int V2, ref int E1, ref int E2, ref int F1, ref int F2) {
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_Bounds(swigCPtr, ref V1, ref V2, ref E1, ref E2, ref F1, ref F2);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void UpdateMinMax(IntPtr TotMinMax) {
    // TotMinMax is forwarded unchanged, and the memory it points to stays under the caller's
    // control.
    SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_UpdateMinMax(swigCPtr, TotMinMax);
  }

  public IntPtr MinMax() {
    // The raw pointer is returned as is, with nothing here that frees it.
    IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_ShapeBounds_MinMax(swigCPtr);
    return ret;
  }

}

}
