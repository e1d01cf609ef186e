/*
 * Wraps a native edge-data object that is reached only through a pointer, and forwards every call
 * to the native entry points in the P/Invoke class along with that pointer. An ownership flag
 * decides whether Dispose or the finalizer deletes the native object. Set loads all the endpoint,
 * cut and range values in one call, and the paired overloads read or write a single flag or
 * integer. Status, Geometry and ChangeGeometry return wrappers that do not own their pointer and
 * keep this object as their parent. MinMax and Curve return raw pointers instead.
 */
namespace HLRBRep {
  using System;
  using System.Runtime.InteropServices;
  public class HLRBRep_EdgeData : global::System.IDisposable {
    /// <summary>
    /// HandleRef pairs the native pointer with this wrapper, so the wrapper cannot be finalized
    /// while a native call is using it. After Dispose it holds a zero pointer.
    /// </summary>
    private global::System.Runtime.InteropServices.HandleRef swigCPtr;
    /// <summary>
    /// True only when this wrapper must delete the native object. Dispose clears it before
    /// deleting, so the object is deleted at most once.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// For a wrapper that borrows its pointer, this keeps the owning wrapper reachable, so the
    /// owner's native memory is not freed while this wrapper is in use.
    /// </summary>
    protected object swigParent;
    
    internal HLRBRep_EdgeData(global::System.IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
    }
    internal HLRBRep_EdgeData(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
// The parent is stored only for non-owning wrappers, because an owner has nothing else to keep
// alive.
if(!cMemoryOwn)
{swigParent = Parent;}
    }

    internal static global::System.Runtime.InteropServices.HandleRef getCPtr(HLRBRep_EdgeData obj) {
      // A null wrapper becomes a zero handle, so native code receives a null pointer rather than a
      // .NET exception being thrown here.
      return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs only if Dispose was never called, since Dispose suppresses finalization, and it still
    /// deletes the native object when this wrapper owns it.
    /// </summary>
    ~HLRBRep_EdgeData() {
      Dispose();
    }

    public virtual void Dispose() {
      // The lock orders an explicit Dispose against other Dispose calls on this wrapper. Once the
      // handle is zero, later calls only suppress finalization again.
      lock(this) {
        if(swigCPtr.Handle != global::System.IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_HLRBRep_EdgeData(swigCPtr);
          }
          swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Allocates a fresh native object and marks this wrapper as its owner.
    /// </summary>
    public HLRBRep_EdgeData() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRBRep_EdgeData(), true) {
    }

    public 
		void Set(bool Reg1, bool RegN, TopoDS.TopoDS_Edge EG, int V1, int V2, bool Out1, bool Out2, bool Cut1, bool Cut2, double Start, float TolStart, double End, float TolEnd) {
      // A null edge is passed as a zero pointer through getCPtr.
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Set(swigCPtr, Reg1, RegN, TopoDS.TopoDS_Edge.getCPtr(EG), V1, V2, Out1, Out2, Cut1, Cut2, Start, TolStart, End, TolEnd);
      // An error recorded by the native side during Set is rethrown here as a .NET exception.
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }


    /// <summary>
    /// Each parameterless overload from here through VEnd reads one value from the native object,
    /// and its one-argument partner writes that value.
    /// </summary>
    public bool Selected() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Selected__SWIG_0(swigCPtr);
      return ret;
    }


    public void Selected(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Selected__SWIG_1(swigCPtr, B);
    }


    public bool Rg1Line() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Rg1Line__SWIG_0(swigCPtr);
      return ret;
    }


    public void Rg1Line(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Rg1Line__SWIG_1(swigCPtr, B);
    }


    public bool RgNLine() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_RgNLine__SWIG_0(swigCPtr);
      return ret;
    }


    public void RgNLine(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_RgNLine__SWIG_1(swigCPtr, B);
    }


