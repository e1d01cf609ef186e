/*
 * Wraps a native timer object through P/Invoke calls, layered on the OSD_Chronometer wrapper. Each
 * wrapper holds its own native handle, while the base class receives an upcast form of the same
 * pointer. Start, Stop, Reset and Show forward directly to native code. Calls whose native side
 * can report an error check for a pending exception afterward. Dispose frees the native object
 * only when this wrapper owns it.
 */
namespace OSD {

using System;
using System.Runtime.InteropServices;

public class OSD_Timer : OSD_Chronometer {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer converted by OSD_Timer_SWIGUpcast, while this class keeps the
  /// unconverted one for its own native calls.
  /// </summary>
  internal OSD_Timer(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal OSD_Timer(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero handle, so the native side receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(OSD_Timer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~OSD_Timer() {
    Dispose()
;
  }

  /// <summary>
  /// Clearing swigCMemOwn before the delete keeps a second Dispose or the finalizer from freeing
  /// the object twice. The handle is zeroed even when not owned, so later calls pass a null
  /// pointer.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_OSD_Timer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// AsReference shares this wrapper, while AsCopy creates a separate native object through
  /// MakeCopy.
  /// </summary>
  public struct CRef {
    public global::OSD.OSD_Timer Ptr;
    public CRef(global::OSD.OSD_Timer ptr){Ptr = ptr;}
    public global::OSD.OSD_Timer AsReference() {
      return Ptr;
    }
    public global::OSD.OSD_Timer AsCopy() {
      return Ptr.MakeCopy();
    }
  }


  /// <summary>
  /// The wrapper owns the new native timer and deletes it in Dispose.
  /// </summary>
  public OSD_Timer() : this(SWIG.OCCwrapCSharpPINVOKE.new_OSD_Timer(), true) {
  }

  public override void Reset() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Reset(swigCPtr);
  }

  public override void Show() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Show__SWIG_0(swigCPtr);
  }

  public override void Show(SWIG.SWIGTYPE_p_Standard_OStream os) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Show__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Standard_OStream.getCPtr(os));
	// An error recorded by the native call is rethrown here as a .NET exception.
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The four values are passed by reference, so the native call can write results into the
  /// caller's variables.
  /// </summary>
  public void Show(ref double theSeconds, ref int theMinutes, ref int theHours, ref double theCPUtime) {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Show__SWIG_2(swigCPtr, ref theSeconds, ref theMinutes, ref theHours, ref theCPUtime);
	if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Stop() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Stop(swigCPtr);
  }

  public override void Start() {
    SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_Start(swigCPtr);
  }

  public double ElapsedTime() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_ElapsedTime(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The copy has its own owning wrapper, so disposing one leaves the other intact.
  /// </summary>
  public OSD_Timer MakeCopy() {
    OSD_Timer ret = new OSD_Timer(SWIG.OCCwrapCSharpPINVOKE.OSD_Timer_MakeCopy(swigCPtr), true);
    return ret;
  }

}

}
