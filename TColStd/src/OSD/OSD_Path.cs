/*
 * Gives managed code a disposable handle to a native path object, with every call forwarded
 * through OCCwrapCSharpPINVOKE. The path's parts travel as TCollection_AsciiString values, either
 * all seven at once through Values and SetValues or one at a time through the getters and setters.
 * The trek can be edited by position or by name. An ownership flag set at construction decides
 * whether Dispose or the finalizer deletes the native object. Most calls that take string
 * arguments check afterwards for an exception the native side recorded and rethrow it in managed
 * code.
 */
using System;
using System.Runtime.InteropServices;
using SWIG;

namespace OSD {
public class OSD_Path : IDisposable {
  /// <summary>
  /// The native pointer is wrapped in a HandleRef so this wrapper stays reachable for the whole of
  /// each P/Invoke call that receives it; Dispose replaces it with a zero handle.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object; Dispose clears it before the delete, so
  /// a second Dispose or the finalizer never deletes the same pointer again.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Only the three-argument constructor sets this, and only when the wrapper does not own its
  /// pointer; holding the parent keeps that object from being collected and finalized while the
  /// borrowed pointer is still in use.
  /// </summary>
  protected object swigParent;
  internal OSD_Path(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }
  internal OSD_Path(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
	if (!cMemoryOwn) {
		swigParent = Parent;
	}
  }

