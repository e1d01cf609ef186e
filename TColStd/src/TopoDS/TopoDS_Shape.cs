/*
 * Base wrapper for native shapes. It owns or borrows a native shape pointer and exposes the
 * shape's type, orientation and location, plus a copy. Subclasses pass it an upcast pointer and
 * keep their own, and their Dispose clears the shared ownership flag before calling this Dispose.
 * CRef lets a caller choose between sharing the wrapper and taking a copy.
 */
namespace TopoDS {

using System;
using System.Runtime.InteropServices;

public class TopoDS_Shape : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopoDS_Shape(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal TopoDS_Shape(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) swigParent = Parent;
  }

  internal static HandleRef getCPtr(TopoDS_Shape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~TopoDS_Shape() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_TopoDS_Shape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public TopoDS_Shape() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopoDS_Shape(), true) {
  }

  public TopAbs.TopAbs_ShapeEnum ShapeType() {
    // The native call returns an integer that is cast directly to the enum, so the enum's values
    // must match the native numbering.
    TopAbs.TopAbs_ShapeEnum ret = (TopAbs.TopAbs_ShapeEnum)SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_ShapeType(swigCPtr);
    return ret;
  }

  public TopAbs.TopAbs_Orientation Orientation() {
    TopAbs.TopAbs_Orientation ret = (TopAbs.TopAbs_Orientation)SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Orientation(swigCPtr);
    return ret;
  }

  public TopLoc.TopLoc_Location Location() {
    // Each call builds a new owning Location wrapper, so callers should dispose of it.
    TopLoc.TopLoc_Location ret = new TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_Location(swigCPtr), true);
    return ret;
  }

  public TopoDS_Shape MakeCopy() {
    TopoDS_Shape ret = new TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.TopoDS_Shape_MakeCopy(swigCPtr), true);
    return ret;
  }

  public struct CRef {
    public TopoDS_Shape Ptr;
    public CRef(TopoDS_Shape ptr) {Ptr = ptr;}
    public TopoDS_Shape AsReference()  {return Ptr;}
    /// <summary>
    /// Allocates a new native copy through MakeCopy, whereas AsReference shares Ptr. A null Ptr
    /// throws NullReferenceException here.
    /// </summary>
    public TopoDS_Shape AsCopy()       {return Ptr.MakeCopy();}
  }

}

}
