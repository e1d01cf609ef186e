/*
 * Wraps a native one-dimensional array of bool indexed from Low to Up, with the native pointer and
 * ownership kept by the MMgt_TShared base. Elements cross as plain values. Array1 and ChangeArray1
 * hand out non-owning views that keep this object as their parent.
 */
namespace TColStd {
   public class TColStd_HArray1OfBoolean : MMgt.MMgt_TShared
   {
      internal TColStd_HArray1OfBoolean(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }

      /// <summary>
      /// Empty override: this class adds nothing to the base hook.
      /// </summary>
      protected override void  disposeUnused() 
      {
      }

private void ensureTransientInheritance() {
  checkTransientInheritance();
}
    /// <summary>
    /// Indices run Low..Up; the wrapper owns the native array.
    /// </summary>
    public TColStd_HArray1OfBoolean(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfBoolean__SWIG_0(Low, Up), true) {
    }

    /// <summary>
    /// Every element starts as V.
    /// </summary>
    public TColStd_HArray1OfBoolean(int Low, int Up, bool V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfBoolean__SWIG_1(Low, Up, V), true) {
    }

    public void Init(bool V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Init(swigCPtr, V);
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, bool Value) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_SetValue(swigCPtr, Index, Value);
    }

    public bool Value(int Index) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Value(swigCPtr, Index);
      return ret;
    }

    /// <summary>
    /// Returns a bool by value, so assigning to the result changes nothing; write with SetValue.
    /// </summary>
    public bool ChangeValue(int Index) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_ChangeValue(swigCPtr, Index);
      return ret;
    }

    public TColStd_Array1OfBoolean Array1() {
      // Non-owning view parented to this, so this array stays reachable while the view is used.
      TColStd_Array1OfBoolean ret = new TColStd_Array1OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_Array1(swigCPtr), false, this);
      return ret;
    }

    public TColStd_Array1OfBoolean ChangeArray1() {
      TColStd_Array1OfBoolean ret = new TColStd_Array1OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_ChangeArray1(swigCPtr), false, this);
      return ret;
    }

    public override Standard.Standard_Type DynamicType()
    {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_DynamicType(swigCPtr), true);
      return ret;
    }

    public static TColStd_HArray1OfBoolean DownCast(Standard.Standard_Transient T) {
      // Static; the result owns its pointer, and a null T is passed as a zero handle.
      TColStd_HArray1OfBoolean ret = new TColStd_HArray1OfBoolean(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      // Needs no instance, unlike DynamicType.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfBoolean_TypeOf(), true);
      return ret;
    }

  }
}
