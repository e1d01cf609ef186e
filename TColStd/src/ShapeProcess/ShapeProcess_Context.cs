/*
 * Wraps a native shape-processing context so managed code can use it, and each public member
 * forwards to a P/Invoke entry point with this wrapper's native pointer. The loaded parameters,
 * scope, messenger, progress indicator and trace level therefore live in the native object and are
 * shared by every wrapper pointing at it. Parameters are loaded by a constructor or Init and read
 * back through the Get and Val accessors. Native pointers returned by calls are wrapped in new
 * managed objects constructed with ownership set to true.
 */
using System;

namespace ShapeProcess {
  public class ShapeProcess_Context : MMgt.MMgt_TShared {
    /// <summary>
    /// Adopts an existing native pointer as is; the public constructors all pass true here, so
    /// objects they create are marked as owning their native context.
    /// </summary>
    internal ShapeProcess_Context(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
    }

    protected override void disposeUnused() {
      
    }

    private void ensureTransientInheritance() { checkTransientInheritance(); }
    /// <summary>
    /// Creates an empty native context with no file or scope given; Init can load parameters later.
    /// </summary>
    public ShapeProcess_Context() : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_0(), true) {
    }

    /// <summary>
    /// Creates the native context and passes both the file and the scope to it in one step.
    /// </summary>
    public ShapeProcess_Context(string file, string scope) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_1(file, scope), true) {
    }

    public ShapeProcess_Context(string file) : this(SWIG.OCCwrapCSharpPINVOKE.new_ShapeProcess_Context__SWIG_2(file), true) {
    }

    /// <summary>
    /// Reinitializes this same native context instead of creating a new one, so every holder of
    /// this object sees the change; the native boolean is returned unchanged.
    /// </summary>
    public bool Init(string file, string scope) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Init__SWIG_0(swigCPtr, file, scope);
      return ret;
    }

    public bool Init(string file) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Init__SWIG_1(swigCPtr, file);
      return ret;
    }

    /// <summary>
    /// Each call wraps the returned pointer in a new Resource_Manager marked as owning it, so
    /// repeated calls give distinct managed wrappers.
    /// </summary>
    public Resource.Resource_Manager LoadResourceManager(string file) {
      Resource.Resource_Manager ret = new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_LoadResourceManager(swigCPtr, file), true);
      return ret;
    }

    public Resource.Resource_Manager ResourceManager() {
      Resource.Resource_Manager ret = new Resource.Resource_Manager(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_ResourceManager(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Changes only native state; nothing is cached on the managed side, so later calls see the new
    /// scope through the same native object.
    /// </summary>
    public void SetScope(string scope) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetScope(swigCPtr, scope);
    }

    public void UnSetScope() {
      SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_UnSetScope(swigCPtr);
    }

    public bool IsParamSet(string param) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_IsParamSet(swigCPtr, param);
      return ret;
    }

    /// <summary>
    /// val goes by reference straight into native code, which may write it; a native exception
    /// recorded during the call is rethrown here before ret is returned.
    /// </summary>
    public bool GetReal(string param, ref double val) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetReal(swigCPtr, param, ref val);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GetInteger(string param, ref int val) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetInteger(swigCPtr, param, ref val);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool GetBoolean(string param, ref bool val) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetBoolean(swigCPtr, param, ref val);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Unlike the other Get methods, val itself is never reassigned: only its native pointer is
    /// passed, so any result is written into the existing TCollection_AsciiString object.
    /// </summary>
    public bool GetString(string param, ref TCollection.TCollection_AsciiString val) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_GetString(swigCPtr, param, TCollection.TCollection_AsciiString.getCPtr(val));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns the value directly with a caller-supplied default and, unlike GetReal, runs no
    /// pending-exception check after the call.
    /// </summary>
    public double RealVal(string param, double def) {
      double ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_RealVal(swigCPtr, param, def);
      return ret;
    }

    public int IntegerVal(string param, int def) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_IntegerVal(swigCPtr, param, def);
      return ret;
    }

    public bool BooleanVal(string param, bool def) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_BooleanVal(swigCPtr, param, def);
      return ret;
    }

    public string StringVal(string param, string def) {
      string ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_StringVal(swigCPtr, param, def);
      return ret;
    }

    /// <summary>
    /// The pointer comes from Standard_Transient.getCPtr, and a native exception raised while
    /// setting it is rethrown before returning.
    /// </summary>
    public void SetMessenger(Message.Message_Messenger messenger) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetMessenger(swigCPtr, Standard.Standard_Transient.getCPtr(messenger));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Message.Message_Messenger Messenger() {
      Message.Message_Messenger ret = new Message.Message_Messenger(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Messenger(swigCPtr), true);
      return ret;
    }

    public void SetProgress(Message.Message_ProgressIndicator theProgress) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetProgress(swigCPtr, Standard.Standard_Transient.getCPtr(theProgress));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public Message.Message_ProgressIndicator Progress() {
      Message.Message_ProgressIndicator ret = new Message.Message_ProgressIndicator(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_Progress(swigCPtr), true);
      return ret;
    }

    public void SetTraceLevel(int tracelev) {
      SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_SetTraceLevel(swigCPtr, tracelev);
    }

    public int TraceLevel() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_TraceLevel(swigCPtr);
      return ret;
    }

    /// <summary>
    /// Wraps a type descriptor fetched from the native object, so it reflects the native runtime
    /// type rather than the managed class.
    /// </summary>
    public override Standard.Standard_Type DynamicType() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_DynamicType(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Wraps the native cast result in a new owning context, then rethrows any pending native
    /// exception before returning it.
    /// </summary>
    public static ShapeProcess_Context DownCast(Standard.Standard_Transient T) {
      ShapeProcess_Context ret = new ShapeProcess_Context(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static, so the type descriptor is fetched without any instance pointer.
    /// </summary>
    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.ShapeProcess_Context_TypeOf(), true);
      return ret;
    }

  }

}
