/*
 * Wraps a native projector object for C# callers. Each constructor or factory calls a native entry
 * point, gets back a pointer, and passes it with an ownership flag to the base wrapper. Calls that
 * can raise a native error check a pending-exception slot right after returning and rethrow that
 * error as a managed exception.
 */
namespace Prs3d {
    public class Prs3d_Projector : MMgt.MMgt_TShared {
        /// <summary>
        /// The flag tells the base wrapper whether this instance owns the native object behind the
        /// pointer.
        /// </summary>
        internal Prs3d_Projector(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }

        protected override void disposeUnused() {
        }

        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }

        /// <summary>
        /// The pending-exception check runs after construction, so a native failure throws here
        /// instead of leaving an unusable wrapper.
        /// </summary>
        public Prs3d_Projector(HLRAlgo.HLRAlgo_Projector Pr) : this(SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_Projector__SWIG_0(HLRAlgo.HLRAlgo_Projector.getCPtr(Pr)), true) {
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public Prs3d_Projector(bool Pers, double Focus, double DX, double DY, double DZ, double XAt, double YAt, double ZAt, double XUp, double YUp, double ZUp) : this(SWIG.OCCwrapCSharpPINVOKE.new_Prs3d_Projector__SWIG_1(Pers, Focus, DX, DY, DZ, XAt, YAt, ZAt, XUp, YUp, ZUp), true) {
        }

        public HLRAlgo.HLRAlgo_Projector Projector() {
            // Passing true gives the new wrapper ownership of the returned native projector.
            HLRAlgo.HLRAlgo_Projector ret = new HLRAlgo.HLRAlgo_Projector(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Projector_Projector(swigCPtr), true);
            return ret;
        }

        public override Standard.Standard_Type DynamicType() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Projector_DynamicType(swigCPtr), true);
            return ret;
        }

        public static Prs3d_Projector DownCast(Standard.Standard_Transient T) {
            Prs3d_Projector ret = new Prs3d_Projector(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Projector_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Prs3d_Projector_TypeOf(), true);
            return ret;
        }
    }
}
