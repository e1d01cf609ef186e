/*
 * Prs3d_Text puts text into a presentation at an attachment point, with its style taken either
 * from a drawer or from a text aspect. Each wrapper holds two pointers: its own pointer of the
 * derived type, and an upcast copy passed to Prs3d_Root. Both share the inherited ownership flag.
 * Dispose frees the native text object first and then lets the base clear its own pointer. Each
 * Draw call checks for a pending native exception afterward.
 */
namespace Prs3d
{
    using System;
    using System.Runtime.InteropServices;
    using SWIG;
    
    public class Prs3d_Text : Prs3d_Root {
        /// <summary>
        /// Derived-type pointer, separate from the base's private pointer, which holds the upcast
        /// value.
        /// </summary>
        private HandleRef swigCPtr;
        
        /// <summary>
        /// The base is given the pointer converted to its own type, while this class keeps the
        /// unconverted one.
        /// </summary>
        internal Prs3d_Text(IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.Prs3d_Text_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal Prs3d_Text(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.Prs3d_Text_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
            swigCPtr = new HandleRef(this, cPtr);
        }
        
        internal static HandleRef getCPtr(Prs3d_Text obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }
        
        ~Prs3d_Text() {
            Dispose();
        }
        
        public override void Dispose() {
            lock(this) {
                if (swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        OCCwrapCSharpPINVOKE.delete_Prs3d_Text(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                GC.SuppressFinalize(this);
                // The shared flag is already false here, so the base only zeroes its pointer and
                // does not delete the object a second time.
                base.Dispose();
            }
        }
        
        /// <summary>
        /// Takes its text style from the drawer.
        /// </summary>
        public static void Draw(Prs3d_Presentation aPresentation, Prs3d_Drawer aDrawer, TCollection.TCollection_ExtendedString aText, gp.gp_Pnt AttachmentPoint) {
            OCCwrapCSharpPINVOKE.Prs3d_Text_Draw__SWIG_0(Standard.Standard_Transient.getCPtr(aPresentation), Standard.Standard_Transient.getCPtr(aDrawer), TCollection.TCollection_ExtendedString.getCPtr(aText), gp.gp_Pnt.getCPtr(AttachmentPoint));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Takes its text style directly from the given text aspect.
        /// </summary>
        public static void Draw(Prs3d_Presentation aPresentation, Prs3d_TextAspect anAspect, TCollection.TCollection_ExtendedString aText, gp.gp_Pnt AttachmentPoint) {
            OCCwrapCSharpPINVOKE.Prs3d_Text_Draw__SWIG_1(Standard.Standard_Transient.getCPtr(aPresentation), Standard.Standard_Transient.getCPtr(anAspect), TCollection.TCollection_ExtendedString.getCPtr(aText), gp.gp_Pnt.getCPtr(AttachmentPoint));
            if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
        
        /// <summary>
        /// Creates and owns a new native object; the base receives its upcast pointer.
        /// </summary>
        public Prs3d_Text() : this(OCCwrapCSharpPINVOKE.new_Prs3d_Text(), true) {
        }
        
    }

}
