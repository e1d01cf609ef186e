/*
 * Wraps a native vertex-with-colour object for C#. The wrapper keeps its own native pointer, and
 * the base Graphic3d_Vertex receives the same object upcast to its base pointer. Constructors,
 * colour access and copying each forward to a native entry point, and calls that can fail on the
 * native side check for a pending exception afterwards. Dispose releases the native object once,
 * then hands over to the base.
 */
namespace Graphic3d {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class Graphic3d_VertexC : Graphic3d_Vertex {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by Graphic3d_VertexCUpcast, while swigCPtr keeps the
  /// unconverted pointer used by this class's own native calls.
  /// </summary>
  internal Graphic3d_VertexC(IntPtr cPtr, bool cMemoryOwn) : base (OCCwrapCSharpPINVOKE.Graphic3d_VertexCUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Graphic3d_VertexC(IntPtr cPtr, bool cMemoryOwn, Object Parent) : base (OCCwrapCSharpPINVOKE.Graphic3d_VertexCUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Graphic3d_VertexC obj) {
    // A null wrapper maps to a zero pointer, so native calls receive a null pointer instead of C#
    // throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_VertexC() {
Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // Ownership is cleared before the delete, so a second Dispose or a later finalizer run skips
      // the delete.
      if(swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Graphic3d_VertexC(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Graphic3d_VertexC() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexC__SWIG_0(), true) {
  }

  public Graphic3d_VertexC(double AX, double AY, double AZ, Quantity.Quantity_Color AColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexC__SWIG_1(AX, AY, AZ, Quantity.Quantity_Color.getCPtr(AColor)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_VertexC(Graphic3d_Vertex APoint, Quantity.Quantity_Color AColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexC__SWIG_2(Graphic3d_Vertex.getCPtr(APoint), Quantity.Quantity_Color.getCPtr(AColor)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(Quantity.Quantity_Color ColorNew) {
    OCCwrapCSharpPINVOKE.Graphic3d_VertexC_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(ColorNew));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color Color() {
    // The returned colour wrapper is marked as owning its native object.
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_VertexC_Color(swigCPtr), true);
    return ret;
  }

  public Graphic3d_VertexC MakeCopy() {
    Graphic3d_VertexC ret = new Graphic3d_VertexC(OCCwrapCSharpPINVOKE.Graphic3d_VertexC_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public Graphic3d_VertexC Ptr;

    public CRef(Graphic3d_VertexC ptr)
    {
      Ptr = ptr;
    }

    public Graphic3d_VertexC AsReference() {
      return Ptr;
    }

    /// <summary>
    /// Unlike AsReference, which shares this wrapper, this creates an independent native object
    /// through MakeCopy; it throws NullReferenceException when Ptr is null.
    /// </summary>
    public Graphic3d_VertexC AsCopy() {
      return Ptr.MakeCopy();
    }
  }
}

}
