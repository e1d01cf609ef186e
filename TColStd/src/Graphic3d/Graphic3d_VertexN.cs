/*
 * Wraps a native vertex that carries a normal and extends the managed Graphic3d_Vertex wrapper.
 * The derived pointer is kept here, and the base receives an upcast pointer for its own calls.
 * Dispose deletes through the derived native delete, resets this handle, and then lets the base
 * finish. Normals can be set or read as three doubles, with an optional normalise flag.
 */
namespace Graphic3d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Graphic3d_VertexN : Graphic3d_Vertex {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted to its own type, because the base-class address may differ
  /// from the derived one. This class keeps the original pointer for its own native calls.
  /// </summary>
  internal Graphic3d_VertexN(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Graphic3d_VertexNUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Graphic3d_VertexN(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Graphic3d_VertexNUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }  

  /// <summary>
  /// This hides the base getCPtr, so callers holding a Graphic3d_VertexN get the derived pointer
  /// rather than the upcast one.
  /// </summary>
  internal new static HandleRef getCPtr(Graphic3d_VertexN obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_VertexN() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // The inherited ownership flag is cleared before base.Dispose runs, so the native object is
      // deleted here through the derived delete call.
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Graphic3d_VertexN(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Graphic3d_VertexN() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexN__SWIG_0(), true) {
  }

  public Graphic3d_VertexN(double AX, double AY, double AZ, double ANX, double ANY, double ANZ, bool FlagNormalise) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexN__SWIG_1(AX, AY, AZ, ANX, ANY, ANZ, FlagNormalise), true) {
  }

  /// <summary>
  /// This overload omits the normalise flag and calls a separate native constructor instead of
  /// passing a value for it.
  /// </summary>
  public Graphic3d_VertexN(double AX, double AY, double AZ, double ANX, double ANY, double ANZ) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexN__SWIG_2(AX, AY, AZ, ANX, ANY, ANZ), true) {
  }

  public Graphic3d_VertexN(Graphic3d_Vertex APoint, Graphic3d_Vector AVector, bool FlagNormalise) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexN__SWIG_3(Graphic3d_Vertex.getCPtr(APoint), Graphic3d_Vector.getCPtr(AVector), FlagNormalise), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_VertexN(Graphic3d_Vertex APoint, Graphic3d_Vector AVector) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexN__SWIG_4(Graphic3d_Vertex.getCPtr(APoint), Graphic3d_Vector.getCPtr(AVector)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNormal(double NXnew, double NYnew, double NZnew, bool FlagNormalise) {
    OCCwrapCSharpPINVOKE.Graphic3d_VertexN_SetNormal__SWIG_0(swigCPtr, NXnew, NYnew, NZnew, FlagNormalise);
  }

  public void SetNormal(double NXnew, double NYnew, double NZnew) {
    OCCwrapCSharpPINVOKE.Graphic3d_VertexN_SetNormal__SWIG_1(swigCPtr, NXnew, NYnew, NZnew);
  }

  /// <summary>
  /// The three components of the normal are written into the ref arguments, and any native failure
  /// is rethrown afterwards.
  /// </summary>
  public void Normal(ref double ANX, ref double ANY, ref double ANZ) {
    OCCwrapCSharpPINVOKE.Graphic3d_VertexN_Normal(swigCPtr, ref ANX, ref ANY, ref ANZ);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_VertexN MakeCopy() {
    Graphic3d_VertexN ret = new Graphic3d_VertexN(OCCwrapCSharpPINVOKE.Graphic3d_VertexN_MakeCopy(swigCPtr), true);
    return ret;
  }

/// <summary>
/// This hides the base CRef so that AsReference and AsCopy return Graphic3d_VertexN.
/// </summary>
public new struct CRef {
  public Graphic3d_VertexN Ptr;
  public CRef(Graphic3d_VertexN ptr) { Ptr = ptr; }
  public Graphic3d_VertexN AsReference() { return Ptr; }
  public Graphic3d_VertexN AsCopy() { return Ptr.MakeCopy(); }
}


}

}
