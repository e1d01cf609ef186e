/*
 * Wraps a native one-dimensional array of int indexed from Low to Up, keeping the native pointer
 * in the MMgt_TShared base. Elements cross by value. Array1 and ChangeArray1 give non-owning views
 * parented to this object.
 */
namespace TColStd {
   public class TColStd_HArray1OfInteger : MMgt.MMgt_TShared
   {
      internal TColStd_HArray1OfInteger(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }

      /// <summary>
      /// Empty override; no extra work for the base hook.
      /// </summary>
      protected override void  disposeUnused() 
      {
      }

private void ensureTransientInheritance() {
  checkTransientInheritance();
}
    /// <summary>
    /// Indices run Low..Up; the new wrapper owns the native array.
    /// </summary>
    public TColStd_HArray1OfInteger(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfInteger__SWIG_0(Low, Up), true) {
    }

    /// <summary>
    /// Each element starts as V.
    /// </summary>
    public TColStd_HArray1OfInteger(int Low, int Up, int V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfInteger__SWIG_1(Low, Up, V), true) {
    }

    public void Init(int V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Init(swigCPtr, V);
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, int Value) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_SetValue(swigCPtr, Index, Value);
    }

    public int Value(int Index) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Value(swigCPtr, Index);
      return ret;
    }

    /// <summary>
    /// Returns an int copy, so changing the result leaves the array as it was; write through
    /// SetValue.
    /// </summary>
    public int ChangeValue(int Index) {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_ChangeValue(swigCPtr, Index);
      return ret;
    }

    public TColStd_Array1OfInteger Array1() {
      // Non-owning view that keeps this array reachable as its parent.
      TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_Array1(swigCPtr), false, this);
      return ret;
    }

    public TColStd_Array1OfInteger ChangeArray1() {
      TColStd_Array1OfInteger ret = new TColStd_Array1OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_ChangeArray1(swigCPtr), false, this);
      return ret;
    }

    public override Standard.Standard_Type DynamicType()
    {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_DynamicType(swigCPtr), true);
      return ret;
    }

    public static TColStd_HArray1OfInteger DownCast(Standard.Standard_Transient T) {
      // Static; the result owns its pointer, and a null T is passed as a zero handle.
      TColStd_HArray1OfInteger ret = new TColStd_HArray1OfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      // Type descriptor obtained without an instance, unlike DynamicType.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfInteger_TypeOf(), true);
      return ret;
    }

  }
}
