/*
 * Wraps a native location object. Each instance owns or borrows one native pointer, and its
 * methods forward to native calls. Those calls either return a plain value or return a new
 * location wrapper that owns the returned pointer. Methods that take another location, and the
 * transformation constructor, rethrow a pending native exception after the call. The nested CRef
 * struct lets a caller either share one wrapper or take a separate one made by MakeCopy.
 */
using System;
using System.Runtime.InteropServices;

namespace TopLoc {

public class TopLoc_Location : IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected object swigParent;

  internal TopLoc_Location(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal TopLoc_Location(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    
        if (!cMemoryOwn) {
          swigParent = Parent;
        }
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TopLoc_Location obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }



  ~TopLoc_Location() {
    Dispose();
  }

  /// <summary>
  /// Frees the native object only if owned, and zeroes the handle so later calls are no-ops.
  /// </summary>
  public virtual void Dispose() {
  lock(this) {
    if(swigCPtr.Handle != IntPtr.Zero) {
      if (swigCMemOwn) {
        swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_TopLoc_Location(swigCPtr);
      }
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
    }
    GC.SuppressFinalize(this);
  }
  }

  public TopLoc_Location() : this(SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Location__SWIG_0(), true) {
  }

  /// <summary>
  /// The exception check runs after the chained constructor has already taken ownership of the
  /// returned pointer.
  /// </summary>
  public TopLoc_Location(global::gp.gp_Trsf T) : this(SWIG.OCCwrapCSharpPINVOKE.new_TopLoc_Location__SWIG_1(global::gp.gp_Trsf.getCPtr(T)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsIdentity() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsIdentity(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns nothing, so its only effect is on the native object behind this wrapper. Any holder of
  /// the same wrapper, such as a CRef from AsReference, sees that change.
  /// </summary>
  public void Identity() {
    SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Identity(swigCPtr);
  }

  public int FirstPower() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_FirstPower(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call yields a distinct managed wrapper, so comparing results with == compares wrappers,
  /// not locations. Use IsEqual to compare locations.
  /// </summary>
  public global::TopLoc.TopLoc_Location NextLocation() {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_NextLocation(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Returns a gp_Trsf wrapper that owns the returned pointer and must be disposed separately from
  /// this location.
  /// </summary>
  public global::gp.gp_Trsf Transformation() {
    global::gp.gp_Trsf ret = new global::gp.gp_Trsf(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Transformation(swigCPtr), true);
    return ret;
  }

  public global::TopLoc.TopLoc_Location Inverted() {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Inverted(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Neither operand wrapper changes on the managed side, and the result is a new owning wrapper. A
  /// null Other is sent as a zero pointer.
  /// </summary>
  public global::TopLoc.TopLoc_Location Multiplied(global::TopLoc.TopLoc_Location Other) {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Multiplied(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::TopLoc.TopLoc_Location Divided(global::TopLoc.TopLoc_Location Other) {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Divided(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public global::TopLoc.TopLoc_Location Predivided(global::TopLoc.TopLoc_Location Other) {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Predivided(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Other)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// pwr is forwarded unchanged, including zero and negative values, with no managed range check.
  /// </summary>
  public global::TopLoc.TopLoc_Location Powered(int pwr) {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_Powered(swigCPtr, pwr), true);
    return ret;
  }

  /// <summary>
  /// Upper is passed straight to native code. This class does not override GetHashCode, so .NET
  /// hashed collections still key on wrapper identity.
  /// </summary>
  public int HashCode(int Upper) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_HashCode(swigCPtr, Upper);
    return ret;
  }

  /// <summary>
  /// Equals is not overridden, so only this method and IsDifferent compare the native locations.
  /// </summary>
  public bool IsEqual(global::TopLoc.TopLoc_Location Other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsEqual(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDifferent(global::TopLoc.TopLoc_Location Other) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_IsDifferent(swigCPtr, TopLoc.TopLoc_Location.getCPtr(Other));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new wrapper owning the returned pointer, with a lifetime separate from this wrapper.
  /// CRef.AsCopy relies on it.
  /// </summary>
  public global::TopLoc.TopLoc_Location MakeCopy() {
    global::TopLoc.TopLoc_Location ret = new global::TopLoc.TopLoc_Location(SWIG.OCCwrapCSharpPINVOKE.TopLoc_Location_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A default CRef has a null Ptr. AsReference then returns null, while AsCopy throws
  /// NullReferenceException.
  /// </summary>
  public struct CRef {
    public TopLoc_Location Ptr;

    /// <summary>
    /// Chaining to this() zero-initialises the struct before Ptr is assigned.
    /// </summary>
    public CRef(TopLoc_Location ptr) : this() {
      Ptr = ptr;
    }
    /// <summary>
    /// Returns the very same wrapper, so disposing the result also disposes the location held in
    /// Ptr.
    /// </summary>
    public TopLoc_Location AsReference() {
      return Ptr;
    }

    public TopLoc_Location AsCopy() {
      return Ptr.MakeCopy();
    }
    
  }

}

}
