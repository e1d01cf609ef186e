/*
 * Makes three loop- and face-building operations of a native object callable from .NET. Each
 * method forwards its list, AsDes and Image arguments to the native library as raw pointers. It
 * then rethrows any exception the native side recorded, as a .NET exception. The default
 * constructor creates a native object and owns it, so Dispose releases it later.
 */
namespace BRepOffset
{
    public partial class BRepOffset_MakeLoops
    {
        /// <summary>
        /// Passing true marks the new native object as owned, so Dispose or the finalizer will
        /// delete it.
        /// </summary>
        public BRepOffset_MakeLoops() : this(SWIG.OCCwrapCSharpPINVOKE.new_BRepOffset_MakeLoops(), true)
        {
        }

        public void Build(TopTools.TopTools_ListOfShape LF, SWIG.SWIGTYPE_p_Handle_BRepAlgo_AsDes AsDes, ref BRepAlgo.BRepAlgo_Image Image)
        {
            // Image is sent only as its native pointer; the caller's ref variable itself is never
            // reassigned here.
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeLoops_Build(this.swigCPtr, TopTools.TopTools_ListOfShape.getCPtr(LF), SWIG.SWIGTYPE_p_Handle_BRepAlgo_AsDes.getCPtr(AsDes), BRepAlgo.BRepAlgo_Image.getCPtr(Image));
            // Native errors are held as pending rather than thrown across the boundary, and this
            // check rethrows them before the method returns.
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void BuildOnContext(TopTools.TopTools_ListOfShape LContext, BRepOffset_Analyse Analyse, SWIG.SWIGTYPE_p_Handle_BRepAlgo_AsDes AsDes, ref BRepAlgo.BRepAlgo_Image Image, bool InSide)
        {
            // InSide is passed straight through, with the same pointer conversion and error check
            // as Build.
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeLoops_BuildOnContext(this.swigCPtr, TopTools.TopTools_ListOfShape.getCPtr(LContext), BRepOffset_Analyse.getCPtr(Analyse), SWIG.SWIGTYPE_p_Handle_BRepAlgo_AsDes.getCPtr(AsDes), BRepAlgo.BRepAlgo_Image.getCPtr(Image), InSide);
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }

        public void BuildFaces(TopTools.TopTools_ListOfShape LF, SWIG.SWIGTYPE_p_Handle_BRepAlgo_AsDes AsDes, ref BRepAlgo.BRepAlgo_Image Image)
        {
            // BuildFaces follows the same call-then-check order as Build, with the same arguments.
            SWIG.OCCwrapCSharpPINVOKE.BRepOffset_MakeLoops_BuildFaces(this.swigCPtr, TopTools.TopTools_ListOfShape.getCPtr(LF), SWIG.SWIGTYPE_p_Handle_BRepAlgo_AsDes.getCPtr(AsDes), BRepAlgo.BRepAlgo_Image.getCPtr(Image));
            if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
        }
    }
}