  /// <summary>
  /// Lets other wrappers pass an OSD_Path to native calls; a null argument becomes a zero handle
  /// instead of a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(OSD_Path obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer runs the same Dispose, so an owned native object that was never disposed is
  /// still deleted when the wrapper is collected.
  /// </summary>
  ~OSD_Path() {
	Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance stops two Dispose calls, or Dispose racing the finalizer, from both
    // passing the handle check. GC.SuppressFinalize runs on every call, including repeats where
    // the handle is already zero.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_Path(swigCPtr);
        }
        // With the handle zeroed, every later Dispose does nothing, and instance methods called
        // afterwards pass a zero handle to native code.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Every public constructor passes true, so the new wrapper owns the native object it creates.
  /// </summary>
  public OSD_Path() : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum is passed as its underlying int. The exception check runs after the chained
  /// constructor has already stored the owning handle.
  /// </summary>
  public OSD_Path(TCollection.TCollection_AsciiString aDependentName, OSD_SysType aSysType) : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_1(TCollection.TCollection_AsciiString.getCPtr(aDependentName), (int)aSysType), true) {
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Path(TCollection.TCollection_AsciiString aDependentName) : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_2(TCollection.TCollection_AsciiString.getCPtr(aDependentName)), true) {
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public OSD_Path(TCollection.TCollection_AsciiString aNode, TCollection.TCollection_AsciiString aUsername, TCollection.TCollection_AsciiString aPassword, TCollection.TCollection_AsciiString aDisk, TCollection.TCollection_AsciiString aTrek, TCollection.TCollection_AsciiString aName, TCollection.TCollection_AsciiString anExtension) : this(OCCwrapCSharpPINVOKE.new_OSD_Path__SWIG_3(TCollection.TCollection_AsciiString.getCPtr(aNode), TCollection.TCollection_AsciiString.getCPtr(aUsername), TCollection.TCollection_AsciiString.getCPtr(aPassword), TCollection.TCollection_AsciiString.getCPtr(aDisk), TCollection.TCollection_AsciiString.getCPtr(aTrek), TCollection.TCollection_AsciiString.getCPtr(aName), TCollection.TCollection_AsciiString.getCPtr(anExtension)), true) {
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The ref arguments are never reassigned here; only their native handles reach the call, so
  /// results come back through the string objects the caller already holds. A null argument is sent
  /// as a zero handle.
  /// </summary>
  public void Values(ref TCollection.TCollection_AsciiString aNode, ref TCollection.TCollection_AsciiString aUsername, ref TCollection.TCollection_AsciiString aPassword, ref TCollection.TCollection_AsciiString aDisk, ref TCollection.TCollection_AsciiString aTrek, ref TCollection.TCollection_AsciiString aName, ref TCollection.TCollection_AsciiString anExtension) {
    OCCwrapCSharpPINVOKE.OSD_Path_Values(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aNode), TCollection.TCollection_AsciiString.getCPtr(aUsername), TCollection.TCollection_AsciiString.getCPtr(aPassword), TCollection.TCollection_AsciiString.getCPtr(aDisk), TCollection.TCollection_AsciiString.getCPtr(aTrek), TCollection.TCollection_AsciiString.getCPtr(aName), TCollection.TCollection_AsciiString.getCPtr(anExtension));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the same seven strings in the same order as Values, so strings filled by Values can be
  /// passed straight back.
  /// </summary>
  public void SetValues(TCollection.TCollection_AsciiString aNode, TCollection.TCollection_AsciiString aUsername, TCollection.TCollection_AsciiString aPassword, TCollection.TCollection_AsciiString aDisk, TCollection.TCollection_AsciiString aTrek, TCollection.TCollection_AsciiString aName, TCollection.TCollection_AsciiString anExtension) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetValues(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aNode), TCollection.TCollection_AsciiString.getCPtr(aUsername), TCollection.TCollection_AsciiString.getCPtr(aPassword), TCollection.TCollection_AsciiString.getCPtr(aDisk), TCollection.TCollection_AsciiString.getCPtr(aTrek), TCollection.TCollection_AsciiString.getCPtr(aName), TCollection.TCollection_AsciiString.getCPtr(anExtension));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Values, this writes through the native string behind FullName and does not replace the
  /// caller's reference; the one-argument overload calls a separate native entry that takes no
  /// system type.
  /// </summary>
  public void SystemName(ref TCollection.TCollection_AsciiString FullName, OSD_SysType aType) {
    OCCwrapCSharpPINVOKE.OSD_Path_SystemName__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(FullName), (int)aType);
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SystemName(ref TCollection.TCollection_AsciiString FullName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SystemName__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(FullName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ExpandedName(ref TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_ExpandedName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static, so it needs no instance and uses no handle; the result is read before the exception
  /// check, so a pending native exception wins over the returned value.
  /// </summary>
  public static bool IsValid(TCollection.TCollection_AsciiString theDependentName, OSD_SysType theSysType) {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsValid__SWIG_0(TCollection.TCollection_AsciiString.getCPtr(theDependentName), (int)theSysType);
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool IsValid(TCollection.TCollection_AsciiString theDependentName) {
    bool ret = OCCwrapCSharpPINVOKE.OSD_Path_IsValid__SWIG_1(TCollection.TCollection_AsciiString.getCPtr(theDependentName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void UpTrek() {
    OCCwrapCSharpPINVOKE.OSD_Path_UpTrek(swigCPtr);
  }

  public void DownTrek(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_DownTrek(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int TrekLength() {
    int ret = OCCwrapCSharpPINVOKE.OSD_Path_TrekLength(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The position is forwarded unchanged, with no range check on the managed side.
  /// </summary>
  public void RemoveATrek(int where) {
    OCCwrapCSharpPINVOKE.OSD_Path_RemoveATrek__SWIG_0(swigCPtr, where);
  }

  public void RemoveATrek(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_RemoveATrek__SWIG_1(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned string wrapper owns its native pointer, which is deleted when that wrapper is
  /// disposed or finalized; the same holds for each getter below that returns a
  /// TCollection_AsciiString.
  /// </summary>
  public TCollection.TCollection_AsciiString TrekValue(int where) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_TrekValue(swigCPtr, where), true);
    return ret;
  }

  public void InsertATrek(TCollection.TCollection_AsciiString aName, int where) {
    OCCwrapCSharpPINVOKE.OSD_Path_InsertATrek(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName), where);
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public TCollection.TCollection_AsciiString Node() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Node(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_AsciiString UserName() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_UserName(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_AsciiString Password() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Password(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_AsciiString Disk() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Disk(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_AsciiString Trek() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Trek(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_AsciiString Name() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Name(swigCPtr), true);
    return ret;
  }

  public TCollection.TCollection_AsciiString Extension() {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_Extension(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Each setter forwards one string handle, then rethrows any exception the native side recorded.
  /// </summary>
  public void SetNode(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetNode(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetUserName(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetUserName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPassword(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetPassword(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetDisk(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetDisk(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetTrek(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetTrek(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetName(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetName(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetExtension(TCollection.TCollection_AsciiString aName) {
    OCCwrapCSharpPINVOKE.OSD_Path_SetExtension(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aName));
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static helpers that take two strings and return a new owning string wrapper; the wrapper is
  /// built before the exception check, so if the check throws, that wrapper is left to its
  /// finalizer.
  /// </summary>
  public static TCollection.TCollection_AsciiString RelativePath(TCollection.TCollection_AsciiString DirPath, TCollection.TCollection_AsciiString AbsFilePath) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_RelativePath(TCollection.TCollection_AsciiString.getCPtr(DirPath), TCollection.TCollection_AsciiString.getCPtr(AbsFilePath)), true);
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static TCollection.TCollection_AsciiString AbsolutePath(TCollection.TCollection_AsciiString DirPath, TCollection.TCollection_AsciiString RelFilePath) {
    TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(OCCwrapCSharpPINVOKE.OSD_Path_AbsolutePath(TCollection.TCollection_AsciiString.getCPtr(DirPath), TCollection.TCollection_AsciiString.getCPtr(RelFilePath)), true);
	if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper is created as owner, so the copy is disposed on its own and deletes the
  /// pointer the native copy call returned.
  /// </summary>
  public OSD_Path MakeCopy() {
    OSD_Path ret = new OSD_Path(OCCwrapCSharpPINVOKE.OSD_Path_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Holder for an OSD_Path: AsReference returns the same wrapper, sharing its native object, while
  /// AsCopy goes through MakeCopy to get a separately owned wrapper. In a default CRef, Ptr is null
  /// and AsCopy throws NullReferenceException.
  /// </summary>
  public struct CRef {
    public OSD_Path Ptr;
    public CRef(OSD_Path ptr) {
      this.Ptr = ptr;
    }
    public OSD_Path AsReference() {
      return this.Ptr;
    }
    public OSD_Path AsCopy() {
      return this.Ptr.MakeCopy();
    }
  }
}
}
