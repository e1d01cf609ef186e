/*
 * Wraps a native file object as a subclass of OSD_FileNode, forwarding each operation through
 * OCCwrapCSharpPINVOKE with swigCPtr. The base class receives an upcast form of the same native
 * pointer, while this class keeps the original form for its own calls. Both refer to one native
 * object, which is released once through delete_OSD_File. Enum arguments such as the open mode,
 * seek origin and lock type cross the boundary as ints, and enum results are cast back from int.
 * Most calls that take object arguments check SWIGPendingException afterwards and rethrow any
 * pending native error. Calls taking only raw pointers or ints do not check it.
 */
using System;
using SWIG;

namespace OSD {
    
public class OSD_File : OSD_FileNode {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the pointer converted by OSD_File_SWIGUpcast, while this class
  /// stores cPtr unchanged. The inherited swigCMemOwn flag governs deletion for both.
  /// </summary>
  internal OSD_File(global::System.IntPtr cPtr, bool cMemoryOwn) : base(OCCwrapCSharpPINVOKE.OSD_File_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal OSD_File(global::System.IntPtr cPtr, bool cMemoryOwn, object Parent) : base(OCCwrapCSharpPINVOKE.OSD_File_SWIGUpcast(cPtr), cMemoryOwn, Parent) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(OSD_File obj) {
    if (obj != null) {
      return obj.swigCPtr;
    }
    return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~OSD_File() {
    Dispose();
  }

  /// <summary>
  /// The derived object is deleted first and the inherited ownership flag is cleared. base.Dispose
  /// then runs with that flag already false.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_OSD_File(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // base.Dispose is called inside this lock, after this class has zeroed its own handle.
      base.Dispose();
    }
  }

  public
 OSD_File() : this(OCCwrapCSharpPINVOKE.new_OSD_File__SWIG_0(), true) {
  }

