/*
 * Exposes a native tree-node attribute to .NET as a thin proxy. Each method passes this object's
 * native pointer (swigCPtr), plus the pointers of any proxy arguments, to a matching
 * OCCwrapCSharpPINVOKE entry point and returns what comes back. Every call that passes a proxy
 * argument then checks SWIGPendingException and rethrows any error the native layer left pending.
 * Returned nodes, GUIDs and types are wrapped in fresh owning proxies, while the Dump stream is
 * wrapped without ownership. The static Set and Find work on labels, and the instance methods
 * query or change links between this node and others.
 */
namespace TDataStd {
using System;
using SWIG;

public class TDataStd_TreeNode : TDF.TDF_Attribute {
  /// <summary>
  /// Wraps an existing native pointer; cMemoryOwn goes to the base, which decides whether disposing
  /// this proxy releases the native object. Every factory in this class passes true.
  /// </summary>
  internal TDataStd_TreeNode(global::System.IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) {
  }

  /// <summary>
  /// Overrides the base hook with an empty body, so disposal adds no step of its own here beyond
  /// the base class's handling.
  /// </summary>
  protected override void disposeUnused() {
  }

  private void ensureTransientInheritance() {
    checkTransientInheritance();
  }

  /// <summary>
  /// Unlike Set, this returns only a bool and creates no proxy; T is an existing proxy handed over
  /// as its Standard_Transient pointer.
  /// </summary>
  public static bool Find(TDF.TDF_Label L, TDataStd_TreeNode T) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Find(TDF.TDF_Label.getCPtr(L), Standard.Standard_Transient.getCPtr(T));
    // The native call can leave an exception pending instead of throwing across the boundary; this
    // check raises it as a managed exception before the result is used. The same check follows
    // every call in this class that passes a proxy's pointer.
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches the native overload __SWIG_0 and wraps the result in a new owning proxy, so two calls
  /// on the same label give two distinct C# objects.
  /// </summary>
  public static TDataStd_TreeNode Set(TDF.TDF_Label L) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Set__SWIG_0(TDF.TDF_Label.getCPtr(L)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Reaches a separate native entry point, __SWIG_1, with the GUID's pointer passed alongside the
  /// label.
  /// </summary>
  public static TDataStd_TreeNode Set(TDF.TDF_Label L, Standard.Standard_GUID ExplicitTreeID) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Set__SWIG_1(TDF.TDF_Label.getCPtr(L), Standard.Standard_GUID.getCPtr(ExplicitTreeID)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates a fresh native node through new_TDataStd_TreeNode and marks this proxy as its owner.
  /// </summary>
  public TDataStd_TreeNode() : this(OCCwrapCSharpPINVOKE.new_TDataStd_TreeNode(), true) {
  }

  /// <summary>
  /// Child is passed as its transient handle pointer. A false return and a thrown exception are
  /// separate outcomes, because the bool is returned only after the pending-exception check.
  /// </summary>
  public bool Append(TDataStd_TreeNode Child) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Append(swigCPtr, Standard.Standard_Transient.getCPtr(Child));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Prepend(TDataStd_TreeNode Child) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Prepend(swigCPtr, Standard.Standard_Transient.getCPtr(Child));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Node goes to the native call as a handle pointer next to this node's pointer; like Append,
  /// only a bool comes back and no proxy is created.
  /// </summary>
  public bool InsertBefore(TDataStd_TreeNode Node) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_InsertBefore(swigCPtr, Standard.Standard_Transient.getCPtr(Node));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool InsertAfter(TDataStd_TreeNode Node) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_InsertAfter(swigCPtr, Standard.Standard_Transient.getCPtr(Node));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Only this node's pointer is passed, so no pending-exception check follows and the native
  /// result is returned unchanged. The same applies to Depth, NbChildren, IsRoot and the Has*
  /// queries.
  /// </summary>
  public bool Remove() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Remove(swigCPtr);
    return ret;
  }

  public int Depth() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Depth(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The two overloads reach separate native entry points. The parameterless one passes no flag, so
  /// any default for allLevels is applied natively.
  /// </summary>
  public int NbChildren(bool allLevels) {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NbChildren__SWIG_0(swigCPtr, allLevels);
    return ret;
  }

  public int NbChildren() {
    int ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NbChildren__SWIG_1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The relation queries IsAscendant, IsDescendant, IsFather and IsChild pass 'of' as a handle
  /// pointer and return the native bool after the pending-exception check.
  /// </summary>
  public bool IsAscendant(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsAscendant(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsDescendant(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsDescendant(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRoot() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsRoot(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call wraps the returned pointer in a new owning proxy, so comparing two results with ==
  /// compares C# references, not native nodes. The same holds for Father, Next, Previous, First,
  /// Last and FindLast.
  /// </summary>
  public TDataStd_TreeNode Root() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Root(swigCPtr), true);
    return ret;
  }

  public bool IsFather(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsFather(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsChild(TDataStd_TreeNode of) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_IsChild(swigCPtr, Standard.Standard_Transient.getCPtr(of));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool HasFather() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasFather(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This wrapper wraps whatever pointer the native call returns, so pair it with HasFather; Next,
  /// Previous, First and Last likewise pair with their Has* queries.
  /// </summary>
  public TDataStd_TreeNode Father() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Father(swigCPtr), true);
    return ret;
  }

  public bool HasNext() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasNext(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Next() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Next(swigCPtr), true);
    return ret;
  }

  public bool HasPrevious() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasPrevious(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Previous() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Previous(swigCPtr), true);
    return ret;
  }

  public bool HasFirst() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasFirst(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode First() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_First(swigCPtr), true);
    return ret;
  }

  public bool HasLast() {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_HasLast(swigCPtr);
    return ret;
  }

  public TDataStd_TreeNode Last() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Last(swigCPtr), true);
    return ret;
  }

  public TDataStd_TreeNode FindLast() {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_FindLast(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Passes a GUID pointer, so the pending-exception check follows. Because the method returns
  /// nothing, errors show up only as exceptions.
  /// </summary>
  public void SetTreeID(Standard.Standard_GUID explicitID) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetTreeID(swigCPtr, Standard.Standard_GUID.getCPtr(explicitID));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each Set* link setter passes only this node and F to its own native entry point. Unlike Append
  /// or InsertBefore, they report no result.
  /// </summary>
  public void SetFather(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetFather(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetNext(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetNext(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetPrevious(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetPrevious(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetFirst(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetFirst(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetLast(TDataStd_TreeNode F) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_SetLast(swigCPtr, Standard.Standard_Transient.getCPtr(F));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The lifecycle overrides AfterAddition, BeforeForget and AfterResume forward only this pointer,
  /// so no exception check runs after them.
  /// </summary>
  public override void AfterAddition() {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterAddition(swigCPtr);
  }

  public override void BeforeForget() {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeForget(swigCPtr);
  }

  public override void AfterResume() {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterResume(swigCPtr);
  }

  /// <summary>
  /// The overloads with and without forceIt reach distinct native entry points (__SWIG_0 and
  /// __SWIG_1); the delta travels as a transient handle pointer.
  /// </summary>
  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool BeforeUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_BeforeUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Same split as BeforeUndo: the forceIt overload maps to __SWIG_0 and the shorter one to
  /// __SWIG_1.
  /// </summary>
  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta, bool forceIt) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterUndo__SWIG_0(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta), forceIt);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override bool AfterUndo(TDF.TDF_AttributeDelta anAttDelta) {
    bool ret = OCCwrapCSharpPINVOKE.TDataStd_TreeNode_AfterUndo__SWIG_1(swigCPtr, Standard.Standard_Transient.getCPtr(anAttDelta));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning GUID proxy on each call.
  /// </summary>
  public override Standard.Standard_GUID ID() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_ID(swigCPtr), true);
    return ret;
  }

  public override void Restore(TDF.TDF_Attribute with) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Restore(swigCPtr, Standard.Standard_Transient.getCPtr(with));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Paste(TDF.TDF_Attribute into, TDF.TDF_RelocationTable RT) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Paste(swigCPtr, Standard.Standard_Transient.getCPtr(into), Standard.Standard_Transient.getCPtr(RT));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result is typed as the base TDF_Attribute proxy, not TDataStd_TreeNode, so tree-node
  /// methods on it need DownCast first.
  /// </summary>
  public override TDF.TDF_Attribute NewEmpty() {
    TDF.TDF_Attribute ret = new TDF.TDF_Attribute(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_NewEmpty(swigCPtr), true);
    return ret;
  }

  public override void References(TDF.TDF_DataSet aDataSet) {
    OCCwrapCSharpPINVOKE.TDataStd_TreeNode_References(swigCPtr, Standard.Standard_Transient.getCPtr(aDataSet));
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned stream is wrapped with ownership false, so disposing that proxy does not free the
  /// native stream.
  /// </summary>
  public override SWIGTYPE_p_Standard_OStream Dump(SWIGTYPE_p_Standard_OStream anOS) {
    SWIGTYPE_p_Standard_OStream ret = new SWIGTYPE_p_Standard_OStream(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_Dump(swigCPtr, SWIGTYPE_p_Standard_OStream.getCPtr(anOS)), false);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public override Standard.Standard_Type DynamicType() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_DynamicType(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Static and parameterless, so it needs no node; each call returns a new owning GUID proxy.
  /// </summary>
  public static Standard.Standard_GUID GetDefaultTreeId() {
    Standard.Standard_GUID ret = new Standard.Standard_GUID(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_GetDefaultTreeId(), true);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result in a new owning TDataStd_TreeNode proxy; T is only read through
  /// its transient pointer.
  /// </summary>
  public static TDataStd_TreeNode DownCast(Standard.Standard_Transient T) {
    TDataStd_TreeNode ret = new TDataStd_TreeNode(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_DownCast(Standard.Standard_Transient.getCPtr(T)), true);
    if (OCCwrapCSharpPINVOKE.SWIGPendingException.Pending) throw OCCwrapCSharpPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Static counterpart of DynamicType: it needs no instance and returns a new owning type proxy.
  /// </summary>
  public static Standard.Standard_Type TypeOf() {
    Standard.Standard_Type ret = new Standard.Standard_Type(OCCwrapCSharpPINVOKE.TDataStd_TreeNode_TypeOf(), true);
    return ret;
  }

}

}
