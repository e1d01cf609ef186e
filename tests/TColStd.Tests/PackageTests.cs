/*
 * Runs the OCC proxies, one test per package group: naming in the data framework, OSD files,
 * messages, distance, HLR projection, STEP conversion, triangulation, shape analysis and upgrade,
 * process resources, interface and IGES helpers, arrays and maps, fillet spine, approximation
 * constraints, adaptors, VRML output and graphic objects. Shared builders make an edge, a 2 x 3
 * rectangle wire, its face and a prism of height 1, so expected values such as area 6 or a top
 * face at z = 1 follow from these sizes. Temp gives unique file names, and A and S move strings
 * across as TCollection strings.
 */
using System;
using System.IO;
using Xunit;
using gp;
using TopoDS;
using TopAbs;

namespace TColStd.Tests {

// One test per OCC package group of the 003 wrapper, each through the proxies on real OCE.
public class PackageTests {
  /// <summary>
  /// Goes through a handle string and takes its String() value.
  /// </summary>
  static TCollection.TCollection_AsciiString A(string s) { return new TCollection.TCollection_HAsciiString(s).String(); }
  /// <summary>
  /// The reverse of A: wraps the string in a handle string to read it back as a .NET string.
  /// </summary>
  static string S(TCollection.TCollection_AsciiString a) { return new TCollection.TCollection_HAsciiString(a).ToCString(); }
  /// <summary>
  /// The name is a prefix, a GUID in N format (32 hex digits) and the suffix. With an empty suffix
  /// it serves as a directory name.
  /// </summary>
  static string Temp(string name) { return Path.Combine(Path.GetTempPath(), "ntx-" + Guid.NewGuid().ToString("N") + name); }

  static TopoDS_Edge Edge(double x1, double y1, double x2, double y2) {
    return new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp_Pnt(x1, y1, 0), new gp_Pnt(x2, y2, 0)).Edge();
  }

  // 2 x 3 rectangle in the XY plane.
  static TopoDS_Wire Rectangle() {
    var w = new BRepBuilderAPI.BRepBuilderAPI_MakeWire();
    // The four edges share their corner points in order, so the wire closes.
    w.Add(Edge(0, 0, 2, 0)); w.Add(Edge(2, 0, 2, 3)); w.Add(Edge(2, 3, 0, 3)); w.Add(Edge(0, 3, 0, 0));
    return w.Wire();
  }

  /// <summary>
  /// A planar face bounded by the rectangle, with area 2 x 3 = 6.
  /// </summary>
  static TopoDS_Face Face() { return new BRepBuilderAPI.BRepBuilderAPI_MakeFace(Rectangle()).Face(); }

  // 2 x 3 x 1 box.
  static TopoDS_Shape Box() { return new BRepPrimAPI.BRepPrimAPI_MakePrism(Face(), new gp_Vec(0, 0, 1), false).Shape(); }

  [Fact]
  public void NamingFollowsAModificationToTheNewLabel() {
    var data = new TDF.TDF_Data();
    // FindChild with true creates tags 1 and 2 under the root when they are missing.
    var l1 = data.Root().FindChild(1, true);
    var l2 = data.Root().FindChild(2, true);
    TopoDS_Shape e1 = Edge(0, 0, 1, 0), e2 = Edge(0, 0, 2, 0);
    using (var b1 = new TNaming.TNaming_Builder(l1))
    using (var b2 = new TNaming.TNaming_Builder(l2))
    using (var ns = b1.NamedShape()) {
      // Label 1 records e1 as generated, and label 2 then records that e1 was modified into e2.
      b1.Generated(e1);
      b2.Modify(e1, e2);
      // The current named shape follows that modification to label 2, while ns keeps its PRIMITIVE
      // evolution.
      var current = TNaming.TNaming_Tool.CurrentNamedShape(ns);
      Assert.Equal(TNaming.TNaming_Evolution.TNaming_PRIMITIVE, ns.Evolution());
      Assert.True(TNaming.TNaming_Tool.HasLabel(l1, e2));
      Assert.Equal(2, current.Label().Tag());
      // current is disposed before the last call, which still works through ns alone.
      current.Dispose();
      Assert.Equal(TopAbs_ShapeEnum.TopAbs_EDGE, TNaming.TNaming_Tool.CurrentShape(ns).ShapeType());
    }
    // Keeps data reachable up to this point, so the collector cannot reclaim it while the builders
    // above are still in use.
    GC.KeepAlive(data);
    var root = new TDF.TDF_Data().Root();   // labels, builders and attributes keep the dropped data alive
    // Forty builders are created and dropped, and only root stays referenced. The forced
    // collection below may then reclaim them.
    for (int i = 1; i <= 40; i++) {
      var b = new TNaming.TNaming_Builder(root.FindChild(i, true));
      b.Generated(Edge(0, 0, i, 0));
      b.NamedShape();
    }
    GC.Collect();
    GC.WaitForPendingFinalizers();
    // After the collection, label 40 must still carry its named-shape attribute.
    Assert.True(root.FindChild(40, false).IsAttribute(TNaming.TNaming_NamedShape.GetId()));
    // wire starts as a one-edge wire. OuterWire replaces it through ref with the face's outer
    // wire, whose area is the rectangle's 6.
    var one = new BRepBuilderAPI.BRepBuilderAPI_MakeWire();
    one.Add(Edge(0, 0, 1, 0));
    var wire = one.Wire();
    Assert.True(TNaming.TNaming.OuterWire(Face(), ref wire));
    Assert.Equal(6, ShapeAnalysis.ShapeAnalysis.ContourArea(wire), 9);
  }

