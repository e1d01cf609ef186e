/*
 * Wraps a native one-dimensional array of bytes indexed from Low to Up, on top of the MMgt_TShared
 * base that stores the native pointer. Reads and writes pass bytes by value. ChangeValue instead
 * returns a raw pointer wrapper, and the Array1 views are non-owning with this object as parent.
 */
namespace TColStd {
   public class TColStd_HArray1OfByte : MMgt.MMgt_TShared
   {
      internal TColStd_HArray1OfByte(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }

      /// <summary>
      /// Empty body: nothing is added to the base hook.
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
    public TColStd_HArray1OfByte(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfByte__SWIG_0(Low, Up), true) {
    }

    /// <summary>
    /// Every element starts as V.
    /// </summary>
    public TColStd_HArray1OfByte(int Low, int Up, byte V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfByte__SWIG_1(Low, Up, V), true) {
    }

    public void Init(byte V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Init(swigCPtr, V);
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, byte Value) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_SetValue(swigCPtr, Index, Value);
    }

    public byte Value(int Index) {
      byte ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Value(swigCPtr, Index);
      return ret;
    }

    public SWIG.SWIGTYPE_p_unsigned_char ChangeValue(int Index) {
      // Created non-owning and with no parent, so nothing here keeps this array reachable while
      // the pointer wrapper is in use.
      SWIG.SWIGTYPE_p_unsigned_char ret = new SWIG.SWIGTYPE_p_unsigned_char(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_ChangeValue(swigCPtr, Index), false);
      return ret;
    }

    public TColStd_Array1OfByte Array1() {
      // Non-owning and parented to this, so disposing the view deletes no native storage.
      TColStd_Array1OfByte ret = new TColStd_Array1OfByte(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_Array1(swigCPtr), false, this);
      return ret;
    }

    public TColStd_Array1OfByte ChangeArray1() {
      TColStd_Array1OfByte ret = new TColStd_Array1OfByte(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_ChangeArray1(swigCPtr), false, this);
      return ret;
    }

    public override Standard.Standard_Type DynamicType()
    {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_DynamicType(swigCPtr), true);
      return ret;
    }

    public static TColStd_HArray1OfByte DownCast(Standard.Standard_Transient T) {
      // Static; the result owns its pointer, and a null T reaches native code as a zero handle.
      TColStd_HArray1OfByte ret = new TColStd_HArray1OfByte(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      // Type descriptor fetched without an instance.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfByte_TypeOf(), true);
      return ret;
    }

  }
}
