/*
 * Wraps a native one-dimensional array of TCollection_ExtendedString indexed from Low to Up, with
 * the native pointer held by the MMgt_TShared base. String arguments are passed by handle, and
 * those calls are followed by a pending-exception check. Value returns an owning wrapper.
 * ChangeValue, Array1 and ChangeArray1 return non-owning wrappers parented to this object, so it
 * stays reachable while they live.
 */
namespace TColStd {
   public class TColStd_HArray1OfExtendedString : MMgt.MMgt_TShared
   {
      internal TColStd_HArray1OfExtendedString(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }

      /// <summary>
      /// Overrides the base hook with no action.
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
    public TColStd_HArray1OfExtendedString(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfExtendedString__SWIG_0(Low, Up), true) {
    }

    /// <summary>
    /// Every slot starts as V; a null V becomes a zero handle, and a native error is rethrown after
    /// the call.
    /// </summary>
    public TColStd_HArray1OfExtendedString(int Low, int Up, TCollection.TCollection_ExtendedString V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfExtendedString__SWIG_1(Low, Up, TCollection.TCollection_ExtendedString.getCPtr(V)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TCollection.TCollection_ExtendedString V) {
      // Resets every slot to V, with the same null and exception handling as the constructor.
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Init(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, TCollection.TCollection_ExtendedString Value) {
      // Errors raised by the native assignment surface through the check that follows.
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_SetValue(swigCPtr, Index, TCollection.TCollection_ExtendedString.getCPtr(Value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TCollection.TCollection_ExtendedString Value(int Index) {
      // Owning wrapper, independent of this array's wrapper.
      TCollection.TCollection_ExtendedString ret = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Value(swigCPtr, Index), true);
      return ret;
    }

    public TCollection.TCollection_ExtendedString.CRef ChangeValue(int Index) {
      // Non-owning with this as parent, then wrapped in CRef, in contrast to Value's owning
      // result.
      TCollection.TCollection_ExtendedString ptr = new TCollection.TCollection_ExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_ChangeValue(swigCPtr, Index), false, this);
      return new TCollection.TCollection_ExtendedString.CRef(ptr);
    }

    public TColStd_Array1OfExtendedString Array1() {
      // Non-owning view parented to this; disposing it leaves the native array in place.
      TColStd_Array1OfExtendedString ret = new TColStd_Array1OfExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_Array1(swigCPtr), false, this);
      return ret;
    }

    public TColStd_Array1OfExtendedString ChangeArray1() {
      TColStd_Array1OfExtendedString ret = new TColStd_Array1OfExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_ChangeArray1(swigCPtr), false, this);
      return ret;
    }

    public override Standard.Standard_Type DynamicType()
    {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_DynamicType(swigCPtr), true);
      return ret;
    }

    public static TColStd_HArray1OfExtendedString DownCast(Standard.Standard_Transient T) {
      // The result owns its pointer; a null T is passed as a zero handle.
      TColStd_HArray1OfExtendedString ret = new TColStd_HArray1OfExtendedString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public static Standard.Standard_Type TypeOf() {
      // Static form of DynamicType.
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfExtendedString_TypeOf(), true);
      return ret;
    }

  }
}
