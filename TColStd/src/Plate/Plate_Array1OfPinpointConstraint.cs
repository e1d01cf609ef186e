/*
 * Wraps a native one-dimensional array of Plate_PinpointConstraint items whose index bounds are
 * given as Low and Up at construction, and forwards each operation through
 * SWIG.OCCwrapCSharpPINVOKE. Calls that pass a constraint or another array check
 * SWIGPendingException afterwards, so an error raised natively is thrown as a managed exception
 * once the call returns. Value wraps the returned pointer as owned. ChangeValue and Assign return
 * non-owning wrappers that keep this array as their parent, so the array stays reachable while
 * those wrappers are in use.
 */
namespace Plate {
    public class Plate_Array1OfPinpointConstraint : System.IDisposable {
        private System.Runtime.InteropServices.HandleRef swigCPtr;
        
        protected bool swigCMemOwn;
        
        /// <summary>
        /// Keeps the owning array reachable from wrappers made without ownership, such as the
        /// results of Assign and ChangeValue.
        /// </summary>
        protected object swigParent;
        
        internal Plate_Array1OfPinpointConstraint(nint cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }
        
        internal Plate_Array1OfPinpointConstraint(nint cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
            if ((cMemoryOwn == false)) {
                swigParent = Parent;
            }
        }
        
        /// <summary>
        /// Assign passes Other through here, so a null Other reaches the native call as a zero
        /// handle.
        /// </summary>
        internal static System.Runtime.InteropServices.HandleRef getCPtr(Plate_Array1OfPinpointConstraint obj) {
            if ((obj != null)) {
                return obj.swigCPtr;
            }
            else {
                return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
            }
        }
        
        ~Plate_Array1OfPinpointConstraint() {
            Dispose();
        }
        
        /// <summary>
        /// The native array is deleted only when this wrapper owns it, so disposing the non-owning
        /// wrapper that Assign returns leaves the array intact.
        /// </summary>
        public virtual void Dispose() {
            lock (this) {
                if ((swigCPtr.Handle != System.IntPtr.Zero)) {
                    if ((swigCMemOwn == true)) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_Plate_Array1OfPinpointConstraint(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
                }
                System.GC.SuppressFinalize(this);
            }
        }
        
        /// <summary>
        /// Takes ownership of a new native array; Low and Up are not checked here, and this
        /// overload does no pending-exception check.
        /// </summary>
        public Plate_Array1OfPinpointConstraint(int Low, int Up) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_0(Low, Up), true) {
        }
        
        public Plate_Array1OfPinpointConstraint(Plate_PinpointConstraint Item, int Low, int Up) : 
                this(SWIG.OCCwrapCSharpPINVOKE.new_Plate_Array1OfPinpointConstraint__SWIG_1(Plate_PinpointConstraint.getCPtr(Item), Low, Up), true) {
            // Runs after the wrapper has already been built around the returned pointer, so a
            // native error is thrown from a half-finished constructor.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// V is passed by handle, and any native error is rethrown right after the call.
        /// </summary>
        public void Init(Plate_PinpointConstraint V) {
            SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Init(swigCPtr, Plate_PinpointConstraint.getCPtr(V));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// swigCPtr and swigCMemOwn are left unchanged here, so Dispose or the finalizer still
        /// calls the native delete later when this wrapper owns the array.
        /// </summary>
        public void Destroy() {
            SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Destroy(swigCPtr);
        }
        
        public bool IsAllocated() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_IsAllocated(swigCPtr);
            return ret;
        }
        
        public Plate_Array1OfPinpointConstraint Assign(Plate_Array1OfPinpointConstraint Other) {
            // Wraps the pointer that the native Assign returns without ownership and with this
            // array as parent, so disposing the result never deletes anything.
            Plate_Array1OfPinpointConstraint ret = new Plate_Array1OfPinpointConstraint(SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Assign(swigCPtr, Plate_Array1OfPinpointConstraint.getCPtr(Other)), false, this);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public int Length() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Length(swigCPtr);
            return ret;
        }
        
        public int Lower() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Lower(swigCPtr);
            return ret;
        }
        
        public int Upper() {
            int ret = SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Upper(swigCPtr);
            return ret;
        }
        
        /// <summary>
        /// Index goes to the native call unchecked, and any pending native exception is rethrown
        /// after it.
        /// </summary>
        public void SetValue(int Index, Plate_PinpointConstraint Value) {
            SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_SetValue(swigCPtr, Index, Plate_PinpointConstraint.getCPtr(Value));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        public Plate_PinpointConstraint Value(int Index) {
            // The returned pointer is wrapped as owned, so disposing the result deletes that
            // pointer.
            Plate_PinpointConstraint ret = new Plate_PinpointConstraint(SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_Value(swigCPtr, Index), true);
            return ret;
        }
        
        public Plate_PinpointConstraint.CRef ChangeValue(int Index) {
            // The element wrapper does not own its memory and holds this array as parent, so
            // disposing it frees nothing, and the array stays alive as long as the element wrapper
            // does.
            Plate_PinpointConstraint ptr = new Plate_PinpointConstraint(SWIG.OCCwrapCSharpPINVOKE.Plate_Array1OfPinpointConstraint_ChangeValue(swigCPtr, Index), false, this);
            return new Plate_PinpointConstraint.CRef(ptr);
        }
    }
}
