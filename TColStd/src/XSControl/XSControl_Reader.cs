/*
 * Managed handle to a native reader. The reader loads a file into a model, lists and transfers
 * roots into shapes, and reports load and transfer checks and statistics. Every method forwards
 * swigCPtr to an OCCwrapCSharpPINVOKE entry. Native objects it returns come back in new owning
 * wrappers, and status codes are cast from native integers to enums. Subclasses pass an upcast
 * pointer into the internal constructors, keep their own typed copy, and chain their Dispose into
 * this one, which runs last.
 */
namespace XSControl {

using System;
using System.Runtime.InteropServices;
using SWIG;

public class XSControl_Reader : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True while this wrapper must delete the native object; protected so subclass Dispose methods
  /// can clear it before their own delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Keeps the parent of a non-owning wrapper reachable, so the parent is not collected while this
  /// wrapper still points at native memory tied to it.
  /// </summary>
  protected object swigParent;

  internal XSControl_Reader(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal XSControl_Reader(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    // An owning wrapper keeps no parent link, so Parent is dropped when cMemoryOwn is true.
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  internal static HandleRef getCPtr(XSControl_Reader obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path for wrappers never disposed explicitly; Dispose then suppresses any further
  /// finalization.
  /// </summary>
  ~XSControl_Reader() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // Example: a wrapper built with cMemoryOwn false only has its handle zeroed here, while one
      // built with true deletes the native reader once; a second call meets a zero handle and
      // skips both steps.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_XSControl_Reader(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public XSControl_Reader() : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_0(), true) {
  }

  public XSControl_Reader(string norm) : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_1(norm), true) {
  }

  /// <summary>
  /// Only the work-session constructors check for a queued native error; the parameterless and norm
  /// constructors do not.
  /// </summary>
  public XSControl_Reader(XSControl_WorkSession WS, bool scratch) : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_2(Standard.Standard_Transient.getCPtr(WS), scratch), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_Reader(XSControl_WorkSession WS) : this(OCCwrapCSharpPINVOKE.new_XSControl_Reader__SWIG_3(Standard.Standard_Transient.getCPtr(WS)), true) {
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool SetNorm(string norm) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Reader_SetNorm(swigCPtr, norm);
    return ret;
  }

  public void SetWS(XSControl_WorkSession WS, bool scratch) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_SetWS__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(WS), scratch);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetWS(XSControl_WorkSession WS) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_SetWS__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(WS));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public XSControl_WorkSession WS() {
    // Each call wraps the returned pointer in a new owning XSControl_WorkSession, so two calls
    // give two distinct managed objects.
    XSControl_WorkSession ret = new XSControl_WorkSession(OCCwrapCSharpPINVOKE.XSControl_Reader_WS(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// A call through a variable of this type runs this native entry even when the object is a
  /// DxfControl_Reader.
  /// </summary>
  public IFSelect.IFSelect_ReturnStatus ReadFile(string filename) {
    // The native integer is cast without a range check, so an unknown code becomes an unnamed
    // IFSelect_ReturnStatus value.
    IFSelect.IFSelect_ReturnStatus ret = (IFSelect.IFSelect_ReturnStatus)OCCwrapCSharpPINVOKE.XSControl_Reader_ReadFile(swigCPtr, filename);
    return ret;
  }

  public Interface.Interface_InterfaceModel Model() {
    Interface.Interface_InterfaceModel ret = new Interface.Interface_InterfaceModel(OCCwrapCSharpPINVOKE.XSControl_Reader_Model(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The four GiveList overloads pick their native entry by argument count and type; each returns a
  /// new owning sequence wrapper, and only the overload taking an entity checks for a pending
  /// native error.
  /// </summary>
  public TColStd.TColStd_HSequenceOfTransient GiveList(string first, string second) {
    TColStd.TColStd_HSequenceOfTransient ret = new TColStd.TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_0(swigCPtr, first, second), true);
    return ret;
  }

  public TColStd.TColStd_HSequenceOfTransient GiveList(string first) {
    TColStd.TColStd_HSequenceOfTransient ret = new TColStd.TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_1(swigCPtr, first), true);
    return ret;
  }

  public TColStd.TColStd_HSequenceOfTransient GiveList() {
    TColStd.TColStd_HSequenceOfTransient ret = new TColStd.TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_2(swigCPtr), true);
    return ret;
  }

  public TColStd.TColStd_HSequenceOfTransient GiveList(string first, Standard.Standard_Transient ent) {
    TColStd.TColStd_HSequenceOfTransient ret = new TColStd.TColStd_HSequenceOfTransient(OCCwrapCSharpPINVOKE.XSControl_Reader_GiveList__SWIG_3(swigCPtr, first, Standard.Standard_Transient.getCPtr(ent)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Virtual so DxfControl_Reader can override it; apart from Dispose, it is the only virtual
  /// member here.
  /// </summary>
  public virtual int NbRootsForTransfer() {
    int ret = OCCwrapCSharpPINVOKE.XSControl_Reader_NbRootsForTransfer(swigCPtr);
    return ret;
  }

  public Standard.Standard_Transient RootForTransfer(int num) {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.XSControl_Reader_RootForTransfer__SWIG_0(swigCPtr, num), true);
    return ret;
  }

  /// <summary>
  /// Without num, the native side chooses which root is returned.
  /// </summary>
  public Standard.Standard_Transient RootForTransfer() {
    Standard.Standard_Transient ret = new Standard.Standard_Transient(OCCwrapCSharpPINVOKE.XSControl_Reader_RootForTransfer__SWIG_1(swigCPtr), true);
    return ret;
  }

  public bool TransferOneRoot(int num) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_0(swigCPtr, num);
    return ret;
  }

  public bool TransferOneRoot() {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOneRoot__SWIG_1(swigCPtr);
    return ret;
  }

  public bool TransferOne(int num) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferOne(swigCPtr, num);
    return ret;
  }

  public bool TransferEntity(Standard.Standard_Transient start) {
    bool ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferEntity(swigCPtr, Standard.Standard_Transient.getCPtr(start));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A null list reaches native code as a null pointer through getCPtr; the native count is
  /// returned unchanged.
  /// </summary>
  public int TransferList(TColStd.TColStd_HSequenceOfTransient list) {
    int ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferList(swigCPtr, Standard.Standard_Transient.getCPtr(list));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int TransferRoots() {
    int ret = OCCwrapCSharpPINVOKE.XSControl_Reader_TransferRoots(swigCPtr);
    return ret;
  }

  public void ClearShapes() {
    OCCwrapCSharpPINVOKE.XSControl_Reader_ClearShapes(swigCPtr);
  }

  public int NbShapes() {
    int ret = OCCwrapCSharpPINVOKE.XSControl_Reader_NbShapes(swigCPtr);
    return ret;
  }

  public TopoDS.TopoDS_Shape Shape(int num) {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.XSControl_Reader_Shape__SWIG_0(swigCPtr, num), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape Shape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.XSControl_Reader_Shape__SWIG_1(swigCPtr), true);
    return ret;
  }

  public TopoDS.TopoDS_Shape OneShape() {
    TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(OCCwrapCSharpPINVOKE.XSControl_Reader_OneShape(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The enum is passed as its integer value.
  /// </summary>
  public void PrintCheckLoad(bool failsonly, IFSelect.IFSelect_PrintCount mode) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckLoad(swigCPtr, failsonly, (int)mode);
  }

  public void PrintCheckTransfer(bool failsonly, IFSelect.IFSelect_PrintCount mode) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintCheckTransfer(swigCPtr, failsonly, (int)mode);
  }

  public void PrintStatsTransfer(int what, int mode) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_0(swigCPtr, what, mode);
  }

  public void PrintStatsTransfer(int what) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_PrintStatsTransfer__SWIG_1(swigCPtr, what);
  }

  /// <summary>
  /// The three counters are ref parameters filled by native code, so C# requires callers to
  /// initialise them before the call.
  /// </summary>
  public void GetStatsTransfer(TColStd.TColStd_HSequenceOfTransient list, ref int nbMapped, ref int nbWithResult, ref int nbWithFail) {
    OCCwrapCSharpPINVOKE.XSControl_Reader_GetStatsTransfer(swigCPtr, Standard.Standard_Transient.getCPtr(list), ref nbMapped, ref nbWithResult, ref nbWithFail);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
