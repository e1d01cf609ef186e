/*
 * Wraps a native image manager created for a window. Images can be added, loaded from files, saved
 * from screen regions, drawn, scaled, deleted or discarded, and looked up by hash code. Most calls
 * take an int index into the manager's images, and Size reports how many there are. Scale and
 * ImageHandle return raw IntPtr values that no managed wrapper tracks, while Image returns a new
 * owned wrapper. Release of the manager itself is left to the shared base class.
 */
namespace WNT {
using System;
using SWIG;

public class WNT_ImageManager : MMgt.MMgt_TShared {
  internal WNT_ImageManager(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// The window goes across as its transient pointer, and a null window passes a zero pointer. No
  /// native error check follows this call.
  /// </summary>
  public WNT_ImageManager(WNT_Window aWindow) : this(OCCwrapCSharpPINVOKE.new_WNT_ImageManager(Standard.Standard_Transient.getCPtr(aWindow)), true) {
  }

  public virtual void Destroy() {
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Destroy(swigCPtr);
  }

  public void SetFormat(WNT_TypeOfImage aFormat) {
    // The enum is sent as its underlying int value.
    OCCwrapCSharpPINVOKE.WNT_ImageManager_SetFormat__SWIG_0(swigCPtr, (int)aFormat);
  }

  public void SetFormat() {
    // This overload takes no argument and calls a separate native entry, so the format used is
    // chosen on the native side.
    OCCwrapCSharpPINVOKE.WNT_ImageManager_SetFormat__SWIG_1(swigCPtr);
  }

  public void Add(WNT_Image anImage) {
    // The image is passed as its transient pointer, and a native error during Add is rethrown
    // here.
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Add(swigCPtr, Standard.Standard_Transient.getCPtr(anImage));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public WNT_Image Image(int anIndex) {
    // Each call wraps the returned pointer in a new owned WNT_Image wrapper.
    WNT_Image ret = new WNT_Image(OCCwrapCSharpPINVOKE.WNT_ImageManager_Image(swigCPtr, anIndex), true);
    return ret;
  }

  public int Load(string aFileName) {
    // The file name is marshalled as a string, and the native int result is returned unchanged.
    int ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Load(swigCPtr, aFileName);
    return ret;
  }

  public bool Save(string aFileName, int aX, int aY, int aWidth, int aHeight) {
    // Save and SaveBuffer take the same file name and rectangle and both report a bool. Each one
    // calls its own native entry.
    bool ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Save(swigCPtr, aFileName, aX, aY, aWidth, aHeight);
    return ret;
  }

  public bool SaveBuffer(string aFileName, int aX, int aY, int aWidth, int aHeight) {
    bool ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_SaveBuffer(swigCPtr, aFileName, aX, aY, aWidth, aHeight);
    return ret;
  }

  public void Draw(int anIndex, int Xc, int Yc, int aWidth, int aHeight, double anAngle) {
    // The image is drawn at index anIndex, using centre Xc, Yc, the given size and the angle
    // anAngle.
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Draw__SWIG_0(swigCPtr, anIndex, Xc, Yc, aWidth, aHeight, anAngle);
  }

  public void Draw(int anIndex, int Xc, int Yc, int aWidth, int aHeight) {
    // This is the same call without anAngle, and it goes through a separate native entry.
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Draw__SWIG_1(swigCPtr, anIndex, Xc, Yc, aWidth, aHeight);
  }

  public void Delete(int anIndex) {
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Delete(swigCPtr, anIndex);
  }

  public void Discard(int anIndex) {
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Discard(swigCPtr, anIndex);
  }

  public IntPtr Scale(int anIndex, double aScaleX, double aScaleY, bool aReplace) {
    // The raw pointer is returned as is, with no managed wrapper tracking or releasing it.
    IntPtr ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Scale__SWIG_0(swigCPtr, anIndex, aScaleX, aScaleY, aReplace);
    return ret;
  }

  public IntPtr Scale(int anIndex, double aScaleX, double aScaleY) {
    // This is the shorter overload without aReplace, routed to a separate native entry.
    IntPtr ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Scale__SWIG_1(swigCPtr, anIndex, aScaleX, aScaleY);
    return ret;
  }

  public int Size() {
    int ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Size(swigCPtr);
    return ret;
  }

  public IntPtr ImageHandle(int anIndex) {
    // The handle comes back as a plain IntPtr, and nothing here owns or frees it.
    IntPtr ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_ImageHandle(swigCPtr, anIndex);
    return ret;
  }

  public void Dim(int anIndex, ref int aWidth, ref int aHeight) {
    // The native call writes the width and height back through the ref parameters, and a native
    // error is rethrown.
    OCCwrapCSharpPINVOKE.WNT_ImageManager_Dim(swigCPtr, anIndex, ref aWidth, ref aHeight);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public int Index(int aHashCode) {
    int ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Index(swigCPtr, aHashCode);
    return ret;
  }

  public int StringHashCode(string aString) {
    int ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_StringHashCode(swigCPtr, aString);
    return ret;
  }

  public int Open(IntPtr aDC, int aWidth, int aHeight, int aHashCode) {
    // aDC is passed unchanged as a raw pointer together with the size and hash code.
    int ret = OCCwrapCSharpPINVOKE.WNT_ImageManager_Open(swigCPtr, aDC, aWidth, aHeight, aHashCode);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.WNT_ImageManager_DynamicType(swigCPtr), true);
    return ret;
  }

  public new static WNT_ImageManager DownCast(Standard.Standard_Transient T) {
    // T is passed as its raw pointer and the result is wrapped as owned. A native error is
    // rethrown.
    WNT_ImageManager ret = new WNT_ImageManager(OCCwrapCSharpPINVOKE.WNT_ImageManager_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.WNT_ImageManager_TypeOf(), true);
    return ret;
  }

}

}
