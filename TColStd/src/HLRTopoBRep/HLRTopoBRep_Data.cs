/*
 * Wraps a native store of relations between shapes and forwards each call to
 * SWIG.OCCwrapCSharpPINVOKE with the stored handle. Edges map to lists of edges, faces map to
 * three separate lists, and vertices can be flagged through AddOutV and AddIntV. New shapes map
 * back to old ones through AddOldS and NewSOldS. The Add and lookup methods for lists return
 * non-owning list wrappers anchored to this store, while single shapes come back as owning copies.
 * An edge cursor (InitEdge, MoreEdge, NextEdge, Edge) and a vertex cursor (InitVertex, MoreVertex,
 * NextVertex, Vertex, Parameter) keep their position inside the native object, so all users of one
 * store share them.
 */
using System;
using System.Runtime.InteropServices;

namespace HLRTopoBRep {
  public class HLRTopoBRep_Data : IDisposable {
    /// <summary>
    /// Handle to the native store; it becomes zero after Dispose, and later calls then pass a null
    /// pointer.
    /// </summary>
    private HandleRef swigCPtr;
    /// <summary>
    /// Set when this wrapper created the store and must delete it; cleared before deletion so a
    /// second Dispose does nothing.
    /// </summary>
    protected bool swigCMemOwn;
    /// <summary>
    /// Anchors an owning wrapper so it stays reachable while this non-owning view is alive.
    /// </summary>
    protected object swigParent;

    internal HLRTopoBRep_Data(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    /// <summary>
    /// The parent is kept only for non-owning wrappers, the case used for views into another
    /// object.
    /// </summary>
    internal HLRTopoBRep_Data(IntPtr cPtr, bool cMemoryOwn, object Parent) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
      if (!cMemoryOwn) {
        swigParent = Parent;
      }
    }