  public
 OSD_File(OSD_Path Name) : this(OCCwrapCSharpPINVOKE.new_OSD_File__SWIG_1(OSD_Path.getCPtr(Name)), true) {
    // Any native failure while opening the path is rethrown after the wrapper already holds the
    // returned pointer.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void Build(OSD_OpenMode Mode, OSD_Protection Protect) {
    OCCwrapCSharpPINVOKE.OSD_File_Build(swigCPtr, (int)Mode, OSD_Protection.getCPtr(Protect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void Open(OSD_OpenMode Mode, OSD_Protection Protect) {
    OCCwrapCSharpPINVOKE.OSD_File_Open(swigCPtr, (int)Mode, OSD_Protection.getCPtr(Protect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void Append(OSD_OpenMode Mode, OSD_Protection Protect) {
    OCCwrapCSharpPINVOKE.OSD_File_Append(swigCPtr, (int)Mode, OSD_Protection.getCPtr(Protect));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only Buffer's native pointer is passed, and the ref variable is never reassigned here. Any
  /// data read must therefore arrive through the existing string object, which must not be null.
  /// </summary>
  public
 void Read(ref TCollection.TCollection_AsciiString Buffer, int Nbyte) {
    OCCwrapCSharpPINVOKE.OSD_File_Read__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Buffer), Nbyte);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void ReadLine(ref TCollection.TCollection_AsciiString Buffer, int NByte, ref int NbyteRead) {
    // NbyteRead goes to the native call by ref, so it can come back changed. Buffer, like Read, is
    // passed only by its native pointer.
    OCCwrapCSharpPINVOKE.OSD_File_ReadLine(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Buffer), NByte, ref NbyteRead);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void Read(ref IntPtr Buffer, int Nbyte, ref int Readbyte) {
    // Buffer itself is passed by ref, so the native call can replace the pointer value and
    // Readbyte can come back changed.
    OCCwrapCSharpPINVOKE.OSD_File_Read__SWIG_1(swigCPtr, ref Buffer, Nbyte, ref Readbyte);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void Write(TCollection.TCollection_AsciiString Buffer, int Nbyte) {
    OCCwrapCSharpPINVOKE.OSD_File_Write__SWIG_0(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(Buffer), Nbyte);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 void Write(IntPtr Buffer, int Nbyte) {
    // Unlike the string overload, this call is not followed by a pending-exception check.
    OCCwrapCSharpPINVOKE.OSD_File_Write__SWIG_1(swigCPtr, Buffer, Nbyte);
  }

  public
 void Seek(int Offset, OSD_FromWhere Whence) {
    OCCwrapCSharpPINVOKE.OSD_File_Seek(swigCPtr, Offset, (int)Whence);
  }

  public
 void Close() {
    OCCwrapCSharpPINVOKE.OSD_File_Close(swigCPtr);
  }

  public
 bool IsAtEnd() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_IsAtEnd(swigCPtr);
    return ret;
  }

  public
 OSD_KindFile KindOfFile() {
    // The native int is cast directly to OSD_KindFile. Any value outside the enum's members still
    // produces an enum value without an error.
    OSD_KindFile ret = (OSD_KindFile)OCCwrapCSharpPINVOKE.OSD_File_KindOfFile(swigCPtr);
    return ret;
  }

  public static
 OSD_File BuildTemporary() {
    // This static call wraps the native result as an owned OSD_File without taking a path
    // argument.
    OSD_File ret = new OSD_File(OCCwrapCSharpPINVOKE.OSD_File_BuildTemporary(), true);
    return ret;
  }

  public
 void SetLock(OSD_LockType Lock) {
    OCCwrapCSharpPINVOKE.OSD_File_SetLock(swigCPtr, (int)Lock);
  }

  public
 void UnLock() {
    OCCwrapCSharpPINVOKE.OSD_File_UnLock(swigCPtr);
  }

  public
 OSD_LockType GetLock() {
    OSD_LockType ret = (OSD_LockType)OCCwrapCSharpPINVOKE.OSD_File_GetLock(swigCPtr);
    return ret;
  }

  public
 bool IsLocked() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_IsLocked(swigCPtr);
    return ret;
  }

  public
 SWIGTYPE_p_Standard_Size Size() {
    // The size comes back as an opaque owned wrapper, not as a managed number.
    SWIGTYPE_p_Standard_Size ret = new SWIGTYPE_p_Standard_Size(OCCwrapCSharpPINVOKE.OSD_File_Size(swigCPtr), true);
    return ret;
  }

  public
 void Print(OSD_Printer WhichPrinter) {
    OCCwrapCSharpPINVOKE.OSD_File_Print(swigCPtr, OSD_Printer.getCPtr(WhichPrinter));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public
 bool IsOpen() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_IsOpen(swigCPtr);
    return ret;
  }

  public
 bool IsReadable() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_IsReadable(swigCPtr);
    return ret;
  }

  public
 bool IsWriteable() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_IsWriteable(swigCPtr);
    return ret;
  }

  public
 bool IsExecutable() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_IsExecutable(swigCPtr);
    return ret;
  }

  public
 bool ReadLastLine(ref TCollection.TCollection_AsciiString aLine, int aDelay, int aNbTries) {
    // The result is captured before the pending-exception check, so a native error is thrown in
    // place of returning it.
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_ReadLastLine(swigCPtr, TCollection.TCollection_AsciiString.getCPtr(aLine), aDelay, aNbTries);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public
 bool Edit() {
    bool ret = OCCwrapCSharpPINVOKE.OSD_File_Edit(swigCPtr);
    return ret;
  }

  public
 OSD_File MakeCopy() {
    // The copy is wrapped as owned, giving it a lifetime independent of this instance.
    OSD_File ret = new OSD_File(OCCwrapCSharpPINVOKE.OSD_File_MakeCopy(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Mirrors the CRef in OSD_Environment. AsReference shares the wrapper, and AsCopy calls
  /// MakeCopy, which throws if Ptr is null.
  /// </summary>
  public struct CRef {
    public OSD_File Ptr;
    public CRef(OSD_File ptr)
    {
      Ptr = ptr;
    }
    public OSD_File AsReference()
    {
      return Ptr;
    }
    public OSD_File AsCopy()
    {
      return Ptr.MakeCopy();
    }
  }
}

}