  [Fact]
  public void FileIsWrittenReadAndRemovedThroughOsdPath() {
    var name = Temp(".txt");
    // The path is parsed from the temp name, and Extension keeps the leading dot.
    var path = new OSD.OSD_Path(A(name));
    Assert.Equal(".txt", S(path.Extension()));
    var full = A("");
    // SystemName writes the rebuilt name into full through ref, and it must match the input
    // exactly.
    path.SystemName(ref full);
    Assert.Equal(name, S(full));
    // Joins a directory ending in a slash with a relative path.
    Assert.Equal("/tmp/a/b/c.txt", S(OSD.OSD_Path.AbsolutePath(A("/tmp/a/"), A("b/c.txt"))));
    var f = new OSD.OSD_File(path);
    // Creates the file for reading and writing with default protection.
    f.Build(OSD.OSD_OpenMode.OSD_ReadWrite, new OSD.OSD_Protection());
    // Writes five characters. After Close the content is read back through .NET File.
    f.Write(A("grind"), 5);
    f.Close();
    Assert.Equal("grind", File.ReadAllText(name));
    f.Open(OSD.OSD_OpenMode.OSD_ReadOnly, new OSD.OSD_Protection());
    var buf = A("");
    // After reopening read-only, reading 3 bytes gives the first three characters.
    f.Read(ref buf, 3);
    f.Close();
    Assert.Equal("gri", S(buf));
    Assert.True(f.Exists());
    // Remove deletes the file on disk, as File.Exists confirms.
    f.Remove();
    Assert.False(File.Exists(name));
  }

  [Fact]
  public void MessageIsFormattedAndPrintedToAFile() {
    var msg = new Message.Message_Msg();
    msg.Set("wheel %d of %s");
    // The chained Arg calls fill %d and %s in order.
    msg.Arg(3).Arg("grinder");
    // Get returns an extended string, which is turned into ASCII with '?' as the replacement
    // character.
    var text = new TCollection.TCollection_HAsciiString(new TCollection.TCollection_HExtendedString(msg.Get()), '?');
    Assert.Equal("wheel 3 of grinder", text.ToCString());
    // 0 hours, 6 minutes and 34.496 seconds are shown without an hour field and with the seconds
    // rounded to two places.
    Assert.Equal("06m:34.50s", S(Message.Message.FillTime(0, 6, 34.496)));

    var name = Temp(".log");
    var printer = new Message.Message_PrinterOStream(name, false);
    var messenger = new Message.Message_Messenger(printer);
    messenger.Send("dressing done", Message.Message_Gravity.Message_Warning, true);
    // Closing the printer before reading ensures the sent text is in the file.
    printer.Close();
    Assert.Contains("dressing done", File.ReadAllText(name));
    File.Delete(name);

    var scale = new Message.Message_ProgressScale();
    // Local range 0 to 100 on span 0 to 1, so local 25 maps to base 0.25.
    scale.SetScale(0, 100, 1, false);
    scale.SetSpan(0, 1);
    Assert.Equal(0.25, scale.LocalToBase(25), 9);
  }

  [Fact]
  public void DistanceBetweenBoxAndPointAbove() {
    var v = new BRepBuilderAPI.BRepBuilderAPI_MakeVertex(new gp_Pnt(1, 1, 5)).Vertex();
    // The point (1,1,5) lies above the top face at z = 1. The distance is 5 − 1 = 4, and it is
    // reached inside that face.
    var d = new BRepExtrema.BRepExtrema_DistShapeShape(Box(), v);
    Assert.True(d.IsDone());
    Assert.Equal(4, d.Value(), 7);
    Assert.Equal(1, d.PointOnShape1(1).Z(), 7);
    Assert.Equal(BRepExtrema.BRepExtrema_SupportType.BRepExtrema_IsInFace, d.SupportTypeShape1(1));
  }

