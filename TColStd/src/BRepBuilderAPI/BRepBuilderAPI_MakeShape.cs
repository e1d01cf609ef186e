/*
 * Base for builders that produce a shape. Build asks the native builder to run, and Shape returns
 * its result as a new owning TopoDS_Shape. Both are virtual so that derived algorithms can
 * substitute their own native entry points. The class has no public constructor: each derived
 * wrapper passes in its pointer upcast to this type.
 */
namespace BRepBuilderAPI {

using System;
using System.Runtime.InteropServices;

public class BRepBuilderAPI_MakeShape : BRepBuilderAPI_Command {
  private HandleRef swigCPtr;

  internal BRepBuilderAPI_MakeShape(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal BRepBuilderAPI_MakeShape(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static new HandleRef getCPtr(BRepBuilderAPI_MakeShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~BRepBuilderAPI_MakeShape() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // This delete runs only when this wrapper was created owning a plain MakeShape pointer.
          // Derived wrappers have already cleared the flag.
          SWIG.OCCwrapCSharpPINVOKE.delete_BRepBuilderAPI_MakeShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Derived builders usually run in their constructors; calling Build makes sure the native work
  /// is done before Shape is read.
  /// </summary>
  public virtual void Build() {
    SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Build(swigCPtr);
  }

  public virtual TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepBuilderAPI_MakeShape_Shape(swigCPtr), true);
    return ret;
  }

}

}
