/*
 * Graphic3d_Group gives C# access to a native 3D graphic group. Each instance method passes the
 * wrapper's pointer swigCPtr, together with its arguments, to a matching native function in the
 * P/Invoke class. Before the call, enum arguments are cast to int and wrapped objects are reduced
 * to their native pointers with getCPtr. Many calls are followed by a SWIGPendingException check,
 * which rethrows as a managed exception any error the native side recorded during the call. Native
 * objects that come back are wrapped in new C# objects, and an ownership flag on each wrapper
 * decides whether it frees them.
 */
namespace Graphic3d {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// swigCPtr, which every instance method uses, is not declared here and comes from the base chain.
/// </summary>
public class Graphic3d_Group : MMgt.MMgt_TShared {
  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn tells the base whether this wrapper is
  /// responsible for releasing it. The constructor is internal, so outside code gets instances from
  /// methods such as DownCast rather than building them.
  /// </summary>
  internal Graphic3d_Group(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }
  
  /// <summary>
  /// This override has an empty body, so this class adds nothing to whatever the base does when it
  /// calls disposeUnused.
  /// </summary>
  protected override void disposeUnused() {
  }
  
  private void ensureTransientInheritance() {
        checkTransientInheritance();
    }
  //! Clears the contents of the group.
  //! @param theUpdateStructureMgr [in] flag telling if the parent structure should be updated.

    public virtual void Clear(bool theUpdateStructureMgr) {
      // The flag is passed through unchanged, and no pending-exception check follows, unlike the
      // aspect and text calls.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Clear__SWIG_0(swigCPtr, theUpdateStructureMgr);
    }

    /// <summary>
    /// Calls a separate native entry that takes no flag, so the native side, not this wrapper,
    /// decides how the structure update is handled.
    /// </summary>
    public virtual void Clear() {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Clear__SWIG_1(swigCPtr);
    }

    /// <summary>
    /// UpdateAspectLine, UpdateAspectFace, UpdateAspectMarker and UpdateAspectText share one shape:
    /// a bool passed straight to the method's own native entry, with no managed check afterwards.
    /// What theIsGlobal changes is decided natively.
    /// </summary>
    public virtual void UpdateAspectLine(bool theIsGlobal) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UpdateAspectLine(swigCPtr, theIsGlobal);
    }

