/*
 * Wraps a native two-dimensional array of Standard_Transient objects addressed by row and column
 * bounds. Each call passes the stored HandleRef to SWIG.OCCwrapCSharpPINVOKE. Arguments of type
 * Standard_Transient are turned into handles with getCPtr, and after those calls a pending native
 * exception is rethrown. Ownership decides whether Dispose deletes the native array: owned for the
 * public constructors, not owned for the result of Assign, which keeps this array as its parent.
 */
namespace TColStd {
   public class TColStd_Array2OfTransient : System.IDisposable
   {
      /// <summary>
      /// Paired with this wrapper so it stays alive for the length of each native call.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Controls whether Dispose issues the native delete.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Filled only when the wrapper does not own its pointer, tying the parent's lifetime to this
      /// one.
      /// </summary>
      protected object swigParent;

      internal TColStd_Array2OfTransient(System.IntPtr cPtr, bool cMemoryOwn) {
         swigCMemOwn = cMemoryOwn;
         swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal TColStd_Array2OfTransient(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
         swigCMemOwn = cMemoryOwn;
         swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
         if ( !cMemoryOwn ) {
            swigParent = Parent;
         }
      }

      /// <summary>
      /// A null argument yields a zero handle rather than an exception.
      /// </summary>
      internal static System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array2OfTransient obj) {
        if (obj != null) {
          return obj.swigCPtr;
        } else {
          return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
  
      /// <summary>
      /// Runs only if Dispose was never called, because Dispose suppresses finalization.
      /// </summary>
      ~TColStd_Array2OfTransient() 
      {
         Dispose();
      }

      public virtual void Dispose() {
         // After the first call the handle is zero, so a second Dispose skips the delete and only
         // suppresses finalization.
         lock(this) {
            if(swigCPtr.Handle != System.IntPtr.Zero) {
               if (swigCMemOwn) {
                  swigCMemOwn = false;
                  SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfTransient(swigCPtr);
               }
               swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            System.GC.SuppressFinalize(this);
         }
      }

    /// <summary>
    /// Bounds are rows R1..R2 and columns C1..C2.
    /// </summary>
    public TColStd_Array2OfTransient(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_0(R1, R2, C1, C2), true) {
    }

    /// <summary>
    /// Every slot starts as Item; a null Item reaches the native side as a zero handle.
    /// </summary>
    public TColStd_Array2OfTransient(Standard.Standard_Transient Item, int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfTransient__SWIG_1(Standard.Standard_Transient.getCPtr(Item), R1, R2, C1, C2), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(Standard.Standard_Transient V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Init(swigCPtr, Standard.Standard_Transient.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Destroy() {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Destroy(swigCPtr);
    }

    public TColStd_Array2OfTransient Assign(TColStd_Array2OfTransient Other) {
      // Non-owning result parented to this, so disposing it leaves the native array alone.
      TColStd_Array2OfTransient ret = new TColStd_Array2OfTransient(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Assign(swigCPtr, TColStd_Array2OfTransient.getCPtr(Other)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int ColLength() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_ColLength(swigCPtr);
      return ret;
    }

    public int RowLength() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_RowLength(swigCPtr);
      return ret;
    }

    public int LowerCol() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LowerCol(swigCPtr);
      return ret;
    }

    public int LowerRow() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_LowerRow(swigCPtr);
      return ret;
    }

    public int UpperCol() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_UpperCol(swigCPtr);
      return ret;
    }

    public int UpperRow() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_UpperRow(swigCPtr);
      return ret;
    }

    public void SetValue(int Row, int Col, Standard.Standard_Transient Value) {
      // The pending-exception check after the call turns a native error into a C# exception here.
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_SetValue(swigCPtr, Row, Col, Standard.Standard_Transient.getCPtr(Value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Standard.Standard_Transient Value(int Row, int Col) {
      // Each call builds a new owning wrapper, so two reads of one cell give two distinct C#
      // objects.
      Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_Value(swigCPtr, Row, Col), true);
      return ret;
    }

    public Standard.Standard_Transient ChangeValue(int Row, int Col) {
      // Same as Value here: a fresh owning wrapper not tied to this array's lifetime.
      Standard.Standard_Transient ret = new Standard.Standard_Transient(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfTransient_ChangeValue(swigCPtr, Row, Col), true);
      return ret;
    }
  }
}
