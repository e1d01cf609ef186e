/*
 * Runs xUnit facts against managed wrappers for collections, strings, the attribute data
 * framework, linear algebra, curves, topology and timing. Each fact builds its own objects, so no
 * state is shared between them. Most facts compare a result with a hand-derived number. The last
 * four check the wrapper layer itself: native failures and signals arrive as ApplicationException
 * naming the native exception, a null argument is rejected as ArgumentNullException, objects stay
 * usable after a failure, and a DownCast handle outlives Dispose of the original.
 */
using System;
using Xunit;

namespace TColStd.Tests {

public class WrapperTests {
  /// <summary>
  /// Straight edge from (0,0,0) to (3,4,0), length 5, shared by the two topology facts so both see
  /// the same two end vertices.
  /// </summary>
  static TopoDS.TopoDS_Edge Segment() {
    return new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Pnt(0, 0, 0), new gp.gp_Pnt(3, 4, 0)).Edge();
  }

  [Fact]
  public void HArray1OfRealKeepsValues() {
    // Bounds 1 to 5 are inclusive, so Length is 5 and Value(1) is the first element.
    var a = new TColStd_HArray1OfReal(1, 5);
    a.Init(2.5);
    a.SetValue(3, 7);
    Assert.Equal(5, a.Length());
    Assert.Equal(2.5, a.Value(1));
    Assert.Equal(7, a.Value(3));
  }

  [Fact]
  public void HAsciiStringConcatenatesAndSearches() {
    var s = new TCollection.TCollection_HAsciiString("grinding").Cat("-wheel");
    Assert.Equal("grinding-wheel", s.ToCString());
    // Search gives a 1-based position: "grinding" fills 1 to 8 and "-" is 9, so "wheel" starts at
    // 10.
    Assert.Equal(10, s.Search("wheel"));
    Assert.Equal(42, new TCollection.TCollection_HAsciiString("42").IntegerValue());
  }

  [Fact]
  public void DataUndoRemovesAttributeAndFindAttributeFillsProxy() {
    var data = new TDF.TDF_Data();
    var label = data.Root().FindChild(1, true);
    var t = new TDF.TDF_Transaction(data);
    t.Open();
    TDataStd.TDataStd_Integer.Set(label, 5);
    // The delta returned by Commit is what Undo later replays in reverse, removing the attribute
    // that Set added inside the transaction.
    var delta = t.Commit(true);
    // An empty attribute object that FindAttribute fills, so Get afterwards reads the stored 5.
    var found = new TDataStd.TDataStd_Integer();
    Assert.True(label.FindAttribute(TDataStd.TDataStd_Integer.GetId(), found));
    Assert.Equal(5, found.Get());
    data.Undo(delta);
    Assert.False(label.IsAttribute(TDataStd.TDataStd_Integer.GetId()));
  }

  [Fact]
  public void DocumentUndoesACommand() {
    var doc = new TDocStd.TDocStd_Document(new TDF.TDF_Delta().Name());
    // With room for undos, the committed command is recorded and GetAvailableUndos reports exactly
    // 1.
    doc.SetUndoLimit(10);
    doc.NewCommand();
    TDataStd.TDataStd_Real.Set(doc.Main(), 1.5);
    Assert.True(doc.CommitCommand());
    Assert.Equal(1, doc.GetAvailableUndos());
    Assert.True(doc.Undo());
    Assert.False(doc.Main().IsAttribute(TDataStd.TDataStd_Real.GetId()));
  }

  [Fact]
  public void GaussSolvesDiagonalSystem() {
    // A 2x2 zero matrix with rows and columns numbered from 1; each Set below writes one 1x1 block
    // on the diagonal, giving diag(2, 4).
    var a = new math.math_Matrix(1, 2, 1, 2, 0);
    a.Set(1, 1, 1, 1, new math.math_Matrix(1, 1, 1, 1, 2));
    a.Set(2, 2, 2, 2, new math.math_Matrix(1, 1, 1, 1, 4));
    var b = new math.math_Vector(1, 2, 8);
    var g = new math.math_Gauss(a);
    Assert.True(g.IsDone());
    // Solve overwrites b with the solution: 8/2 = 4 and 8/4 = 2.
    g.Solve(ref b);
    Assert.Equal(4, b.Value(1), 9);
    Assert.Equal(2, b.Value(2), 9);
  }

