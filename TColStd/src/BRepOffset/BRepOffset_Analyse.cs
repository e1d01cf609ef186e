/*
 * Wraps a native edge-and-face analyser in a C# class that holds a handle to the native object and
 * forwards each operation through P/Invoke. An instance is either created empty and then filled by
 * Perform, or built and analysed in one step by the two-argument constructor. The queries then
 * read the native results for the shape, vertex, face or edge handles passed in. Native errors
 * raised during most calls are rethrown as managed exceptions right after the call returns.
 * Whether Dispose frees the native object depends on the ownership flag fixed at construction.
 */
namespace BRepOffset {
    using System;
    using System.Runtime.InteropServices;

    public class BRepOffset_Analyse : IDisposable {
        /// <summary>
        /// Handle of the native object. Dispose sets it to zero, so a second Dispose or the
        /// finalizer does nothing more.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True only when this wrapper must delete the native object. It is cleared before the
        /// delete, so the delete can happen at most once.
        /// </summary>
        protected bool swigCMemOwn;
        /// <summary>
        /// Set only for non-owning wrappers, so the object whose native memory backs this one stays
        /// reachable while this wrapper lives.
        /// </summary>
        protected object swigParent;

        internal BRepOffset_Analyse(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal BRepOffset_Analyse(IntPtr cPtr, bool cMemoryOwn, object Parent) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
            if (!cMemoryOwn) {
                swigParent = Parent;
            }
        }

        /// <summary>
        /// Returns a zero handle for null, so a null argument reaches native code as a null pointer
        /// instead of throwing here.
        /// </summary>
        internal static HandleRef getCPtr(BRepOffset_Analyse obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        ~BRepOffset_Analyse() {
            Dispose();
        }

        public virtual void Dispose() {
            // The lock lets the finalizer and an explicit Dispose call run in either order without
            // deleting twice.
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        SWIG.OCCwrapCSharpPINVOKE.delete_BRepOffset_Analyse(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // This runs even when the handle was already zero, so the finalizer is suppressed
                // after any Dispose.
                GC.SuppressFinalize(this);
            }
        }

        public BRepOffset_Analyse() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_Analyse__SWIG_0(), true) {
        }

        public BRepOffset_Analyse(TopoDS.TopoDS_Shape S, double Angle) : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_Analyse__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(S), Angle), true) {
            // Rethrows any exception the native constructor recorded; by this point the instance
            // already owns its native object.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Perform(TopoDS.TopoDS_Shape S, double Angle) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Perform(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S), Angle);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool IsDone() {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_IsDone(swigCPtr);
            return ret;
        }

        public void Clear() {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Clear(swigCPtr);
        }

        public SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval Type(TopoDS.TopoDS_Edge E) {
            // The result is wrapped with ownership false, so disposing the returned list never
            // deletes native memory. No parent is recorded, so the result depends on this analyser
            // staying alive.
            SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval ret = new SWIG.SWIGTYPE_p_BRepOffset_ListOfInterval(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Type(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), false);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Edges(TopoDS.TopoDS_Vertex V, BRepOffset_Type T, ref TopTools.TopTools_ListOfShape L) {
            // The enum is passed across as its int value. L is never reassigned, so results land
            // in the native list L already refers to.
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Edges__SWIG_0(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), (int)T, TopTools.TopTools_ListOfShape.getCPtr(L));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void Edges(TopoDS.TopoDS_Face F, BRepOffset_Type T, ref TopTools.TopTools_ListOfShape L) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Edges__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), (int)T, TopTools.TopTools_ListOfShape.getCPtr(L));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void TangentEdges(TopoDS.TopoDS_Edge Edge, TopoDS.TopoDS_Vertex Vertex, ref TopTools.TopTools_ListOfShape Edges) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_TangentEdges(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(Edge), TopoDS.TopoDS_Vertex.getCPtr(Vertex), TopTools.TopTools_ListOfShape.getCPtr(Edges));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool HasAncestor(TopoDS.TopoDS_Shape S) {
            bool ret = SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_HasAncestor(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public TopTools.TopTools_ListOfShape Ancestors(TopoDS.TopoDS_Shape S) {
            // Passes this as parent, which keeps the analyser reachable for as long as the
            // returned non-owning list is in use.
            TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Ancestors(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(S)), false, this);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Explode(ref TopTools.TopTools_ListOfShape L, BRepOffset_Type Type) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Explode__SWIG_0(swigCPtr, TopTools.TopTools_ListOfShape.getCPtr(L), (int)Type);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Works like the single-type overload, but passes two type values to the native call.
        /// </summary>
        public void Explode(ref TopTools.TopTools_ListOfShape L, BRepOffset_Type Type1, BRepOffset_Type Type2) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_Explode__SWIG_1(swigCPtr, TopTools.TopTools_ListOfShape.getCPtr(L), (int)Type1, (int)Type2);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddFaces(TopoDS.TopoDS_Face Face, ref TopoDS.TopoDS_Compound Co, ref TopTools.TopTools_MapOfShape Map, BRepOffset_Type Type) {
            // Co and Map are passed by their native handles and are not reassigned here, so any
            // change is visible through the caller's existing objects.
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_AddFaces__SWIG_0(swigCPtr, TopoDS.TopoDS_Face.getCPtr(Face), TopoDS.TopoDS_Compound.getCPtr(Co), TopTools.TopTools_MapOfShape.getCPtr(Map), (int)Type);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void AddFaces(TopoDS.TopoDS_Face Face, ref TopoDS.TopoDS_Compound Co, ref TopTools.TopTools_MapOfShape Map, BRepOffset_Type Type1, BRepOffset_Type Type2) {
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_Analyse_AddFaces__SWIG_1(swigCPtr, TopoDS.TopoDS_Face.getCPtr(Face), TopoDS.TopoDS_Compound.getCPtr(Co), TopTools.TopTools_MapOfShape.getCPtr(Map), (int)Type1, (int)Type2);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
