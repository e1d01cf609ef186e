/*
 * Holds a native ID filter behind a HandleRef and forwards every query and update to
 * OCCwrapCSharpPINVOKE. Keep and Ignore take a single GUID or a whole TDF_IDList. IsKept and
 * IsIgnored take a GUID or an attribute, passed by its Standard_Transient handle. Native memory is
 * freed only by Dispose, either called directly or reached from the finalizer, and only when this
 * wrapper owns it. Most calls that take an argument check the pending-exception flag afterward and
 * rethrow a native error as a C# exception.
 */
namespace TDF {
    using System;
    using System.Runtime.InteropServices;
    using SWIG;

    public class TDF_IDFilter : IDisposable {
        /// <summary>
        /// Handle to the native filter; it is reset to a zero handle once disposed.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object on Dispose.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Holds the owning object only for non-owning wrappers, so the parent stays reachable
        /// while this view of its memory is alive.
        /// </summary>
        protected Object swigParent;
    
        internal TDF_IDFilter(IntPtr cPtr, bool cMemoryOwn) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
        }
    
        /// <summary>
        /// The parent is kept only when cMemoryOwn is false; an owning wrapper needs no parent.
        /// </summary>
        internal TDF_IDFilter(IntPtr cPtr, bool cMemoryOwn, Object Parent) {
          swigCMemOwn = cMemoryOwn;
          swigCPtr = new HandleRef(this, cPtr);
          if(!cMemoryOwn) {swigParent = Parent;}
        }
    
        /// <summary>
        /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of
        /// a .NET null error.
        /// </summary>
        internal static HandleRef getCPtr(TDF_IDFilter obj) {
          return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// The finalizer reuses Dispose, so an undisposed owning filter is still deleted when the
        /// garbage collector finalizes it.
        /// </summary>
        ~TDF_IDFilter() {
          Dispose();
        }

        /// <summary>
        /// The lock serializes concurrent Dispose calls on the same wrapper. After the first call
        /// the handle is zero, so later calls skip the native delete.
        /// </summary>
        public virtual void Dispose() {
          lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
              // The ownership flag is cleared before the native delete, so the delete is not
              // repeated even if that call throws.
              swigCMemOwn = false;
              OCCwrapCSharpPINVOKE.delete_TDF_IDFilter(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            // Runs on every call, even when the handle was already zero, so the finalizer never
            // calls Dispose again.
            GC.SuppressFinalize(this);
          }
        }

        /// <summary>
        /// The argument goes straight to native creation, with no pending-exception check
        /// afterward.
        /// </summary>
        public TDF_IDFilter(bool ignoreMode) : this(OCCwrapCSharpPINVOKE.new_TDF_IDFilter__SWIG_0(ignoreMode), true) {
        }

        public TDF_IDFilter() : this(OCCwrapCSharpPINVOKE.new_TDF_IDFilter__SWIG_1(), true) {
        }

        /// <summary>
        /// Setter form; the parameterless overload below reads the same mode back.
        /// </summary>
        public void IgnoreAll(bool ignore) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_IgnoreAll__SWIG_0(swigCPtr, ignore);
        }

        public bool IgnoreAll() {
          bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IgnoreAll__SWIG_1(swigCPtr);
          return ret;
        }

        public void Keep(Standard.Standard_GUID anID) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_Keep__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Keep(TDF_IDList anIDList) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_Keep__SWIG_1(swigCPtr, TDF_IDList.getCPtr(anIDList));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Ignore(Standard.Standard_GUID anID) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_Ignore__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Ignore(TDF_IDList anIDList) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_Ignore__SWIG_1(swigCPtr, TDF_IDList.getCPtr(anIDList));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsKept(Standard.Standard_GUID anID) {
          bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsKept__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The attribute goes to native code through its Standard_Transient handle, so any
        /// TDF_Attribute subtype is accepted.
        /// </summary>
        public bool IsKept(TDF_Attribute anAtt) {
          bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsKept__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAtt));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool IsIgnored(Standard.Standard_GUID anID) {
          bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsIgnored__SWIG_0(swigCPtr, Standard.Standard_GUID.getCPtr(anID));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public bool IsIgnored(TDF_Attribute anAtt) {
          bool ret = OCCwrapCSharpPINVOKE.TDF_IDFilter_IsIgnored__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAtt));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The native call receives the handle of the caller's list, and the C# reference itself is
        /// never reassigned. Any output ends up in the list object the caller passed.
        /// </summary>
        public void IDList(ref TDF_IDList anIDList) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_IDList(swigCPtr, TDF_IDList.getCPtr(anIDList));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// fromFilter's handle is passed as the source, and this filter's native object is the one
        /// updated. A null fromFilter becomes a zero handle.
        /// </summary>
        public void Copy(TDF_IDFilter fromFilter) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_Copy(swigCPtr, TDF_IDFilter.getCPtr(fromFilter));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Dump(SWIGTYPE_p_Standard_OStream anOS) {
          OCCwrapCSharpPINVOKE.TDF_IDFilter_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS));
          if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
