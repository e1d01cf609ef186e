/*
 * Wraps a native display connection that derives directly from Standard_Transient rather than
 * MMgt_TShared. It can be created with no arguments, and it provides run-time typing through
 * DynamicType, TypeOf and DownCast. Only DownCast checks for a pending native error after its
 * call.
 */
namespace Aspect {

using System;

public class Aspect_DisplayConnection : Standard.Standard_Transient {
  internal Aspect_DisplayConnection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// The parameterless constructor creates a native connection and wraps it as owned by this
  /// object.
  /// </summary>
  public Aspect_DisplayConnection() : this(SWIG.OCCwrapCSharpPINVOKE.new_Aspect_DisplayConnection__SWIG_0(), true) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Aspect_DisplayConnection DownCast(Standard.Standard_Transient T) {
    // The result owns its native memory, whatever transient T was.
    Aspect_DisplayConnection ret = new Aspect_DisplayConnection(SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Aspect_DisplayConnection_TypeOf(), true);
    return ret;
  }

}

}
