/*
 * Wraps a native plotter object, forwarding each call with the swigCPtr handle from the
 * MMgt_TShared base to its SWIG.OCCwrapCSharpPINVOKE counterpart. BeginPlot receives a
 * Graphic3d_DataStructureManager as its projector, EndPlot takes no arguments, and PlottingState
 * returns a flag read from the native object. The wrapper keeps no state of its own between these
 * calls.
 */
using System;

namespace Graphic3d {
public class Graphic3d_Plotter : MMgt.MMgt_TShared {
  internal Graphic3d_Plotter(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Empty override, so disposal falls entirely to the base class.
  /// </summary>
  protected override void disposeUnused () {
  }

  void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_Destroy(swigCPtr);
  }

  /// <summary>
  /// The projector goes across as its Standard_Transient handle; a native exception recorded during
  /// the call is rethrown before the result is returned.
  /// </summary>
  public virtual bool BeginPlot(Graphic3d_DataStructureManager aProjector) {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_BeginPlot(swigCPtr, Standard.Standard_Transient.getCPtr(aProjector));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void EndPlot() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_EndPlot(swigCPtr);
  }

  public virtual bool PlottingState() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_PlottingState(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a new owning Standard_Type wrapper on every call.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The native cast result is wrapped with ownership true, and any pending native exception from
  /// the cast is rethrown instead of returning the wrapper.
  /// </summary>
  public static Graphic3d_Plotter DownCast(Standard.Standard_Transient T) {
    Graphic3d_Plotter ret = new Graphic3d_Plotter(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Plotter_TypeOf(), true);
    return ret;
  }

}

}
