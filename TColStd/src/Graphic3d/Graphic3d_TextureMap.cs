/*
 * Exposes a texture map's rendering options through thin wrappers: smoothing, modulation and
 * repeat switches, plus an anisotropic filter level. Each method passes `swigCPtr` to a matching
 * `OCCwrapCSharpPINVOKE` entry point, so every setting lives in the native object and this class
 * keeps no state of its own. Enable/Disable pairs change a flag, and the matching Is query reads
 * it back from the native side.
 */
using System;
using SWIG;

namespace Graphic3d {
public 
class Graphic3d_TextureMap : Graphic3d_TextureRoot {
  /// <summary>
  /// Hands the native pointer and its ownership flag to the base class, which holds the handle used
  /// by every call below.
  /// </summary>
  internal Graphic3d_TextureMap(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  protected override void disposeUnused() { }
  private void ensureTransientInheritance() { checkTransientInheritance(); }

  public void EnableSmooth() {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableSmooth(swigCPtr);
  }

  public bool IsSmoothed() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsSmoothed(swigCPtr);
    return ret;
  }

  public void DisableSmooth() {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableSmooth(swigCPtr);
  }

  public void EnableModulate() {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableModulate(swigCPtr);
  }

  public void DisableModulate() {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableModulate(swigCPtr);
  }

  public bool IsModulate() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsModulate(swigCPtr);
    return ret;
  }

  public void EnableRepeat() {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_EnableRepeat(swigCPtr);
  }

  public void DisableRepeat() {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DisableRepeat(swigCPtr);
  }

  public bool IsRepeat() {
    bool ret = OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_IsRepeat(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The returned level is wrapped with ownership set to true, so the new managed wrapper is
  /// responsible for that native value.
  /// </summary>
  public SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy AnisoFilter() {
    SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy ret = new SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy(OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_AnisoFilter(swigCPtr), true);
    return ret;
  }

  public void SetAnisoFilter(SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy theLevel) {
    OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_SetAnisoFilter(swigCPtr, SWIGTYPE_p_Graphic3d_LevelOfTextureAnisotropy.getCPtr(theLevel));
    // Errors raised during the native call are stored as pending and rethrown here, so they
    // surface as managed exceptions after the call returns.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Asks the native object for its actual runtime type, which can be a subclass, unlike the static
  /// `TypeOf` below.
  /// </summary>
  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The result is wrapped as an owning `Graphic3d_TextureMap` whatever the native cast returns,
  /// and any pending native error is rethrown before it is handed back.
  /// </summary>
  public new static Graphic3d_TextureMap DownCast(Standard.Standard_Transient T) {
    Graphic3d_TextureMap ret = new Graphic3d_TextureMap(OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static, so it needs no instance and always describes this class's own type.
  /// </summary>
  public new static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.Graphic3d_TextureMap_TypeOf(), true);
    return ret;
  }

}

}
