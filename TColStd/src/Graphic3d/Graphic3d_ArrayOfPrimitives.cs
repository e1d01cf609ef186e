/*
 * Wraps a native primitive array as a managed object, with no managed state of its own: each
 * method passes the inherited handle swigCPtr and its arguments to a matching entry point in
 * SWIG.OCCwrapCSharpPINVOKE and returns that call's result. Data goes in through AddVertex,
 * AddBound, AddEdge and the Set methods, which address stored items by the integer index the
 * caller gives. Data comes out through the query methods, either as new wrapper objects or by
 * writing into ref parameters. Overloads that take wrapper objects or ref outputs, and DownCast,
 * check SWIGPendingException afterwards, so an error recorded during the native call is rethrown
 * as a managed exception.
 */
namespace Graphic3d {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// A thin shell over a native pointer; whether disposing it frees the native object is decided by
/// the cMemoryOwn flag given to the base constructor.
/// </summary>
public class Graphic3d_ArrayOfPrimitives : MMgt.MMgt_TShared {
  /// <summary>
  /// Internal, so only wrapper code builds instances from a raw pointer; DownCast, for example,
  /// passes true for cMemoryOwn.
  /// </summary>
  internal Graphic3d_ArrayOfPrimitives(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

    /// <summary>
    /// Empty override, so this class adds no release work of its own on top of the base.
    /// </summary>
    protected override void disposeUnused() {
    }
    /// <summary>
    /// Only forwards to the inherited checkTransientInheritance.
    /// </summary>
    private void ensureTransientInheritance()
    {
        checkTransientInheritance();
    }

  /// <summary>
  /// Calls the native Destroy with the current handle; swigCPtr on the managed side is left as it
  /// was.
  /// </summary>
  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Destroy(swigCPtr);
  }

  /// <summary>
  /// The point travels as its native pointer via gp_Pnt.getCPtr, and the int from the native call
  /// is returned unchanged; the pending-exception check runs before ret is returned, so an error
  /// surfaces here instead of as a value.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_0(swigCPtr, gp.gp_Pnt.getCPtr(aVertice));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the gp_Pnt overload, but the vertex is an opaque Graphic3d_Vec3 pointer wrapper that
  /// only supplies getCPtr.
  /// </summary>
  public int AddVertex(SWIG.SWIGTYPE_p_Graphic3d_Vec3 theVertex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vec3.getCPtr(theVertex));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Double and float components go to different native entry points; with int literals such as
  /// AddVertex(1, 2, 3), C# picks the float overload because float converts implicitly to double
  /// and is the better target.
  /// </summary>
  public int AddVertex(double X, double Y, double Z) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_2(swigCPtr, X, Y, Z);
    return ret;
  }