    /// <summary>
    /// Null becomes a zero handle, so passing a null store to native code does not fail in managed
    /// code.
    /// </summary>
    internal static HandleRef getCPtr(HLRTopoBRep_Data obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    /// <summary>
    /// Runs Dispose for stores that were never disposed explicitly.
    /// </summary>
    ~HLRTopoBRep_Data() {
      Dispose();
    }

    /// <summary>
    /// Locks on this so concurrent Dispose calls cannot both delete. Non-owning wrappers clear
    /// their handle without deleting, and GC.SuppressFinalize runs on every call.
    /// </summary>
    public virtual void Dispose() {
      lock(this) {
        if(swigCPtr.Handle != IntPtr.Zero) {
          if (swigCMemOwn) {
            swigCMemOwn = false;
            SWIG.OCCwrapCSharpPINVOKE.delete_HLRTopoBRep_Data(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
        GC.SuppressFinalize(this);
      }
    }

    /// <summary>
    /// Allocates a new native store and takes ownership of it.
    /// </summary>
    public HLRTopoBRep_Data() : this(SWIG.OCCwrapCSharpPINVOKE.new_HLRTopoBRep_Data(), true) {
    }

    /// <summary>
    /// Clear and Clean both forward straight through and do not consult the pending-exception flag.
    /// </summary>
    public void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Clear(swigCPtr);
    }

    public void Clean() {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Clean(swigCPtr);
    }

    /// <summary>
    /// Each of these Has and Is queries passes its shape arguments by handle, and a native error
    /// surfaces as a managed exception only after the call.
    /// </summary>
    public bool EdgeHasSplE(TopoDS.TopoDS_Edge E) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_EdgeHasSplE(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FaceHasIntL(TopoDS.TopoDS_Face F) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceHasIntL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FaceHasOutL(TopoDS.TopoDS_Face F) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceHasOutL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool FaceHasIsoL(TopoDS.TopoDS_Face F) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceHasIsoL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsSplEEdgeEdge(TopoDS.TopoDS_Edge E1, TopoDS.TopoDS_Edge E2) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsSplEEdgeEdge(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E1), TopoDS.TopoDS_Edge.getCPtr(E2));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntLFaceEdge(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsIntLFaceEdge(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsOutLFaceEdge(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsOutLFaceEdge(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIsoLFaceEdge(TopoDS.TopoDS_Face F, TopoDS.TopoDS_Edge E) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsIsoLFaceEdge(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F), TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Returns a new owning shape wrapper for the shape that AddOldS recorded against New.
    /// </summary>
    public TopoDS.TopoDS_Shape NewSOldS(TopoDS.TopoDS_Shape New) {
      TopoDS.TopoDS_Shape ret = new TopoDS.TopoDS_Shape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_NewSOldS(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(New)), true);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// The list wrapper is built with cMemoryOwn false and this store as parent, so disposing it
    /// never frees the list, and the store stays reachable while the list is in use.
    /// </summary>
    public TopTools.TopTools_ListOfShape EdgeSplE(TopoDS.TopoDS_Edge E) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_EdgeSplE(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// FaceIntL, FaceOutL and FaceIsoL return the three per-face lists as non-owning views, in the
    /// same way as EdgeSplE.
    /// </summary>
    public TopTools.TopTools_ListOfShape FaceIntL(TopoDS.TopoDS_Face F) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceIntL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopTools.TopTools_ListOfShape FaceOutL(TopoDS.TopoDS_Face F) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceOutL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopTools.TopTools_ListOfShape FaceIsoL(TopoDS.TopoDS_Face F) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_FaceIsoL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// IsOutV and IsIntV report the flags set by AddOutV and AddIntV.
    /// </summary>
    public bool IsOutV(TopoDS.TopoDS_Vertex V) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsOutV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public bool IsIntV(TopoDS.TopoDS_Vertex V) {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_IsIntV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// Records NewS against OldS; NewSOldS reads the mapping back.
    /// </summary>
    public void AddOldS(TopoDS.TopoDS_Shape NewS, TopoDS.TopoDS_Shape OldS) {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddOldS(swigCPtr, TopoDS.TopoDS_Shape.getCPtr(NewS), TopoDS.TopoDS_Shape.getCPtr(OldS));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Returns the list for E as a non-owning view; the caller adds shapes through this view rather
    /// than through a separate Add call.
    /// </summary>
    public TopTools.TopTools_ListOfShape AddSplE(TopoDS.TopoDS_Edge E) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddSplE(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// AddIntL, AddOutL and AddIsoL follow the same pattern as AddSplE for the three per-face
    /// lists.
    /// </summary>
    public TopTools.TopTools_ListOfShape AddIntL(TopoDS.TopoDS_Face F) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddIntL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopTools.TopTools_ListOfShape AddOutL(TopoDS.TopoDS_Face F) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddOutL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public TopTools.TopTools_ListOfShape AddIsoL(TopoDS.TopoDS_Face F) {
      TopTools.TopTools_ListOfShape ret = new TopTools.TopTools_ListOfShape(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddIsoL(swigCPtr, TopoDS.TopoDS_Face.getCPtr(F)), false, this);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    /// <summary>
    /// AddOutV and AddIntV return nothing; their effect is observed only through IsOutV and IsIntV.
    /// </summary>
    public void AddOutV(TopoDS.TopoDS_Vertex V) {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddOutV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddIntV(TopoDS.TopoDS_Vertex V) {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_AddIntV(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Resets the shared edge cursor; follow with MoreEdge, Edge and NextEdge in a loop.
    /// </summary>
    public void InitEdge() {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_InitEdge(swigCPtr);
    }

    /// <summary>
    /// No exception check follows, unlike the calls that take shape arguments.
    /// </summary>
    public bool MoreEdge() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_MoreEdge(swigCPtr);
      return ret;
    }

    public void NextEdge() {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_NextEdge(swigCPtr);
    }

    /// <summary>
    /// Returns a new owning edge wrapper for the cursor position, so disposing it does not affect
    /// the store.
    /// </summary>
    public TopoDS.TopoDS_Edge Edge() {
      TopoDS.TopoDS_Edge ret = new TopoDS.TopoDS_Edge(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Edge(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Starts the shared vertex cursor on E; MoreVertex, Vertex, Parameter and NextVertex then read
    /// from it.
    /// </summary>
    public void InitVertex(TopoDS.TopoDS_Edge E) {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_InitVertex(swigCPtr, TopoDS.TopoDS_Edge.getCPtr(E));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public bool MoreVertex() {
      bool ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_MoreVertex(swigCPtr);
      return ret;
    }

    public void NextVertex() {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_NextVertex(swigCPtr);
    }

    /// <summary>
    /// Vertex and Parameter both read the current cursor position, so call them before NextVertex.
    /// </summary>
    public TopoDS.TopoDS_Vertex Vertex() {
      TopoDS.TopoDS_Vertex ret = new TopoDS.TopoDS_Vertex(SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Vertex(swigCPtr), true);
      return ret;
    }

    /// <summary>
    /// Returns the parameter stored alongside the current vertex, the value given as P in
    /// InsertBefore or Append.
    /// </summary>
    public double Parameter() {
      double ret = SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Parameter(swigCPtr);
      return ret;
    }

    /// <summary>
    /// InsertBefore and Append each store V together with its parameter P; InsertBefore is named
    /// after the cursor position.
    /// </summary>
    public void InsertBefore(TopoDS.TopoDS_Vertex V, double P) {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_InsertBefore(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Append(TopoDS.TopoDS_Vertex V, double P) {
      SWIG.OCCwrapCSharpPINVOKE.HLRTopoBRep_Data_Append(swigCPtr, TopoDS.TopoDS_Vertex.getCPtr(V), P);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
  }
}