  [Fact]
  public void HlrProjectorProjectsOntoTheViewPlane() {
    // No perspective, view direction +Z at the origin and Y up. Projecting (1,2,3) drops Z and
    // keeps (1,2).
    var top = new Prs3d.Prs3d_Projector(false, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0).Projector();
    var p = new gp_Pnt2d();
    top.Project(new gp_Pnt(1, 2, 3), ref p);
    Assert.Equal(1, p.X(), 9);
    Assert.Equal(2, p.Y(), 9);
    var t = new gp_Trsf();
    // A 90° rotation about Z maps (1,2,3) to (-2,1,3), and the projector built from it returns
    // exactly that.
    t.SetRotation(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), Math.PI / 2);
    double x = 0, y = 0, z = 0;
    new HLRAlgo.HLRAlgo_Projector(t, false, 0).Project(new gp_Pnt(1, 2, 3), ref x, ref y, ref z);
    Assert.Equal(-2, x, 9);
    Assert.Equal(1, y, 9);
    Assert.Equal(3, z, 9);
  }

  [Fact]
  public void StepOperatorBecomesATranslation() {
    var origin = new StepGeom.StepGeom_CartesianPoint();
    // Names the point and gives it the three coordinates (1,2,3).
    origin.Init3D(new TCollection.TCollection_HAsciiString("o"), 1, 2, 3);
    Assert.Equal(3, origin.NbCoordinates());
    var op = new StepGeom.StepGeom_CartesianTransformationOperator3d();
    // Only the local origin is set, and every optional axis and scale is flagged absent. The
    // result is a translation by (1,2,3), which moves the origin to that point.
    op.Init(new TCollection.TCollection_HAsciiString("t"), false, null, false, null, origin, false, 0, false, null);
    var mt = new StepToTopoDS.StepToTopoDS_MakeTransformed();
    Assert.True(mt.Compute(op));
    var p = new gp_Pnt(0, 0, 0);
    p.Transform(mt.Transformation());
    Assert.Equal(1, p.X(), 9);
    Assert.Equal(3, p.Z(), 9);
    // curve starts as a null handle. Converting an empty boundary curve fails and leaves it null.
    var curve = Geom.Geom_BoundedCurve.DownCast(null);
    Assert.False(StepToGeom.StepToGeom_MakeBoundedCurve.Convert(new StepGeom.StepGeom_BoundaryCurve(), curve));
    Assert.True(curve.IsNull());
  }

  [Fact]
  public void TriangulationCopiesAndDropsUvNodes() {
    // 4 nodes and 2 triangles with UV nodes. After RemoveUVNodes, the copy keeps the counts and
    // the deflection but has no UVs.
    var t = new Poly.Poly_Triangulation(4, 2, true);
    t.Deflection(0.1);
    t.RemoveUVNodes();
    var c = t.Copy();
    Assert.Equal(4, c.NbNodes());
    Assert.Equal(2, c.NbTriangles());
    Assert.False(c.HasUVNodes());
    Assert.Equal(0.1, c.Deflection());
  }

  [Fact]
  public void ShapeAnalysisAndSplitCurve() {
    double u0 = 0, u1 = 0, v0 = 0, v1 = 0;
    // The UV bounds of the plane face span 2 by 3, so their product equals the area 6.
    ShapeAnalysis.ShapeAnalysis.GetFaceUVBounds(Face(), ref u0, ref u1, ref v0, ref v1);
    Assert.Equal(6, (u1 - u0) * (v1 - v0), 9);
    // For 2π + 1 the returned shift is -2π, which brings the value back to 1.
    Assert.Equal(1, ShapeAnalysis.ShapeAnalysis.AdjustToPeriod(2 * Math.PI + 1, 0, 2 * Math.PI) + 2 * Math.PI + 1, 9);
    Assert.True(ShapeAnalysis.ShapeAnalysis.IsOuterBound(Face()));

    var split = new ShapeUpgrade.ShapeUpgrade_SplitCurve();
    // The range is 0 to 10. Adding the inner value 4 gives 0, 4 and 10, so the 1-based second
    // value is 4.
    split.Init(0, 10);
    var at = new TColStd_HSequenceOfReal();
    at.Append(4);
    split.SetSplitValues(at);
    Assert.Equal(3, split.SplitValues().Length());
    Assert.Equal(4, split.SplitValues().Value(2));

    var rl = new ShapeUpgrade.ShapeUpgrade_RemoveLocations();
    var t = new gp_Trsf();
    t.SetTranslation(new gp_Vec(0, 0, 7));
    // Translating by 7 along Z without a copy gives the box a location. Removing it succeeds, and
    // the result is still a solid.
    Assert.True(rl.Remove(new BRepBuilderAPI.BRepBuilderAPI_Transform(Box(), t, false).Shape()));
    Assert.Equal(TopAbs_ShapeEnum.TopAbs_SOLID, rl.GetResult().ShapeType());
  }

  [Fact]
  public void ShapeProcessContextReadsAResourceFile() {
    var dir = Temp("");
    Directory.CreateDirectory(dir);
    // The file is named after the context's resource name, and each key carries the scope prefix
    // "fix.". The environment variable points the context at this folder.
    File.WriteAllText(Path.Combine(dir, "NtxProc"), "fix.Tolerance3d : 0.25\nfix.Mode : 2\n");
    Environment.SetEnvironmentVariable("CSF_NtxProcDefaults", dir);
    var ctx = new ShapeProcess.ShapeProcess_Context("NtxProc", "fix");
    Assert.Equal(0.25, ctx.RealVal("Tolerance3d", 1));
    Assert.Equal(2, ctx.IntegerVal("Mode", 0));
    // A missing key yields the supplied default.
    Assert.Equal(9, ctx.IntegerVal("Missing", 9));
    Directory.Delete(dir, true);
  }

  [Fact]
  public void InterfaceXSControlAndIgesData() {
    var it = new Interface.Interface_EntityIterator();
    it.AddItem(new TCollection.TCollection_HAsciiString("a"));
    it.AddItem(new TColStd_HArray1OfReal(1, 2));
    it.AddItem(new TCollection.TCollection_HAsciiString("b"));
    Assert.Equal(3, it.NbEntities());
    // Of the three entities, only the two handle strings match the type, and the real array is
    // left out.
    Assert.Equal(2, it.NbTyped(TCollection.TCollection_HAsciiString.TypeOf()));
    Assert.True(new Interface.Interface_CheckIterator().IsEmpty(false));
    var reader = new XSControl.XSControl_Reader();
    Assert.False(reader.SetNorm("IGES"));   // no IGES/STEP controller is registered through 003
    // Reading a nonexistent .igs path after the failed SetNorm returns RetVoid.
    Assert.Equal(IFSelect.IFSelect_ReturnStatus.IFSelect_RetVoid, reader.ReadFile(Temp(".igs")));
    // Year, month, day, hour, minute and second give a compact stamp. The string overload with
    // mode 1 rewrites that stamp with dashes and colons.
    Assert.Equal("20261214.130509", IGESData.IGESData_GlobalSection.NewDateString(2026, 12, 14, 13, 5, 9).ToCString());
    Assert.Equal("2026-12-14:13-05-09",
                 IGESData.IGESData_GlobalSection.NewDateString(new TCollection.TCollection_HAsciiString("20261214.130509"), 1).ToCString());
  }

  [Fact]
  public void ArraysFilledByTheItemConstructor() {
    // The item constructor takes the value first and then the bounds 1 to 3, so every slot holds
    // 2.5.
    var r = new TColStd_Array1OfReal(2.5, 1, 3);
    Assert.Equal(2.5, r.Value(1));
    Assert.Equal(2.5, r.Value(3));
    // The same for two dimensions, with bounds 1..2 by 1..2, all set to 5.0.
    var r2 = new TColStd_Array2OfReal(5.0, 1, 2, 1, 2);
    Assert.Equal(new[] { 5.0, 5.0 }, new[] { r2.Value(1, 2), r2.Value(2, 2) });
    // Three copies of one edge. Overwriting slot 2 with a face leaves slot 3 an edge.
    var a = new TopTools.TopTools_Array1OfShape(Edge(0, 0, 1, 0), 1, 3);
    a.SetValue(2, Face());
    Assert.Equal(3, a.Length());
    Assert.Equal(TopAbs_ShapeEnum.TopAbs_FACE, a.Value(2).ShapeType());
    Assert.Equal(TopAbs_ShapeEnum.TopAbs_EDGE, a.Value(3).ShapeType());
    var m = new TopTools.TopTools_DataMapOfShapeListOfShape();
    Assert.False(m.IsBound(a.Value(1)));
    // Find on an unbound key throws. The proxy surfaces the native exception as an
    // ApplicationException whose message names Standard_NoSuchObject.
    Assert.Contains("Standard_NoSuchObject", Assert.Throws<ApplicationException>(() => m.Find(a.Value(1))).Message);
  }

  [Fact]
  public void SpineMeasuresItsEdgeByArcLength() {
    // One edge from (0,0) to (3,4) with length 5. The spine is parameterised by arc length, so 2.5
    // from the start lands at the midpoint (1.5, 2).
    var spine = new ChFiDS.ChFiDS_Spine(1e-7);
    spine.SetEdges(Edge(0, 0, 3, 4));
    spine.Load();
    Assert.Equal(1, spine.NbEdges());
    Assert.Equal(5, spine.LastParameter() - spine.FirstParameter(), 9);
    var p = spine.Value(spine.FirstParameter() + 2.5);
    Assert.Equal(1.5, p.X(), 9);
    Assert.Equal(2, p.Y(), 9);
  }

  [Fact]
  public void MultiPointConstraintBecomesTangencyPoint() {
    // Two 3D points and no 2D points. The constraint becomes a tangency point once both tangents
    // are set, and index 3 is out of range and throws.
    var c = new AppDef.AppDef_MultiPointConstraint(2, 0);
    Assert.False(c.IsTangencyPoint());
    c.SetTang(1, new gp_Vec(1, 0, 0));
    c.SetTang(2, new gp_Vec(0, 1, 0));
    Assert.True(c.IsTangencyPoint());
    Assert.Equal(1, c.Tang(2).Y());
    Assert.Throws<ApplicationException>(() => c.SetTang(3, new gp_Vec(0, 0, 1)));
  }

  [Fact]
  public void CircleAdaptorEvaluatesThroughTheBaseProxy() {
    var circle = new Geom.Geom_Circle(new gp_Ax2(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), 2);
    // Typed as the base Adaptor3d_Curve, so every call below goes through the base proxy.
    Adaptor3d.Adaptor3d_Curve c = new GeomAdaptor.GeomAdaptor_Curve(circle);
    Assert.Equal(GeomAbs.GeomAbs_CurveType.GeomAbs_Circle, c.GetCurveType());
    Assert.True(c.IsPeriodic());
    Assert.Equal(2 * Math.PI, c.Period(), 9);
    gp_Pnt p = new gp_Pnt();
    gp_Vec v = new gp_Vec();
    // At π/2 on the radius-2 circle, the point is (0,2) and the first derivative is (-2,0).
    c.D1(Math.PI / 2, ref p, ref v);
    Assert.Equal(2, p.Y(), 9);
    Assert.Equal(-2, v.X(), 9);
    Assert.Equal(2, c.Circle().Radius(), 9);
  }

  [Fact]
  public void VrmlWriterWritesTheBox() {
    var name = Temp(".wrl");
    // The box goes to a unique .wrl file, which is read and deleted before the checks.
    new VrmlAPI.VrmlAPI_Writer().Write(Box(), name);
    var text = File.ReadAllText(name);
    File.Delete(name);
    Assert.StartsWith("#VRML V2.0", text);
    Assert.Contains("IndexedLineSet", text);   // faces need a mesh first; the edges are written
    Assert.Contains("2 3 1", text);
  }

  [Fact]
  public void GraphicObjectsWithoutAWindow() {
    // A clip plane at z = 2 with normal +Z, so the clone's coefficients describe z − 2 = 0.
    var plane = new Graphic3d.Graphic3d_ClipPlane(new gp_Pln(new gp_Pnt(0, 0, 2), new gp_Dir(0, 0, 1)));
    var clone = plane.Clone();
    double a = 0, b = 0, c = 0, d = 0;
    clone.ToPlane().Coefficients(ref a, ref b, ref c, ref d);
    Assert.Equal(new[] { 0.0, 0, 1, -2 }, new[] { a, b, c, d });
    Assert.True(clone.IsOn());
    // The norm of (3,4,0) is 5. Vectors of opposite sense still count as parallel.
    Assert.Equal(5, Graphic3d.Graphic3d_Vector.NormeOf(3, 4, 0), 9);
    Assert.True(Graphic3d.Graphic3d_Vector.IsParallel(new Graphic3d.Graphic3d_Vector(1, 2, 3), new Graphic3d.Graphic3d_Vector(-2, -4, -6)));
    // A selection built with mode 3 starts empty, and an owner built from an integer alone has no
    // selectable.
    var sel = new SelectMgr.SelectMgr_Selection(3);
    Assert.Equal(3, sel.Mode());
    Assert.True(sel.IsEmpty());
    Assert.False(new SelectMgr.SelectMgr_EntityOwner(5).HasSelectable());
    Assert.NotNull(new OpenGl.OpenGl_StateCounter().Increment());   // declared in OpenGl_GraphicDriver.hxx
  }
}

}
