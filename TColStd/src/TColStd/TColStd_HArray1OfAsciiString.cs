/*
 * Wraps a native one-dimensional array of TCollection_AsciiString indexed from Low to Up, on top
 * of the MMgt_TShared base that holds the native pointer and ownership flag. Value returns owning
 * wrappers. ChangeValue, Array1 and ChangeArray1 return non-owning wrappers parented to this
 * object, which keeps it reachable while they are used. DynamicType, TypeOf and DownCast answer
 * type queries and convert from a Standard_Transient.
 */
namespace TColStd {
   public class TColStd_HArray1OfAsciiString : MMgt.MMgt_TShared
   {
      internal TColStd_HArray1OfAsciiString(System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
      }

      /// <summary>
      /// Overrides the base hook with an empty body, so this class adds no work there.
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
    public TColStd_HArray1OfAsciiString(int Low, int Up) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfAsciiString__SWIG_0(Low, Up), true) {
    }

    /// <summary>
    /// Fills each slot with V; a null V is passed as a zero handle, and a recorded native exception
    /// is thrown after the call.
    /// </summary>
    public TColStd_HArray1OfAsciiString(int Low, int Up, TCollection.TCollection_AsciiString V) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HArray1OfAsciiString__SWIG_1(Low, Up, TCollection.TCollection_AsciiString.getCPtr(V)), true) {
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Init(TCollection.TCollection_AsciiString V) {
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Init(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public int Length() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Length(swigCPtr);
      return ret;
    }

    public int Lower() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Lower(swigCPtr);
      return ret;
    }

    public int Upper() {
      int ret = SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Upper(swigCPtr);
      return ret;
    }

    public void SetValue(int Index, TCollection.TCollection_AsciiString Value) {
      // The string is passed by handle; errors from the native call surface through the
      // pending-exception check.
      SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_SetValue(swigCPtr, Index, TCollection.TCollection_AsciiString.getCPtr(Value));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public TCollection.TCollection_AsciiString Value(int Index) {
      // Wrapped as owned, so its lifetime is separate from this array's wrapper.
      TCollection.TCollection_AsciiString ret = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Value(swigCPtr, Index), true);
      return ret;
    }

    public TCollection.TCollection_AsciiString.CRef ChangeValue(int Index) {
      // Built non-owning with this as parent, then wrapped in CRef, unlike Value's owning result.
      TCollection.TCollection_AsciiString ptr = new TCollection.TCollection_AsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_ChangeValue(swigCPtr, Index), false, this);
      return new TCollection.TCollection_AsciiString.CRef(ptr);
    }

    public TColStd_Array1OfAsciiString Array1() {
      // Both views are non-owning with this as parent, so disposing them deletes nothing natively.
      TColStd_Array1OfAsciiString ret = new TColStd_Array1OfAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_Array1(swigCPtr), false, this);
      return ret;
    }

    public TColStd_Array1OfAsciiString ChangeArray1() {
      TColStd_Array1OfAsciiString ret = new TColStd_Array1OfAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_ChangeArray1(swigCPtr), false, this);
      return ret;
    }

    public override Standard.Standard_Type DynamicType()
    {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_DynamicType(swigCPtr), true);
      return ret;
    }

    public static TColStd_HArray1OfAsciiString DownCast(Standard.Standard_Transient T) {
      // The result owns its pointer; a null T becomes a zero handle.
      TColStd_HArray1OfAsciiString ret = new TColStd_HArray1OfAsciiString(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Static form of DynamicType, needing no instance.
    /// </summary>
    public static Standard.Standard_Type TypeOf() {
      Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HArray1OfAsciiString_TypeOf(), true);
      return ret;
    }

  }
}
