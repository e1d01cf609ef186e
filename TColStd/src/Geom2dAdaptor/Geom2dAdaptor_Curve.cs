/*
 * Adapts a 2D geometric curve to the generic 2D curve adaptor interface. It can be built empty,
 * and it exposes the adapted curve and its parameter range. The class keeps its own native pointer
 * next to the base class's converted pointer, and disposal releases its native object before
 * deferring to the base class.
 */
namespace Geom2dAdaptor {

using System;
using System.Runtime.InteropServices;

public class Geom2dAdaptor_Curve : Adaptor2d.Adaptor2d_Curve2d {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after conversion to the base type, while this class keeps
  /// the original pointer for its own native calls. The two values may differ.
  /// </summary>
  internal Geom2dAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn) : base(SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal Geom2dAdaptor_Curve(IntPtr cPtr, bool cMemoryOwn, object Parent) : base(SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// The new modifier hides the base class's getCPtr, so native calls that expect this type get the
  /// derived pointer.
  /// </summary>
  internal static new HandleRef getCPtr(Geom2dAdaptor_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Geom2dAdaptor_Curve() {
    Dispose();
  }

  /// <summary>
  /// The derived native object is deleted first, and its ownership flag, inherited from the base
  /// class, is cleared before base.Dispose runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          SWIG.OCCwrapCSharpPINVOKE.delete_Geom2dAdaptor_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public Geom2dAdaptor_Curve() : this(SWIG.OCCwrapCSharpPINVOKE.new_Geom2dAdaptor_Curve(), true) {
  }

  /// <summary>
  /// The wrapper built here is always exactly Geom2d_Curve, whatever the native curve is, so
  /// reaching a subtype needs DownCast.
  /// </summary>
  public Geom2d.Geom2d_Curve Curve() {
    Geom2d.Geom2d_Curve ret = new Geom2d.Geom2d_Curve(SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_Curve(swigCPtr), true);
    return ret;
  }

  public double FirstParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_FirstParameter(swigCPtr);
    return ret;
  }

  public double LastParameter() {
    double ret = SWIG.OCCwrapCSharpPINVOKE.Geom2dAdaptor_Curve_LastParameter(swigCPtr);
    return ret;
  }

}

}
