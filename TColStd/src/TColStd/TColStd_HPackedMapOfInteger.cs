/*
 * Wraps a native packed map of integers behind a shared handle held by the MMgt_TShared base.
 * Three constructors create the native map and own it: one from a bucket count, one with no
 * arguments, and one from an existing TColStd_PackedMapOfInteger. The map's contents are reached
 * only through Map and ChangeMap, which return views built as not owning the native map.
 */
namespace TColStd {
using System;

public class TColStd_HPackedMapOfInteger : MMgt.MMgt_TShared {
  internal TColStd_HPackedMapOfInteger(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }
  
  /// <summary>
  /// Passes NbBuckets unchanged to the native constructor; no check on its value happens on the
  /// managed side.
  /// </summary>
  public TColStd_HPackedMapOfInteger(int NbBuckets) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_0(NbBuckets), true) {
  }

  public TColStd_HPackedMapOfInteger() : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_1(), true) {
  }

  /// <summary>
  /// Reads theOther's native pointer with getCPtr, then rethrows any error the native constructor
  /// left pending.
  /// </summary>
  public TColStd_HPackedMapOfInteger(TColStd_PackedMapOfInteger theOther) : this(SWIG.OCCwrapCSharpPINVOKE.new_TColStd_HPackedMapOfInteger__SWIG_2(TColStd_PackedMapOfInteger.getCPtr(theOther)), true) {
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes false as the ownership flag and this object along, so the returned
  /// TColStd_PackedMapOfInteger is built as not owning the map it points to.
  /// </summary>
  public TColStd_PackedMapOfInteger Map() {
    TColStd_PackedMapOfInteger ret = new TColStd_PackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_Map(swigCPtr), false, this);
    return ret;
  }

  public TColStd_PackedMapOfInteger ChangeMap() {
    TColStd_PackedMapOfInteger ret = new TColStd_PackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_ChangeMap(swigCPtr), false, this);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Always returns a new owning wrapper around the native cast's result, never C# null, and
  /// rethrows any pending native error after building it.
  /// </summary>
  public static TColStd_HPackedMapOfInteger DownCast(Standard.Standard_Transient T) {
    TColStd_HPackedMapOfInteger ret = new TColStd_HPackedMapOfInteger(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.TColStd_HPackedMapOfInteger_TypeOf(), true);
    return ret;
  }

}

}
