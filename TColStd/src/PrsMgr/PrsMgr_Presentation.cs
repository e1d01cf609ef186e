/*
 * PrsMgr_Presentation wraps a shared native presentation held through the pointer inherited from
 * MMgt_TShared. It exposes the presentation it contains, its manager, and an update flag that
 * SetUpdateStatus writes and MustBeUpdated reads back. DynamicType and TypeOf give its runtime and
 * static types, and DownCast converts a general transient. Of these calls, only DownCast checks
 * for a pending native exception.
 */
namespace PrsMgr
{
    using System;
    using SWIG;
    
    public class PrsMgr_Presentation : MMgt.MMgt_TShared {
        internal PrsMgr_Presentation(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
        }
        
        /// <summary>
        /// Empty override: this class adds no cleanup of its own.
        /// </summary>
        protected override void disposeUnused() {
        }
        
        private void ensureTransientInheritance() {
            checkTransientInheritance();
        }
        
        public virtual void Destroy() {
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Destroy(swigCPtr);
        }
        
        public Prs3d.Prs3d_Presentation Presentation() {
            // Returned wrapper is marked as owning its native result.
            Prs3d.Prs3d_Presentation ret = new Prs3d.Prs3d_Presentation(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_Presentation(swigCPtr), true);
            return ret;
        }
        
        public PrsMgr_PresentationManager PresentationManager() {
            PrsMgr_PresentationManager ret = new PrsMgr_PresentationManager(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_PresentationManager(swigCPtr), true);
            return ret;
        }
        
        public void SetUpdateStatus(bool theStat) {
            // The flag is stored on the native object, so MustBeUpdated reads back the value set
            // here.
            OCCwrapCSharpPINVOKE.PrsMgr_Presentation_SetUpdateStatus(swigCPtr, theStat);
        }
        
        public bool MustBeUpdated() {
            bool ret = OCCwrapCSharpPINVOKE.PrsMgr_Presentation_MustBeUpdated(swigCPtr);
            return ret;
        }
        
        public override Standard.Standard_Type DynamicType() {
            // Gives the type of the actual native object, which can be more specific than TypeOf.
            Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_DynamicType(swigCPtr), true);
            return ret;
        }
        
        public static PrsMgr_Presentation DownCast(Standard.Standard_Transient T) {
            // The result is wrapped as owned, and a pending native exception is thrown before it
            // is returned.
            PrsMgr_Presentation ret = new PrsMgr_Presentation(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }
        
        public static Standard.Standard_Type TypeOf() {
            Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.PrsMgr_Presentation_TypeOf(), true);
            return ret;
        }
        
    }

}
