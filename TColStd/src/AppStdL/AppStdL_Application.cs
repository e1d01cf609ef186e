/*
 * Exposes a native application object to C#: each method forwards to a native entry point through
 * swigCPtr, and any returned native object is wrapped in a new C# object that owns it. It
 * overrides the message driver, format list, resource name and dynamic type members it inherits
 * through TDocStd_Application, so code holding a base-class reference reaches these versions.
 */
namespace AppStdL {
using System;

public class AppStdL_Application : TDocStd.TDocStd_Application {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn tells the base class whether disposing this
  /// wrapper releases the native object.
  /// </summary>
  internal AppStdL_Application(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
    this.checkTransientInheritance();
  }

  /// <summary>
  /// Creates a fresh native application and takes ownership of it by passing true.
  /// </summary>
  public AppStdL_Application() : this(SWIG.OCCwrapCSharpPINVOKE.new_AppStdL_Application(), true) {
  }

  
  public override CDM.CDM_MessageDriver MessageDriver() {
    CDM.CDM_MessageDriver ret = new CDM.CDM_MessageDriver(SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_MessageDriver(swigCPtr), true);
    return ret;
  }

  
  /// <summary>
  /// theFormats is passed by its native pointer, so results reach the caller through the existing
  /// sequence; the ref itself is never reassigned.
  /// </summary>
  public override void Formats(ref TColStd.TColStd_SequenceOfExtendedString theFormats) {
    SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_Formats(swigCPtr, TColStd.TColStd_SequenceOfExtendedString.getCPtr(theFormats));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  
  public override string ResourcesName() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_ResourcesName(swigCPtr);
    return ret;
  }

  
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static AppStdL_Application DownCast(Standard.Standard_Transient T) {
    AppStdL_Application ret = new AppStdL_Application(SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.AppStdL_Application_TypeOf(), true);
    return ret;
  }

}

}
