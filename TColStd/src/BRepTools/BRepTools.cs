/*
 * Exposes a native library's static shape utilities to C#. Each public static method converts its
 * wrapper arguments to native handles with getCPtr, calls the matching OCCwrapCSharpPINVOKE entry
 * point, and then rethrows any exception the native side left pending. Results come back in one of
 * three ways: as the native return value, through ref doubles that the marshaller writes back, or
 * through native objects (boxes, maps, strings, shapes) that are changed in place behind the
 * wrapper the caller passed. An instance holds one native object made by the default constructor,
 * and Dispose or the finalizer releases it.
 */
namespace BRepTools {
using System;
using System.Runtime.InteropServices;
using SWIG;

public class BRepTools : global::System.IDisposable {
  /// <summary>
  /// Native address paired with this wrapper. HandleRef keeps the wrapper reachable while a native
  /// call is using it. Dispose resets it to zero, and that is how a later Dispose sees that the
  /// release has already happened.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. Dispose clears it before deleting, so
  /// the deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;
  /// <summary>
  /// Set only for borrowed objects by the three-argument constructor, so that the owning object
  /// stays reachable while this wrapper points into its memory.
  /// </summary>
  protected object swigParent;

  internal BRepTools(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used for objects that live inside another wrapper's native memory. When cMemoryOwn is false,
  /// Parent is stored so the garbage collector cannot collect the owner while this view is still in
  /// use.
  /// </summary>
  internal BRepTools(IntPtr cPtr, bool cMemoryOwn, object Parent) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
    if (!cMemoryOwn) {
      swigParent = Parent;
    }
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
  /// this method throwing.
  /// </summary>
  internal static HandleRef getCPtr(BRepTools obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same release path as Dispose when Dispose was never called.
  /// </summary>
  ~BRepTools() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent calls. The handle is zeroed after the first call, so later
  /// calls only suppress finalization. A wrapper that does not own its object just forgets the
  /// pointer without deleting anything.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          OCCwrapCSharpPINVOKE.delete_BRepTools(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs on every call, including when the handle was already zero, so the finalizer will not
      // run Dispose again.
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The four bounds are passed by reference, so anything the native call writes ends up in the
  /// caller's variables. C# requires them to be definitely assigned before the call.
  /// </summary>
  public static void UVBounds(TopoDS.TopoDS_Face F, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_0(TopoDS.TopoDS_Face.getCPtr(F), ref UMin, ref UMax, ref VMin, ref VMax);
    // The SWIG layer records a native error as a pending exception. Checking right after the call
    // rethrows it here as a managed exception, so it is not lost.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Follows the same out-parameter pattern as the face-only overload, with the wire as an extra
  /// native argument. Each overload maps to its own native entry point.
  /// </summary>
  public static void UVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Wire W, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Wire.getCPtr(W), ref UMin, ref UMax, ref VMin, ref VMax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void UVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E, ref double UMin, ref double UMax, ref double VMin, ref double VMax) {
    OCCwrapCSharpPINVOKE.BRepTools_UVBounds__SWIG_2(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E), ref UMin, ref UMax, ref VMin, ref VMax);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// B goes to the native side as a pointer to its existing box, so the box is updated in place.
  /// The caller's variable is never reassigned here.
  /// </summary>
  public static void AddUVBounds(TopoDS.TopoDS_Face F, ref Bnd.Bnd_Box2d B) {
    OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_0(TopoDS.TopoDS_Face.getCPtr(F), Bnd.Bnd_Box2d.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddUVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Wire W, ref Bnd.Bnd_Box2d B) {
    OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_1(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Wire.getCPtr(W), Bnd.Bnd_Box2d.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void AddUVBounds(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E, ref Bnd.Bnd_Box2d B) {
    OCCwrapCSharpPINVOKE.BRepTools_AddUVBounds__SWIG_2(TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E), Bnd.Bnd_Box2d.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The Update overloads differ only in static type, and each type selects a separate native entry
  /// point. C# chooses the overload at compile time, so an edge held in a TopoDS_Shape variable
  /// goes to the generic shape overload.
  /// </summary>
  public static void Update(TopoDS.TopoDS_Vertex V) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_0(TopoDS.TopoDS_Vertex.getCPtr(V));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Edge E) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Wire W) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_2(TopoDS.TopoDS_Wire.getCPtr(W));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_3(TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Shell S) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_4(TopoDS.TopoDS_Shell.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Solid S) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_5(TopoDS.TopoDS_Solid.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_CompSolid C) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_6(TopoDS.TopoDS_CompSolid.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Compound C) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_7(TopoDS.TopoDS_Compound.getCPtr(C));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Update(TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepTools_Update__SWIG_8(TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void UpdateFaceUVPoints(TopoDS.TopoDS_Face F) {
    OCCwrapCSharpPINVOKE.BRepTools_UpdateFaceUVPoints(TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Clean(TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepTools_Clean(TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void RemoveUnusedPCurves(TopoDS.TopoDS_Shape S) {
    OCCwrapCSharpPINVOKE.BRepTools_RemoveUnusedPCurves(TopoDS.TopoDS_Shape.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// deflec is forwarded unchanged, and the bool comes straight from the native call.
  /// </summary>
  public static bool Triangulation(TopoDS.TopoDS_Shape S, double deflec) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Triangulation(TopoDS.TopoDS_Shape.getCPtr(S), deflec);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Compare(TopoDS.TopoDS_Vertex V1, TopoDS.TopoDS_Vertex V2) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Compare__SWIG_0(TopoDS.TopoDS_Vertex.getCPtr(V1), TopoDS.TopoDS_Vertex.getCPtr(V2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Compare(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Compare__SWIG_1(TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned native pointer is wrapped with ownership set to true, so disposing or finalizing
  /// the returned wire deletes that native object.
  /// </summary>
  public static TopoDS.TopoDS_Wire OuterWire(TopoDS.TopoDS_Face F) {
    TopoDS.TopoDS_Wire ret = new TopoDS.TopoDS_Wire(OCCwrapCSharpPINVOKE.BRepTools_OuterWire(TopoDS.TopoDS_Face.getCPtr(F)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// M is filled in place through its native pointer. The caller's map wrapper is never replaced.
  /// </summary>
  public static void Map3DEdges(TopoDS.TopoDS_Shape S, ref TopTools.TopTools_IndexedMapOfShape M) {
    OCCwrapCSharpPINVOKE.BRepTools_Map3DEdges(TopoDS.TopoDS_Shape.getCPtr(S), TopTools.TopTools_IndexedMapOfShape.getCPtr(M));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool IsReallyClosed(TopoDS.TopoDS_Edge E, TopoDS.TopoDS_Face F) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_IsReallyClosed(TopoDS.TopoDS_Edge.getCPtr(E), TopoDS.TopoDS_Face.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// S is an opaque stream handle, and only its pointer is passed through.
  /// </summary>
  public static void Dump(TopoDS.TopoDS_Shape Sh, SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.BRepTools_Dump(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The progress indicator is passed as its Standard_Transient base handle, as with the other
  /// transient arguments in this file.
  /// </summary>
  public static void Write(TopoDS.TopoDS_Shape Sh, SWIGTYPE_p_Standard_OStream S, Message.Message_ProgressIndicator PR) {
    OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIGTYPE_p_Standard_OStream.getCPtr(S), Standard.Standard_Transient.getCPtr(PR));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The stream overloads return nothing, while the file-name overloads below return the native
  /// bool.
  /// </summary>
  public static void Write(TopoDS.TopoDS_Shape Sh, SWIGTYPE_p_Standard_OStream S) {
    OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIGTYPE_p_Standard_OStream.getCPtr(S));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Sh is passed as a pointer to the caller's existing shape, so whatever is read is stored into
  /// that native object and Sh itself is never reassigned. A null Sh would pass a zero pointer.
  /// </summary>
  public static void Read(ref TopoDS.TopoDS_Shape Sh, SWIGTYPE_p_Standard_IStream S, BRep.BRep_Builder B, Message.Message_ProgressIndicator PR) {
    OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIGTYPE_p_Standard_IStream.getCPtr(S), BRep.BRep_Builder.getCPtr(B), Standard.Standard_Transient.getCPtr(PR));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public static void Read(ref TopoDS.TopoDS_Shape Sh, SWIGTYPE_p_Standard_IStream S, BRep.BRep_Builder B) {
    OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh), SWIGTYPE_p_Standard_IStream.getCPtr(S), BRep.BRep_Builder.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The text is delivered through arg1's native pointer, not through the ref. The bool is the
  /// native call's return value.
  /// </summary>
  public static bool WriteString(TopoDS.TopoDS_Shape Sh, ref TCollection.TCollection_AsciiString arg1, Message.Message_ProgressIndicator PR) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_WriteString__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh), TCollection.TCollection_AsciiString.getCPtr(arg1), Standard.Standard_Transient.getCPtr(PR));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool WriteString(TopoDS.TopoDS_Shape Sh, ref TCollection.TCollection_AsciiString arg1) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_WriteString__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh), TCollection.TCollection_AsciiString.getCPtr(arg1));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Write(TopoDS.TopoDS_Shape Sh, string File, Message.Message_ProgressIndicator PR) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(Sh), File, Standard.Standard_Transient.getCPtr(PR));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Write(TopoDS.TopoDS_Shape Sh, string File) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Write__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(Sh), File);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same in-place delivery into the shape behind Sh as the stream overload, but the source is
  /// named by a managed string and the native bool is returned.
  /// </summary>
  public static bool Read(ref TopoDS.TopoDS_Shape Sh, string File, BRep.BRep_Builder B, Message.Message_ProgressIndicator PR) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_2(TopoDS.TopoDS_Shape.getCPtr(Sh), File, BRep.BRep_Builder.getCPtr(B), Standard.Standard_Transient.getCPtr(PR));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool Read(ref TopoDS.TopoDS_Shape Sh, string File, BRep.BRep_Builder B) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_Read__SWIG_3(TopoDS.TopoDS_Shape.getCPtr(Sh), File, BRep.BRep_Builder.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Takes the serialized text directly as a managed string. As with Read, the result goes into the
  /// native shape behind Sh.
  /// </summary>
  public static bool ReadString(ref TopoDS.TopoDS_Shape Sh, string InputStr, BRep.BRep_Builder B, Message.Message_ProgressIndicator PR) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_ReadString__SWIG_0(TopoDS.TopoDS_Shape.getCPtr(Sh), InputStr, BRep.BRep_Builder.getCPtr(B), Standard.Standard_Transient.getCPtr(PR));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static bool ReadString(ref TopoDS.TopoDS_Shape Sh, string InputStr, BRep.BRep_Builder B) {
    bool ret = OCCwrapCSharpPINVOKE.BRepTools_ReadString__SWIG_1(TopoDS.TopoDS_Shape.getCPtr(Sh), InputStr, BRep.BRep_Builder.getCPtr(B));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a native instance and marks this wrapper as its owner, so Dispose deletes it.
  /// </summary>
  public BRepTools() : this(OCCwrapCSharpPINVOKE.new_BRepTools(), true) {
  }

}

}