  [Fact]
  public void CircleLengthAndUniformPoints() {
    var circle = new Geom.Geom_Circle(new gp.gp_Ax2(new gp.gp_Pnt(0, 0, 0), new gp.gp_Dir(0, 0, 1)), 2);
    Adaptor3d.Adaptor3d_Curve c = new GeomAdaptor.GeomAdaptor_Curve(circle);
    // Radius 2 gives 2·π·2 = 4π; the curve is passed by ref as the base adaptor type.
    Assert.Equal(4 * Math.PI, GCPnts.GCPnts_AbscissaPoint.Length(ref c), 6);
    // Five points spread evenly over the parameter range 0 to π, the upper half of the circle.
    Assert.Equal(5, new GCPnts.GCPnts_UniformAbscissa(ref c, 5, 0, Math.PI).NbPoints());
  }

  [Fact]
  public void ProcessCpuTimeIsReported() {
    // Both start at -1 so the asserts show the call really wrote them.
    double user = -1, system = -1;
    OSD.OSD_Chronometer.GetProcessCPU(ref user, ref system);
    Assert.True(user > 0);
    Assert.True(system >= 0);
  }

  [Fact]
  public void EdgeIsValidAndRoundTripsThroughBRepText() {
    var edge = Segment();
    Assert.True(new BRepCheck.BRepCheck_Analyzer(edge).IsValid());
    var text = new OSD.OSD_Path().Name();
    Assert.True(BRepTools.BRepTools.WriteString(edge, ref text));
    var read = new TopoDS.TopoDS_Shape();
    Assert.True(BRepTools.BRepTools.ReadString(ref read, new TCollection.TCollection_HAsciiString(text).ToCString(), new BRep.BRep_Builder()));
    Assert.Equal(TopAbs.TopAbs_ShapeEnum.TopAbs_EDGE, read.ShapeType());
  }

  [Fact]
  public void ExplorerAndTopExpFindTheTwoVertices() {
    var edge = Segment();
    int n = 0;
    // Counts the vertices of the edge: one at each end, so 2.
    for (var ex = new TopExp.TopExp_Explorer(edge, TopAbs.TopAbs_ShapeEnum.TopAbs_VERTEX); ex.More(); ex.Next()) n++;
    Assert.Equal(2, n);
    var first = TopExp.TopExp.FirstVertex(edge);
    Assert.True(BRepTools.BRepTools.Compare(first, first));
    // The two ends of the 3-4-5 segment are different vertices, so Compare is false.
    Assert.False(BRepTools.BRepTools.Compare(first, TopExp.TopExp.LastVertex(edge)));
  }

  [Fact]
  public void LocationComposesAndInverts() {
    var t = new gp.gp_Trsf();
    t.SetTranslation(new gp.gp_Vec(1, 2, 3));
    var loc = new TopLoc.TopLoc_Location(t);
    Assert.False(loc.IsIdentity());
    // Translation (1,2,3) composed with its inverse cancels out to the identity.
    Assert.True(loc.Multiplied(loc.Inverted()).IsIdentity());
    Assert.True(loc.Powered(2).IsEqual(loc.Multiplied(loc)));
  }

  [Fact]
  public void OutOfRangeArrivesAtTheFailingCall() {
    var a = new TColStd_HArray1OfReal(1, 3, 1.0);
    // Index 99 lies outside 1 to 3; the native range failure reaches the caller as
    // ApplicationException with the native exception name in its message.
    var e = Assert.Throws<ApplicationException>(() => a.Value(99));
    Assert.Contains("Standard_OutOfRange", e.Message);
    // After the failed call the same array still answers normally.
    Assert.Equal(1.0, a.Value(3));
  }

  [Fact]
  public void NullValueArgumentThrowsArgumentNull() {
    // The null argument is rejected on the managed side as ArgumentNullException.
    Assert.Throws<ArgumentNullException>(() => new gp.gp_Pnt(1, 2, 3).Distance(null));
  }

  [Fact]
  public void SignalInsideOccBecomesException() {
    // Default-constructed adaptor with no curve set; evaluating it raises a segmentation signal
    // that arrives as an exception naming OSD_SIGSEGV.
    var empty = new GeomAdaptor.GeomAdaptor_Curve();
    Assert.Contains("OSD_SIGSEGV", Assert.Throws<ApplicationException>(() => empty.Value(0)).Message);
    // A later native call still works: the 3-4-5 distance is 5.
    Assert.Equal(5, new gp.gp_Pnt(0, 0, 0).Distance(new gp.gp_Pnt(3, 4, 0)));
  }

  [Fact]
  public void DownCastSharesTheObjectAcrossDispose() {
    var a = new TColStd_HArray1OfReal(1, 3, 1.5);
    // b refers to the same native object as a, so disposing a leaves b readable.
    var b = TColStd_HArray1OfReal.DownCast(a);
    a.Dispose();
    Assert.Equal(1.5, b.Value(2));
    // Downcasting to an unrelated type gives a null handle without harming b.
    Assert.True(TDF.TDF_Data.DownCast(b).IsNull());
    Assert.False(b.IsNull());
  }
}

}
