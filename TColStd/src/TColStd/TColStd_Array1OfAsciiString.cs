/*
 * Wraps a native one-dimensional array of ASCII strings, indexed between a lower and an upper
 * bound, in a disposable managed object whose methods forward to native entry points through the
 * PINVOKE class. Each instance keeps a handle to the native array and a flag saying whether it
 * owns that memory. Owned arrays are deleted on Dispose or finalization, while non-owning wrappers
 * keep a reference to a parent object so it stays reachable. Several calls check the
 * pending-exception slot afterwards and rethrow any stored exception in managed code.
 */
namespace TColStd {
 using System;
 using System.Runtime.InteropServices;
 public class TColStd_Array1OfAsciiString : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  protected
  object swigParent;

  internal TColStd_Array1OfAsciiString(IntPtr cPtr, bool cMemoryOwn) {
   swigCMemOwn = cMemoryOwn;
   swigCPtr = new HandleRef(this, cPtr);
  }
  /// <summary>
  /// Only non-owning wrappers store Parent, which keeps the object backing the native memory from
  /// being collected while this wrapper is in use.
  /// </summary>
  internal TColStd_Array1OfAsciiString(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
     swigCMemOwn = cMemoryOwn;
     swigCPtr = new HandleRef(this, cPtr);
     if (!cMemoryOwn )
     {
       swigParent = Parent;
     }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// managed code dereferencing null.
  /// </summary>
  internal static HandleRef getCPtr(TColStd_Array1OfAsciiString obj) {
   return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  ~TColStd_Array1OfAsciiString() {
   Dispose();
  }
  public virtual void Dispose() {
    // Clearing the ownership flag before deleting and then zeroing the handle means a second call,
    // such as an explicit Dispose followed by the finalizer, deletes nothing again.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
        SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array1OfAsciiString(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

 /// <summary>
 /// Both public constructors pass true, so the new wrapper owns and later deletes the native array.
 /// </summary>
 public TColStd_Array1OfAsciiString( Int32 Low, 
  Int32 Up ) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_0(Low, Up), true) {
 }

 public TColStd_Array1OfAsciiString( TCollection.TCollection_AsciiString Item, 
  Int32 Low, 
  Int32 Up ) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array1OfAsciiString__SWIG_1(TCollection.TCollection_AsciiString.getCPtr(Item), Low, Up), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
 }

 public void Init(TCollection.TCollection_AsciiString V) {
   SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Init(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(V));
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

 public void Destroy() {
   SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Destroy(swigCPtr);
   }

 public bool IsAllocated() {
   bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_IsAllocated(swigCPtr);
   return ret; 
  }

 public TColStd_Array1OfAsciiString Assign(TColStd_Array1OfAsciiString Other) {
   // The result is a non-owning wrapper with this as parent, so disposing it never deletes the
   // native array.
   TColStd_Array1OfAsciiString ret = new TColStd_Array1OfAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Assign(swigCPtr, TColStd_Array1OfAsciiString.getCPtr(Other)), false, this); if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   return ret; 
  }

 public Int32 Length() {
   Int32 ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Length(swigCPtr);
   return ret; 
  }

 public Int32 Lower() {
   Int32 ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Lower(swigCPtr);
   return ret; 
  }

 public Int32 Upper() {
   Int32 ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Upper(swigCPtr);
   return ret; 
  }

 public void SetValue(Int32 Index, TCollection.TCollection_AsciiString Value) {
   SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_SetValue(swigCPtr, Index, TCollection.TCollection_AsciiString.getCPtr(Value));
     if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
   }

 public TCollection.TCollection_AsciiString Value(Int32 Index) {
   // The returned string wrapper is marked as owning, so disposing it deletes the native object it
   // points to.
   TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_Value(swigCPtr, Index), true); 
   return ret; 
  }

 public TCollection.TCollection_AsciiString.CRef ChangeValue(Int32 Index) {
  TCollection.TCollection_AsciiString temp;
  // This wrapper does not own the element and holds the array as parent; its pointer is only
  // meaningful while the array's native storage exists.
  temp = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array1OfAsciiString_ChangeValue(swigCPtr, Index), false, this);
  TCollection.TCollection_AsciiString.CRef ret = new TCollection.TCollection_AsciiString.CRef(temp);
  return ret; 
 }

 }
}
