/*
 * Wraps a native data-structure manager handle whose only operation of its own is the virtual
 * Destroy; DynamicType, DownCast and TypeOf give it runtime type checks and casts like the other
 * wrappers.
 */
namespace Graphic3d {

public class Graphic3d_DataStructureManager : MMgt.MMgt_TShared {
  internal Graphic3d_DataStructureManager(nint cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {}
  protected override void disposeUnused() {}

private void ensureTransientInheritance()
{
checkTransientInheritance();
}
  /// <summary>
  /// Forwards to the native Destroy. This call is separate from disposing the C# wrapper.
  /// </summary>
  public virtual void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_Destroy(swigCPtr);
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type  ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Always wraps the native cast result with ownership true, then rethrows any pending native
  /// exception before returning.
  /// </summary>
  public static Graphic3d_DataStructureManager DownCast(Standard.Standard_Transient T) {
    Graphic3d_DataStructureManager ret = new Graphic3d_DataStructureManager(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type  ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_DataStructureManager_TypeOf(), true);
    return ret;
  }

}

}