    public bool Vertical() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Vertical__SWIG_0(swigCPtr);
      return ret;
    }


    public void Vertical(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Vertical__SWIG_1(swigCPtr, B);
    }


    public bool Simple() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Simple__SWIG_0(swigCPtr);
      return ret;
    }


    public void Simple(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Simple__SWIG_1(swigCPtr, B);
    }


    public bool OutLVSta() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVSta__SWIG_0(swigCPtr);
      return ret;
    }


    public void OutLVSta(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVSta__SWIG_1(swigCPtr, B);
    }


    public bool OutLVEnd() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVEnd__SWIG_0(swigCPtr);
      return ret;
    }


    public void OutLVEnd(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_OutLVEnd__SWIG_1(swigCPtr, B);
    }


    public bool CutAtSta() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtSta__SWIG_0(swigCPtr);
      return ret;
    }


    public void CutAtSta(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtSta__SWIG_1(swigCPtr, B);
    }


    public bool CutAtEnd() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtEnd__SWIG_0(swigCPtr);
      return ret;
    }


    public void CutAtEnd(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_CutAtEnd__SWIG_1(swigCPtr, B);
    }


    public bool VerAtSta() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtSta__SWIG_0(swigCPtr);
      return ret;
    }


    public void VerAtSta(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtSta__SWIG_1(swigCPtr, B);
    }


    public bool VerAtEnd() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtEnd__SWIG_0(swigCPtr);
      return ret;
    }


    public void VerAtEnd(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VerAtEnd__SWIG_1(swigCPtr, B);
    }


    public bool AutoIntersectionDone() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_AutoIntersectionDone__SWIG_0(swigCPtr);
      return ret;
    }


    public void AutoIntersectionDone(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_AutoIntersectionDone__SWIG_1(swigCPtr, B);
    }


    public bool Used() {
       bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Used__SWIG_0(swigCPtr);
      return ret;
    }


    public void Used(bool B) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Used__SWIG_1(swigCPtr, B);
    }


    /// <summary>
    /// The integer pairs follow the same read/write pattern; values are passed through with no
    /// range check on this side.
    /// </summary>
    public int HideCount() {
       int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_HideCount__SWIG_0(swigCPtr);
      return ret;
    }


    public void HideCount(int I) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_HideCount__SWIG_1(swigCPtr, I);
    }


    public int VSta() {
       int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VSta__SWIG_0(swigCPtr);
      return ret;
    }


    public void VSta(int I) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VSta__SWIG_1(swigCPtr, I);
    }


    public int VEnd() {
       int ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VEnd__SWIG_0(swigCPtr);
      return ret;
    }


    public void VEnd(int I) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_VEnd__SWIG_1(swigCPtr, I);
    }


    /// <summary>
    /// The pointer is handed on unchanged, so the caller must make sure it addresses valid native
    /// data for the call.
    /// </summary>
    public void UpdateMinMax(global::System.IntPtr TotMinMax) {
      SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_UpdateMinMax(swigCPtr, TotMinMax);
    }


    /// <summary>
    /// Returns a bare pointer into native data with no wrapper and no parent link. It is usable
    /// only while this object remains undisposed.
    /// </summary>
    public global::System.IntPtr MinMax() {
      global::System.IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_MinMax(swigCPtr);
      return ret;
    }


    public HLRAlgo.HLRAlgo_EdgeStatus Status() {
      // The returned wrapper does not own its pointer, so disposing it deletes nothing. Holding it
      // keeps this wrapper reachable through its parent field.
      HLRAlgo.HLRAlgo_EdgeStatus ret = new HLRAlgo.HLRAlgo_EdgeStatus(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Status(swigCPtr), false, this);
      return ret;
    }


    public HLRBRep_Curve ChangeGeometry() {
      // Wrapped the same way as Status: non-owning, with this object as parent.
      HLRBRep_Curve ret = new HLRBRep_Curve(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_ChangeGeometry(swigCPtr), false, this);
      return ret;
    }


    public HLRBRep_Curve Geometry() {
      // Built exactly like ChangeGeometry, calling a separate native entry point.
      HLRBRep_Curve ret = new HLRBRep_Curve(SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Geometry(swigCPtr), false, this);
      return ret;
    }


    public global::System.IntPtr Curve() {
      // A bare pointer like MinMax, carrying the same lifetime rule.
      global::System.IntPtr ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Curve(swigCPtr);
      return ret;
    }


    public float Tolerance() {
       float ret = SWIG.OCCwrapCSharpPINVOKE.HLRBRep_EdgeData_Tolerance(swigCPtr);
      return ret;
    }

  }
}