    public virtual void UpdateAspectFace(bool theIsGlobal) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UpdateAspectFace(swigCPtr, theIsGlobal);
    }

    public virtual void UpdateAspectMarker(bool theIsGlobal) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UpdateAspectMarker(swigCPtr, theIsGlobal);
    }

    public virtual void UpdateAspectText(bool theIsGlobal) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UpdateAspectText(swigCPtr, theIsGlobal);
    }

  /// <summary>
  /// Only the pointer is forwarded, and nothing on the managed side changes here, including the
  /// ownership flag.
  /// </summary>
  public void Destroy() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Destroy(swigCPtr);
  }

  /// <summary>
  /// Like Destroy, this forwards only the pointer and leaves the wrapper's managed state as it was.
  /// </summary>
  public void Remove() {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Remove(swigCPtr);
  }

  /// <summary>
  /// The overload is picked at compile time from CTX's static type, and each overload calls its own
  /// native entry (SWIG_0 to SWIG_3). All four aspect types are passed as Standard_Transient
  /// pointers. Any exception the native side recorded is rethrown after the call returns, so the
  /// group is left in whatever state the native code reached.
  /// </summary>
  public void SetGroupPrimitivesAspect(Graphic3d_AspectLine3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGroupPrimitivesAspect(Graphic3d_AspectFillArea3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGroupPrimitivesAspect(Graphic3d_AspectText3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetGroupPrimitivesAspect(Graphic3d_AspectMarker3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetGroupPrimitivesAspect__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Dispatches the same way as SetGroupPrimitivesAspect but through the SetPrimitivesAspect native
  /// entries, which is the only difference visible on this side.
  /// </summary>
  public void SetPrimitivesAspect(Graphic3d_AspectLine3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrimitivesAspect(Graphic3d_AspectFillArea3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrimitivesAspect(Graphic3d_AspectText3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrimitivesAspect(Graphic3d_AspectMarker3d CTX) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetPrimitivesAspect__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(CTX));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes six doubles by value, with the three minimums first and then the three maximums. For
  /// example, a unit cube at the origin is (0,0,0,1,1,1). No pending-exception check follows.
  /// </summary>
  public void SetMinMaxValues(double XMin, double YMin, double ZMin, double XMax, double YMax, double ZMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetMinMaxValues(swigCPtr, XMin, YMin, ZMin, XMax, YMax, ZMax);
  }
  //! Complete definition for Text.
  //!     
  //! In addition to already defined parameters, defines:     
  //! EvalMinMax - a flag indicating whether Min-Max box should be updated regarding this text primitive.

    public virtual void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta, bool EvalMinMax) {
      // The three enums are cast to int for marshalling, P/Invoke marshals the string, and the
      // vertex goes by its native pointer.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_0(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta, EvalMinMax);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    //! Complete definition of text.
    //!     
    //! AText   text string. APoint  location point for this string.    
    //! AHeight text character height.     
    //! AAngle  text string angle from base x axis (counter-clockwize)    
    //! ATp     text path. AHta    horizontal alignment.     
    //! AVta    vertical alignment.

    public virtual void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta) {
      // Overriding the eight-argument Text does not change this overload, because each Text
      // overload calls its own native entry instead of delegating to another.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_1(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// This shorter overload sends no angle, path or alignments, so their values are settled on the
  /// native side.
  /// </summary>
  public void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_2(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(string AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_3(swigCPtr, AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The TCollection_ExtendedString overloads mirror the four string overloads but pass the text as
  /// a native object pointer instead of a marshalled string. They are not virtual.
  /// </summary>
  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_4(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, double AAngle, Graphic3d_TextPath ATp, Graphic3d_HorizontalTextAlignment AHta, Graphic3d_VerticalTextAlignment AVta) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_5(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, AAngle, (int)ATp, (int)AHta, (int)AVta);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight, bool EvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_6(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight, EvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Text(TCollection.TCollection_ExtendedString AText, SWIG.SWIGTYPE_p_Graphic3d_Vertex APoint, double AHeight) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Text__SWIG_7(swigCPtr, TCollection.TCollection_ExtendedString.getCPtr(AText), SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(APoint), AHeight);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

    /// <summary>
    /// The index, attribute and bound buffer handles go as native pointers, the primitive type goes
    /// as int, and theToEvalMinMax is forwarded as is.
    /// </summary>
    public virtual void AddPrimitiveArray(Graphic3d_TypeOfPrimitiveArray theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer theIndices, SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer theAttribs, SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer theBounds, bool theToEvalMinMax) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_0(swigCPtr, (int)theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer.getCPtr(theIndices), SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer.getCPtr(theAttribs), SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer.getCPtr(theBounds), theToEvalMinMax);
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }
    //! Complete for primitive array definition.

    public virtual void AddPrimitiveArray(Graphic3d_TypeOfPrimitiveArray theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer theIndices, SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer theAttribs, SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer theBounds) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_1(swigCPtr, (int)theType, SWIG.SWIGTYPE_p_Handle_Graphic3d_IndexBuffer.getCPtr(theIndices), SWIG.SWIGTYPE_p_Handle_Graphic3d_Buffer.getCPtr(theAttribs), SWIG.SWIGTYPE_p_Handle_Graphic3d_BoundBuffer.getCPtr(theBounds));
      if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    }

  /// <summary>
  /// Takes a ready Graphic3d_ArrayOfPrimitives object, passes it as a Standard_Transient pointer
  /// and calls its own native entry. It does not go through the four-argument buffer overloads, so
  /// overriding those leaves this one unchanged.
  /// </summary>
  public void AddPrimitiveArray(Graphic3d_ArrayOfPrimitives thePrim, bool theToEvalMinMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_2(swigCPtr, Standard.Standard_Transient.getCPtr(thePrim), theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddPrimitiveArray(Graphic3d_ArrayOfPrimitives thePrim) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_AddPrimitiveArray__SWIG_3(swigCPtr, Standard.Standard_Transient.getCPtr(thePrim));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  //! Adds a marker at the given vertex to the group.

    public void Marker(SWIG.SWIGTYPE_p_Graphic3d_Vertex thePoint, bool theToEvalMinMax) {
    // The vertex goes by its native pointer. The one-argument overload below calls a separate
    // entry and leaves the min-max choice to native code.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Marker__SWIG_0(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(thePoint), theToEvalMinMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Marker(SWIG.SWIGTYPE_p_Graphic3d_Vertex thePoint) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Marker__SWIG_1(swigCPtr, SWIG.SWIGTYPE_p_Graphic3d_Vertex.getCPtr(thePoint));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  //! Complete definition for UserDraw.     
  //!     
  //! In addition to already defined parameters, defines:     
  //! EvalMinMax      - flag indicating     
  //!                 whether the MinMax box should be updated according.

    public virtual void UserDraw(IntPtr theObject, bool theToEvalMinMax, bool theContainsFacet) {
      // theObject is a raw IntPtr handed over unchanged, with no wrapping or lifetime handling on
      // this side, and no pending-exception check follows.
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UserDraw__SWIG_0(swigCPtr, theObject, theToEvalMinMax, theContainsFacet);
    }

    public virtual void UserDraw(IntPtr theObject, bool theToEvalMinMax) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UserDraw__SWIG_1(swigCPtr, theObject, theToEvalMinMax);
    }

    public virtual void UserDraw(IntPtr theObject) {
      SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_UserDraw__SWIG_2(swigCPtr, theObject);
    }

  /// <summary>
  /// Both option setters are virtual, but only SetFlippingOptions checks for a pending exception
  /// after its call.
  /// </summary>
  public virtual void SetStencilTestOptions(bool theIsEnabled) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetStencilTestOptions(swigCPtr, theIsEnabled);
  }

  public virtual void SetFlippingOptions(bool theIsEnabled, gp.gp_Ax2 theRefPlane) {
    // theRefPlane is passed as its gp_Ax2 native pointer.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetFlippingOptions(swigCPtr, theIsEnabled, gp.gp_Ax2.getCPtr(theRefPlane));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }
  //! True if all the attributes of theAspect are defined
  //! in the context of aGraphicGroup.
  //! @param theAspect group aspect to query

    public bool IsGroupPrimitivesAspectSet(Graphic3d_GroupAspect theAspect) {
    // The enum is cast to int, and the native bool is returned with no exception check.
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsGroupPrimitivesAspectSet(swigCPtr, (int)theAspect);
    return ret;
  }

  /// <summary>
  /// Unlike the setters, this method takes all four aspects at once, in line, text, marker, fill
  /// order, and passes each as its native pointer. The C# wrapper objects themselves are not
  /// replaced.
  /// </summary>
  public void GroupPrimitivesAspect(Graphic3d_AspectLine3d CTXL, Graphic3d_AspectText3d CTXT, Graphic3d_AspectMarker3d CTXM, Graphic3d_AspectFillArea3d CTXF) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_GroupPrimitivesAspect(swigCPtr, Standard.Standard_Transient.getCPtr(CTXL), Standard.Standard_Transient.getCPtr(CTXT), Standard.Standard_Transient.getCPtr(CTXM), Standard.Standard_Transient.getCPtr(CTXF));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Has the same shape as GroupPrimitivesAspect but goes through the PrimitivesAspect native
  /// entry.
  /// </summary>
  public void PrimitivesAspect(Graphic3d_AspectLine3d CTXL, Graphic3d_AspectText3d CTXT, Graphic3d_AspectMarker3d CTXM, Graphic3d_AspectFillArea3d CTXF) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_PrimitivesAspect(swigCPtr, Standard.Standard_Transient.getCPtr(CTXL), Standard.Standard_Transient.getCPtr(CTXT), Standard.Standard_Transient.getCPtr(CTXM), Standard.Standard_Transient.getCPtr(CTXF));
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ContainsFacet, IsDeleted and IsEmpty each return the native bool directly and keep no managed
  /// copy, so every call asks the native side again.
  /// </summary>
  public bool ContainsFacet() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_ContainsFacet(swigCPtr);
    return ret;
  }

  public bool IsDeleted() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsDeleted(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsEmpty(swigCPtr);
    return ret;
  }

  /// <summary>
  /// ref lets the native call write into the caller's six variables, and C# requires each of them
  /// to be assigned before the call. For example, six zeros can be passed in and read back after
  /// the call.
  /// </summary>
  public void MinMaxValues(ref double XMin, ref double YMin, ref double ZMin, ref double XMax, ref double YMax, ref double ZMax) {
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_MinMaxValues(swigCPtr, ref XMin, ref YMin, ref ZMin, ref XMax, ref YMax, ref ZMax);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public SWIG.SWIGTYPE_p_Graphic3d_BndBox4f BoundingBox() {
    // The box is wrapped with ownership false, so this wrapper never frees it, and its lifetime
    // depends on native code rather than on this wrapper.
    SWIG.SWIGTYPE_p_Graphic3d_BndBox4f ret = new SWIG.SWIGTYPE_p_Graphic3d_BndBox4f(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_BoundingBox(swigCPtr), false);
    return ret;
  }

  public SWIG.SWIGTYPE_p_Graphic3d_BndBox4f ChangeBoundingBox() {
    // Wraps the box without ownership, like BoundingBox, but through a separate native entry. A
    // new wrapper object is created on each call.
    SWIG.SWIGTYPE_p_Graphic3d_BndBox4f ret = new SWIG.SWIGTYPE_p_Graphic3d_BndBox4f(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_ChangeBoundingBox(swigCPtr), false);
    return ret;
  }

  public Graphic3d_Structure Structure() {
    // The structure is wrapped with ownership true, and a new C# object is created on every call,
    // so two calls return distinct wrapper objects.
    Graphic3d_Structure ret = new Graphic3d_Structure(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_Structure(swigCPtr), true);
    return ret;
  }

  public void SetClosed(bool theIsClosed) {
    // SetClosed and IsClosed pass and return the flag without keeping any managed state between
    // them.
    SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_SetClosed(swigCPtr, theIsClosed);
  }

  public bool IsClosed() {
    bool ret = SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_IsClosed(swigCPtr);
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    // Overrides the base DynamicType so that the type comes from this class's native entry. The
    // returned wrapper owns its pointer.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_DynamicType(swigCPtr), true);
    return ret;
  }

  public static Graphic3d_Group DownCast(Standard.Standard_Transient T) {
    // A new owning wrapper is built from the native result before the pending-exception check. If
    // the check throws, that wrapper is dropped without being returned.
    Graphic3d_Group ret = new Graphic3d_Group(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw SWIG.OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static new Standard.Standard_Type TypeOf() {
    // new hides the base's static TypeOf, so a call made through the base class name still reaches
    // the base version.
    Standard.Standard_Type ret = new Standard.Standard_Type(SWIG.OCCwrapCSharpPINVOKE.Graphic3d_Group_TypeOf(), true);
    return ret;
  }
}

}
