/*
 * Wraps a native vertex that carries a color on top of the Graphic3d_VertexN data. It keeps its
 * own raw pointer while passing an upcast pointer to the base. Construction, color access and
 * copying all go through OCCwrapCSharpPINVOKE, and disposal runs this class's native delete before
 * the base's cleanup. CRef lets callers choose between sharing the wrapper and taking an
 * independent copy.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace Graphic3d {
public class Graphic3d_VertexNC
 : Graphic3d_VertexN {
  /// <summary>
  /// This is the raw pointer for this class. The base class holds the separate pointer produced by
  /// Graphic3d_VertexNCUpcast.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is given the result of Graphic3d_VertexNCUpcast(cPtr), while this class stores cPtr
  /// unchanged. Base-class calls and this class's calls may therefore use different pointer values.
  /// </summary>
  internal Graphic3d_VertexNC(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Graphic3d_VertexNCUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Graphic3d_VertexNC(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Graphic3d_VertexNCUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Graphic3d_VertexNC obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Graphic3d_VertexNC() {
    Dispose();
  }

  /// <summary>
  /// Runs under a lock on this object. The inherited ownership flag is cleared before the native
  /// delete, so a second Dispose or the finalizer cannot delete again. The handle is then zeroed,
  /// finalization is suppressed, and base.Dispose runs last, inside the same lock.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        OCCwrapCSharpPINVOKE.delete_Graphic3d_VertexNC(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Graphic3d_VertexNC() : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexNC__SWIG_0(), true) {
  }

  /// <summary>
  /// FlagNormalise is passed straight to the native constructor along with the position, normal
  /// components and color handle.
  /// </summary>
  public Graphic3d_VertexNC(double AX, double AY, double AZ, double ANX, double ANY, double ANZ, Quantity.Quantity_Color AColor, bool FlagNormalise) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexNC__SWIG_1(AX, AY, AZ, ANX, ANY, ANZ, Quantity.Quantity_Color.getCPtr(AColor), FlagNormalise), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_VertexNC(double AX, double AY, double AZ, double ANX, double ANY, double ANZ, Quantity.Quantity_Color AColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexNC__SWIG_2(AX, AY, AZ, ANX, ANY, ANZ, Quantity.Quantity_Color.getCPtr(AColor)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_VertexNC(Graphic3d_Vertex APoint, Graphic3d_Vector AVector, Quantity.Quantity_Color AColor, bool FlagNormalise) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexNC__SWIG_3(Graphic3d_Vertex.getCPtr(APoint), Graphic3d_Vector.getCPtr(AVector), Quantity.Quantity_Color.getCPtr(AColor), FlagNormalise), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Graphic3d_VertexNC(Graphic3d_Vertex APoint, Graphic3d_Vector AVector, Quantity.Quantity_Color AColor) : this(OCCwrapCSharpPINVOKE.new_Graphic3d_VertexNC__SWIG_4(Graphic3d_Vertex.getCPtr(APoint), Graphic3d_Vector.getCPtr(AVector), Quantity.Quantity_Color.getCPtr(AColor)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetColor(Quantity.Quantity_Color ColorNew) {
    OCCwrapCSharpPINVOKE.Graphic3d_VertexNC_SetColor(swigCPtr, Quantity.Quantity_Color.getCPtr(ColorNew));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public Quantity.Quantity_Color Color() {
    Quantity.Quantity_Color tmpRet = new Quantity.Quantity_Color(OCCwrapCSharpPINVOKE.Graphic3d_VertexNC_Color(swigCPtr), true);
    return tmpRet;
  }

  /// <summary>
  /// Returns a new owning wrapper around the pointer from the native copy call, so later changes to
  /// either vertex affect only that one.
  /// </summary>
  public Graphic3d_VertexNC MakeCopy() {
    Graphic3d_VertexNC tmpRet = new Graphic3d_VertexNC(OCCwrapCSharpPINVOKE.Graphic3d_VertexNC_MakeCopy(swigCPtr), true);
    return tmpRet;
  }

  /// <summary>
  /// AsReference returns the same wrapper, so the native vertex is shared. AsCopy goes through
  /// MakeCopy and returns a separate object. On a default CRef, Ptr is null and AsCopy throws
  /// NullReferenceException.
  /// </summary>
  public struct CRef {
    public Graphic3d_VertexNC Ptr;
    public CRef(Graphic3d_VertexNC ptr) => Ptr = ptr;
    public Graphic3d_VertexNC AsReference() => Ptr;
    public Graphic3d_VertexNC AsCopy() => Ptr.MakeCopy();
  }
}
}
