/*
 * Wraps a native iterator over a map from shapes to interval lists, and derives from the basic map
 * iterator wrapper. Each constructor gives the base class an upcast pointer, while this class
 * keeps the derived pointer for its own calls. Once the iterator is bound to a map, by its
 * constructor or by Initialize, Key and Value expose the current entry.
 */
namespace BRepOffset {
    using System;
    using System.Runtime.InteropServices;

    public class BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval : TCollection.TCollection_BasicMapIterator {
        private HandleRef swigCPtr;

        /// <summary>
        /// The upcast conversion gives the base class the pointer type it expects for the shared
        /// iterator calls; both wrappers refer to the same native object.
        /// </summary>
        internal BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval() {
            Dispose();
        }

        public override void Dispose() {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    // swigCMemOwn is the inherited flag. It is cleared here, after the object has
                    // been deleted through the derived delete, and before base.Dispose runs.
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                base.Dispose();
            }
        }

        /// <summary>
        /// Creates an iterator bound to no map; Initialize can attach one later.
        /// </summary>
        public BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval__SWIG_0(), true) {
        }

        public BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval(SWIG.SWIGTYPE_p_BRepOffset_DataMapOfShapeListOfInterval aMap) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval__SWIG_1(SWIG.SWIGTYPE_p_BRepOffset_DataMapOfShapeListOfInterval.getCPtr(aMap)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Initialize(SWIG.SWIGTYPE_p_BRepOffset_DataMapOfShapeListOfInterval aMap) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval_Initialize(swigCPtr, SWIG.SWIGTYPE_p_BRepOffset_DataMapOfShapeListOfInterval.getCPtr(aMap));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public TopoDS.TopoDS_Shape Key() {
            // Wrapped as owning, so disposing the returned shape deletes its native object.
            TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval_Key(swigCPtr), true);
            return ret;
        }

        public SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval Value() {
            // Non-owning, so disposing the returned list leaves the native map entry intact.
            SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval ret = new SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_DataMapIteratorOfDataMapOfShapeListOfInterval_Value(swigCPtr), false);
            return ret;
        }

    }

}
