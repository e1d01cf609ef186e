/*
 * Wraps a native shell select type so .NET code can ask which case an entity matches and fetch the
 * open-shell or closed-shell view of the selection. Each instance holds a native pointer and
 * passes it through the SWIG P/Invoke layer on every call. Dispose deletes the native object only
 * when this wrapper owns it, then hands off to the base class.
 */
namespace StepShape {
    public class StepShape_Shell : StepData.StepData_SelectType {
        private global::System.Runtime.InteropServices.HandleRef swigCPtr;
        /// <summary>
        /// The base class gets the pointer after the native upcast, while swigCPtr keeps the
        /// original pointer for the calls this class makes itself.
        /// </summary>
        internal StepShape_Shell(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal StepShape_Shell(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(StepShape_Shell obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~StepShape_Shell() {
             Dispose();
        }

        public override void Dispose() {
            // The lock makes concurrent Dispose calls run one at a time. Clearing swigCMemOwn
            // before delete, and zeroing the handle afterwards, means a second call, including one
            // from the finalizer, deletes nothing.
            lock(this) {
              if(swigCPtr.Handle != global::System.IntPtr.Zero) {
                if (swigCMemOwn) {
                  swigCMemOwn = false;
                  SWIG.OCCwrapCSharpPINVOKE.delete_StepShape_Shell(swigCPtr);
                }
                swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
              }
              global::System.GC.SuppressFinalize(this);
              base.Dispose();
            }
        }

  public StepShape_Shell() : this(SWIG.OCCwrapCSharpPINVOKE.new_StepShape_Shell(), true) {
  }

  public override int CaseNum(Standard.Standard_Transient ent) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_CaseNum(swigCPtr, Standard.Standard_Transient.getCPtr(ent));
    // A native error is only recorded during the call, so this line rethrows it as a managed
    // exception before ret is returned.
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public StepShape_OpenShell OpenShell() {
    StepShape_OpenShell ret = new StepShape_OpenShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_OpenShell(swigCPtr), true);
    return ret;
  }

  public StepShape_ClosedShell ClosedShell() {
    StepShape_ClosedShell ret = new StepShape_ClosedShell(SWIG.OCCwrapCSharpPINVOKE.StepShape_Shell_ClosedShell(swigCPtr), true);
    return ret;
  }

}
}
