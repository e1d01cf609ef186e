/*
 * Offers static conversions from a general shape wrapper to typed edge and shell wrappers. Each
 * passes the shape's native pointer to the matching conversion, wraps the returned pointer in a
 * new wrapper that owns it, and throws any exception the native side left pending. The class
 * itself also owns and deletes a native instance, like the other wrappers.
 */
namespace TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopoDS(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TopoDS obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public static TopoDS_Edge ToEdge(TopoDS_Shape S) {
    TopoDS_Edge ret = new TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToEdge(TopoDS_Shape.getCPtr(S)), true);
    // A native failure is recorded rather than thrown across the boundary. Checking here turns it
    // into a managed exception before the result is returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TopoDS_Shell ToShell(TopoDS_Shape S) {
    TopoDS_Shell ret = new TopoDS_Shell(SWIG.OCCwrapCSharpPINVOKE.TopoDS_ToShell(TopoDS_Shape.getCPtr(S)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
