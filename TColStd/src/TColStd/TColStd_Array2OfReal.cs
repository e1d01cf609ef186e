/*
 * Wraps a native two-dimensional array of doubles, forwarding each operation to
 * SWIG.OCCwrapCSharpPINVOKE with the stored native pointer. The public constructors give the
 * wrapper ownership, so Dispose, called directly or from the finalizer, deletes the native array.
 * Wrappers built by Assign do not own their pointer and hold the array they came from.
 */
namespace TColStd {
   public class TColStd_Array2OfReal : System.IDisposable
   {
      /// <summary>
      /// HandleRef keeps this wrapper reachable until each P/Invoke call returns; Dispose swaps it
      /// for a zero handle, and every later call passes that zero handle on.
      /// </summary>
      private System.Runtime.InteropServices.HandleRef swigCPtr;
      /// <summary>
      /// Only when true does Dispose call the native delete; it is cleared first so the delete runs
      /// at most once.
      /// </summary>
      protected bool swigCMemOwn;
      /// <summary>
      /// Set only for non-owning wrappers, so the parent cannot be collected and finalized while
      /// this view is in use.
      /// </summary>
      protected object swigParent;

      internal TColStd_Array2OfReal(System.IntPtr cPtr, bool cMemoryOwn) {
         swigCMemOwn = cMemoryOwn;
         swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
      }

      internal TColStd_Array2OfReal(System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
         swigCMemOwn = cMemoryOwn;
         swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
         if ( !cMemoryOwn ) {
            swigParent = Parent;
         }
      }

      /// <summary>
      /// Null maps to a zero handle, so the native side receives a null pointer instead of a C#
      /// exception being thrown here.
      /// </summary>
      internal static System.Runtime.InteropServices.HandleRef getCPtr(TColStd_Array2OfReal obj) {
        if (obj != null) {
          return obj.swigCPtr;
        } else {
          return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
        }
      }
  
      ~TColStd_Array2OfReal() 
      {
         Dispose();
      }

      public virtual void Dispose() {
         // The lock covers Dispose and the finalizer path; once the handle is zero, repeated calls
         // only suppress finalization again.
         lock(this) {
            if(swigCPtr.Handle != System.IntPtr.Zero) {
               if (swigCMemOwn) {
                  swigCMemOwn = false;
                  SWIG.OCCwrapCSharpPINVOKE.delete_TColStd_Array2OfReal(swigCPtr);
               }
               swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
            System.GC.SuppressFinalize(this);
         }
      }

    /// <summary>
    /// Rows run R1..R2 and columns C1..C2; the new wrapper owns the native array.
    /// </summary>
    public TColStd_Array2OfReal(int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_0(R1, R2, C1, C2), true) {
    }

    public TColStd_Array2OfReal(double Item, int R1, int R2, int C1, int C2) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_Array2OfReal__SWIG_1(Item, R1, R2, C1, C2), true) {
    }

    public void Init(double V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Init(swigCPtr, V);
    }

    public void Destroy() {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Destroy(swigCPtr);
    }

    public TColStd_Array2OfReal Assign(TColStd_Array2OfReal Other) {
      // The result is non-owning with this as parent, so disposing it never deletes native
      // storage; a null Other becomes a zero handle.
      TColStd_Array2OfReal ret = new TColStd_Array2OfReal(SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Assign(swigCPtr, TColStd_Array2OfReal.getCPtr(Other)), false, this);
      // Rethrows any exception the native side recorded during the call.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public int ColLength() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_ColLength(swigCPtr);
      return ret;
    }

    public int RowLength() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_RowLength(swigCPtr);
      return ret;
    }

    public int LowerCol() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LowerCol(swigCPtr);
      return ret;
    }

    public int LowerRow() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_LowerRow(swigCPtr);
      return ret;
    }

    public int UpperCol() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_UpperCol(swigCPtr);
      return ret;
    }

    public int UpperRow() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_UpperRow(swigCPtr);
      return ret;
    }

    public void SetValue(int Row, int Col, double Value) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_SetValue(swigCPtr, Row, Col, Value);
    }

    public double Value(int Row, int Col) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_Value(swigCPtr, Row, Col);
      return ret;
    }

    /// <summary>
    /// The double comes back by value, so changing it leaves the array untouched; write with
    /// SetValue.
    /// </summary>
    public double ChangeValue(int Row, int Col) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_Array2OfReal_ChangeValue(swigCPtr, Row, Col);
      return ret;
    }
  }
}