  public int AddVertex(float X, float Y, float Z) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_3(swigCPtr, X, Y, Z);
    return ret;
  }

  /// <summary>
  /// Colour is passed as a Quantity_Color pointer, so it is checked for a pending exception like
  /// the point.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, Quantity.Quantity_Color aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_4(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Here the colour is a plain int passed through as is, not a pointer; the sibling overload takes
  /// a Quantity_Color pointer.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, int aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_5(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position plus a normal given as gp_Dir, both passed by native pointer.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_6(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Order is position X, Y, Z then normal NX, NY, NZ; swapping the groups would store a position
  /// as the normal with no error.
  /// </summary>
  public int AddVertex(double X, double Y, double Z, double NX, double NY, double NZ) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_7(swigCPtr, X, Y, Z, NX, NY, NZ);
    return ret;
  }

  /// <summary>
  /// Float twin of the six-double overload, routed to its own entry point.
  /// </summary>
  public int AddVertex(float X, float Y, float Z, float NX, float NY, float NZ) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_8(swigCPtr, X, Y, Z, NX, NY, NZ);
    return ret;
  }

  /// <summary>
  /// Position, normal and Quantity_Color together in one call.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal, Quantity.Quantity_Color aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_9(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal), Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same as the previous overload but with the int colour form.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal, int aColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_10(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal), aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Position plus a 2D texture coordinate given as gp_Pnt2d.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Pnt2d aTexel) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_11(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Pnt2d.getCPtr(aTexel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Argument count decides meaning: five numbers mean position plus TX, TY, while six mean
  /// position plus normal.
  /// </summary>
  public int AddVertex(double X, double Y, double Z, double TX, double TY) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_12(swigCPtr, X, Y, Z, TX, TY);
    return ret;
  }

  /// <summary>
  /// Float twin of the five-double texel overload.
  /// </summary>
  public int AddVertex(float X, float Y, float Z, float TX, float TY) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_13(swigCPtr, X, Y, Z, TX, TY);
    return ret;
  }

  /// <summary>
  /// Position, normal and texel, all as wrapper objects.
  /// </summary>
  public int AddVertex(gp.gp_Pnt aVertice, gp.gp_Dir aNormal, gp.gp_Pnt2d aTexel) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_14(swigCPtr, gp.gp_Pnt.getCPtr(aVertice), gp.gp_Dir.getCPtr(aNormal), gp.gp_Pnt2d.getCPtr(aTexel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Eight values in the order position, normal, texel, for example (0, 0, 0, 0, 0, 1, 0.5, 0.5).
  /// </summary>
  public int AddVertex(double X, double Y, double Z, double NX, double NY, double NZ, double TX, double TY) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_15(swigCPtr, X, Y, Z, NX, NY, NZ, TX, TY);
    return ret;
  }

  /// <summary>
  /// Float twin of the eight-double overload.
  /// </summary>
  public int AddVertex(float X, float Y, float Z, float NX, float NY, float NZ, float TX, float TY) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddVertex__SWIG_16(swigCPtr, X, Y, Z, NX, NY, NZ, TX, TY);
    return ret;
  }

  /// <summary>
  /// edgeNumber is passed through unchanged, and the int result comes straight from the native
  /// call.
  /// </summary>
  public int AddBound(int edgeNumber) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_0(swigCPtr, edgeNumber);
    return ret;
  }

  /// <summary>
  /// Same as AddBound(int), with a colour given as a Quantity_Color pointer.
  /// </summary>
  public int AddBound(int edgeNumber, Quantity.Quantity_Color aBColor) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_1(swigCPtr, edgeNumber, Quantity.Quantity_Color.getCPtr(aBColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Colour given as separate R, G, B doubles, with no pending-exception check.
  /// </summary>
  public int AddBound(int edgeNumber, double R, double G, double B) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddBound__SWIG_2(swigCPtr, edgeNumber, R, G, B);
    return ret;
  }

  /// <summary>
  /// vertexIndex is handed to the native side as is; this wrapper does no range check.
  /// </summary>
  public int AddEdge(int vertexIndex) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_AddEdge(swigCPtr, vertexIndex);
    return ret;
  }

  /// <summary>
  /// anIndex selects an existing entry to overwrite; no entry is added.
  /// </summary>
  public void SetVertice(int anIndex, gp.gp_Pnt aVertice) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertice__SWIG_0(swigCPtr, anIndex, gp.gp_Pnt.getCPtr(aVertice));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only float components exist for this form, so SetVertice(i, 1.0, 2.0, 3.0) does not compile;
  /// use the gp_Pnt overload or cast to float.
  /// </summary>
  public void SetVertice(int anIndex, float X, float Y, float Z) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertice__SWIG_1(swigCPtr, anIndex, X, Y, Z);
  }

  /// <summary>
  /// Three colour forms follow: Quantity_Color pointer, R, G, B doubles, and a plain int.
  /// </summary>
  public void SetVertexColor(int anIndex, Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_0(swigCPtr, anIndex, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexColor(int anIndex, double R, double G, double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_1(swigCPtr, anIndex, R, G, B);
  }

  /// <summary>
  /// The int colour is passed through unchanged, matching AddVertex(gp_Pnt, int).
  /// </summary>
  public void SetVertexColor(int anIndex, int aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexColor__SWIG_2(swigCPtr, anIndex, aColor);
  }

  /// <summary>
  /// Normal by gp_Dir pointer; the next overload takes raw components.
  /// </summary>
  public void SetVertexNormal(int anIndex, gp.gp_Dir aNormal) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexNormal__SWIG_0(swigCPtr, anIndex, gp.gp_Dir.getCPtr(aNormal));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexNormal(int anIndex, double NX, double NY, double NZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexNormal__SWIG_1(swigCPtr, anIndex, NX, NY, NZ);
  }

  /// <summary>
  /// Texel by gp_Pnt2d pointer; the next overload takes TX, TY doubles.
  /// </summary>
  public void SetVertexTexel(int anIndex, gp.gp_Pnt2d aTexel) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexTexel__SWIG_0(swigCPtr, anIndex, gp.gp_Pnt2d.getCPtr(aTexel));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetVertexTexel(int anIndex, double TX, double TY) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetVertexTexel__SWIG_1(swigCPtr, anIndex, TX, TY);
  }

  /// <summary>
  /// anIndex addresses a bound, not a vertex.
  /// </summary>
  public void SetBoundColor(int anIndex, Quantity.Quantity_Color aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetBoundColor__SWIG_0(swigCPtr, anIndex, Quantity.Quantity_Color.getCPtr(aColor));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetBoundColor(int anIndex, double R, double G, double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_SetBoundColor__SWIG_1(swigCPtr, anIndex, R, G, B);
  }

  /// <summary>
  /// The result is wrapped with ownership false, so disposing the returned wrapper never frees the
  /// native handle it points to.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer Indices() {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Indices(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, like Indices.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer Attributes() {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Attributes(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wrapped without ownership, like Indices.
  /// </summary>
  public SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer Bounds() {
    SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer ret = new SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Bounds(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// The native int is cast straight to the enum; in C# a value that matches no member still casts
  /// without error.
  /// </summary>
  public Graphic3d_TypeOfPrimitiveArray Type() {
    Graphic3d_TypeOfPrimitiveArray ret = (Graphic3d_TypeOfPrimitiveArray)SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The string is marshalled from the native result on each call.
  /// </summary>
  public string StringType() {
    string ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_StringType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This and the next two flags are read from the native side on each call, with no caching here.
  /// </summary>
  public bool HasVertexNormals() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexNormals(swigCPtr);
    return ret;
  }

  public bool HasVertexColors() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexColors(swigCPtr);
    return ret;
  }

  public bool HasVertexTexels() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasVertexTexels(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Fetched fresh from the native side on each call, so it reflects every AddVertex made so far.
  /// </summary>
  public int VertexNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns a new gp_Pnt that owns its native object (true), unlike the buffer accessors above.
  /// </summary>
  public gp.gp_Pnt Vertice(int aRank) {
    gp.gp_Pnt ret = new gp.gp_Pnt(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Vertice__SWIG_0(swigCPtr, aRank), true);
    return ret;
  }

  /// <summary>
  /// Writes the coordinates into the caller's variables; they must be assigned before the call
  /// because they are ref, not out.
  /// </summary>
  public void Vertice(int aRank, ref double X, ref double Y, ref double Z) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Vertice__SWIG_1(swigCPtr, aRank, ref X, ref Y, ref Z);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned Quantity_Color owns its native object.
  /// </summary>
  public Quantity.Quantity_Color VertexColor(int aRank) {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_0(swigCPtr, aRank), true);
    return ret;
  }

  /// <summary>
  /// Colour components are written into the caller's R, G, B.
  /// </summary>
  public void VertexColor(int aRank, ref double R, ref double G, ref double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_1(swigCPtr, aRank, ref R, ref G, ref B);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Packed int colour is written into aColor; see SetVertexColor(int, int).
  /// </summary>
  public void VertexColor(int aRank, ref int aColor) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexColor__SWIG_2(swigCPtr, aRank, ref aColor);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned gp_Dir owns its native object.
  /// </summary>
  public gp.gp_Dir VertexNormal(int aRank) {
    gp.gp_Dir ret = new gp.gp_Dir(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNormal__SWIG_0(swigCPtr, aRank), true);
    return ret;
  }

  /// <summary>
  /// Normal components are written into the caller's NX, NY, NZ.
  /// </summary>
  public void VertexNormal(int aRank, ref double NX, ref double NY, ref double NZ) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexNormal__SWIG_1(swigCPtr, aRank, ref NX, ref NY, ref NZ);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned gp_Pnt2d owns its native object.
  /// </summary>
  public gp.gp_Pnt2d VertexTexel(int aRank) {
    gp.gp_Pnt2d ret = new gp.gp_Pnt2d(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexTexel__SWIG_0(swigCPtr, aRank), true);
    return ret;
  }

  /// <summary>
  /// Texel components are written into the caller's TX, TY.
  /// </summary>
  public void VertexTexel(int aRank, ref double TX, ref double TY) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_VertexTexel__SWIG_1(swigCPtr, aRank, ref TX, ref TY);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Count of stored edges; Edge(aRank) reads one of them.
  /// </summary>
  public int EdgeNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_EdgeNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// aRank is passed through with no range check in this wrapper.
  /// </summary>
  public int Edge(int aRank) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Edge(swigCPtr, aRank);
    return ret;
  }

  /// <summary>
  /// Bound colours are reported separately from vertex colours.
  /// </summary>
  public bool HasBoundColors() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_HasBoundColors(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Count of stored bounds; Bound(aRank) reads one of them.
  /// </summary>
  public int BoundNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundNumber(swigCPtr);
    return ret;
  }

  public int Bound(int aRank) {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_Bound(swigCPtr, aRank);
    return ret;
  }

  /// <summary>
  /// The returned Quantity_Color owns its native object.
  /// </summary>
  public Quantity.Quantity_Color BoundColor(int aRank) {
    Quantity.Quantity_Color ret = new Quantity.Quantity_Color(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundColor__SWIG_0(swigCPtr, aRank), true);
    return ret;
  }

  /// <summary>
  /// Bound colour components are written into the caller's R, G, B.
  /// </summary>
  public void BoundColor(int aRank, ref double R, ref double G, ref double B) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_BoundColor__SWIG_1(swigCPtr, aRank, ref R, ref G, ref B);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Value comes straight from the native ItemNumber call.
  /// </summary>
  public int ItemNumber() {
    int ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_ItemNumber(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native result is returned as is; nothing is checked on the managed side.
  /// </summary>
  public bool IsValid() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_IsValid(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Overrides the base so the reported type comes from this class's own native entry point; the
  /// returned wrapper owns its object.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Hides the base DownCast with new; the wrapper is built with ownership true before the
  /// pending-exception check runs.
  /// </summary>
  public new static Graphic3d_ArrayOfPrimitives DownCast(Standard.Standard_Transient T) {
    Graphic3d_ArrayOfPrimitives ret = new Graphic3d_ArrayOfPrimitives(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance handle, and it hides the base TypeOf.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_ArrayOfPrimitives_TypeOf(), true);
    return ret;
  }

}

}
