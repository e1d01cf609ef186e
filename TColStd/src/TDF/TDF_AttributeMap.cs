/*
 * Wraps a native attribute map behind a HandleRef and forwards each call through
 * OCCwrapCSharpPINVOKE with the stored pointer. The public constructors get the native map from a
 * native factory and own it, while the internal constructors accept an existing pointer and an
 * ownership flag. Dispose deletes the native map only when it is owned, then hands over to the
 * base wrapper. Calls that take arguments check for a pending native exception afterwards and
 * rethrow it in C#.
 */
namespace TDF {
    public class TDF_AttributeMap : TCollection.TCollection_BasicMap {
        /// <summary>
        /// Pointer typed as this class; the base class instead receives the form of the same
        /// pointer returned by TDF_AttributeMap_SWIGUpcast.
        /// </summary>
        private System.Runtime.InteropServices.HandleRef swigCPtr;

        internal TDF_AttributeMap(global::System.IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        internal TDF_AttributeMap(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null map becomes a zero handle, so native code receives a null pointer and no C#
        /// exception is raised here.
        /// </summary>
        internal static global::System.Runtime.InteropServices.HandleRef getCPtr(TDF_AttributeMap obj) {
            return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
        }

        ~TDF_AttributeMap() {
            Dispose();
        }

        public override void Dispose() {
            // The lock makes Dispose calls and the finalizer run one at a time. Clearing the
            // ownership flag before delete, and zeroing the handle after it, mean the native map
            // is deleted at most once.
            lock (this) {
                if (swigCPtr.Handle != global::System.IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_TDF_AttributeMap(swigCPtr);
                    }
                    swigCPtr = new System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
                }
                global::System.GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// NbBuckets goes straight to the native constructor with no range check here.
        /// </summary>
        public TDF_AttributeMap(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_0(NbBuckets), true) {
        }

        public TDF_AttributeMap() : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_1(), true) {
        }

        public TDF_AttributeMap(TDF_AttributeMap Other) : this(SWIG.OCCwrapCSharpPINVOKE.new_TDF_AttributeMap__SWIG_2(TDF_AttributeMap.getCPtr(Other)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TDF_AttributeMap Assign(TDF_AttributeMap Other) {
            // The result is built with ownership false and this map as its parent, so disposing it
            // never deletes a native map.
            TDF_AttributeMap ret = new TDF_AttributeMap(SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Assign(swigCPtr, TDF_AttributeMap.getCPtr(Other)), false, this);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void ReSize(int NbBuckets) {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_ReSize(swigCPtr, NbBuckets);
        }

        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Clear(swigCPtr);
        }

        public bool Add(TDF_Attribute aKey) {
            // The key reaches native code through the Standard_Transient pointer lookup. The
            // native bool is returned only if no native exception is pending.
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Add(swigCPtr, Standard.Standard_Transient.getCPtr(aKey));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Contains(TDF_Attribute aKey) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Contains(swigCPtr, Standard.Standard_Transient.getCPtr(aKey));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Remove(TDF_Attribute aKey) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.TDF_AttributeMap_Remove(swigCPtr, Standard.Standard_Transient.getCPtr(aKey));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
