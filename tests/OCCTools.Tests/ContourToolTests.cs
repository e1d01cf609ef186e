/*
 * xUnit tests that run the contour tools on small inputs built by ContourInput: a closed slot, an
 * open three-piece chain, an interpolated spline, and single lines and arcs, all in the XY plane.
 * Each Fact builds its own lists, runs one or more tool classes on them, and checks points,
 * lengths, counts and error enum values against numbers that can be worked out by hand. Tests
 * share only the static Gatc instance and the SlotLength constant. Slot() and the other builders
 * return new lists on every call, so a test that adds to or reorders a list doesn't affect the
 * others.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Diagnostic;
using Nortabex.OCCTools.Tools;
using TopoDS;
using Xunit;
using static OCCTools.Tests.ContourInput;

namespace OCCTools.Tests
{
    public class ContourToolTests
    {
        static readonly GeomAdaptorToolCollection Gatc = new GeomAdaptorToolCollection();
        /// <summary>
        /// Start and End evaluate a curve at its own parameter bounds, so for a reversed curve they
        /// follow the new direction.
        /// </summary>
        static gp_Pnt Start(GeomAdaptor_Curve c) => c.Value(c.FirstParameter());
        static gp_Pnt End(GeomAdaptor_Curve c) => c.Value(c.LastParameter());
        /// <summary>
        /// Only X and Y are compared. Z is ignored, and digits is the decimal precision that
        /// Assert.Equal rounds both values to.
        /// </summary>
        static void At(double x, double y, gp_Pnt p, int digits = 6) { Assert.Equal(x, p.X(), digits); Assert.Equal(y, p.Y(), digits); }
        /// <summary>
        /// Two lines of length 10 plus two half circles of radius 5, each 5*pi long, give about
        /// 51.4159.
        /// </summary>
        static readonly double SlotLength = 20 + 10 * Math.PI;

        [Fact]
        public void Settings_DrawingPlaneSetsSketchPlane()
        {
            var s = new Settings();
            Assert.Equal(1e-6, s.Tolerance);
            // The angular tolerance is 0.01 degree in radians, about 1.745e-4.
            Assert.Equal(0.01 * Math.PI / 180, s.ToleranceRadian, 12);
            s.DrawingPlane = Settings.DrawingPlaneOrientation.ZX;
            Assert.Equal(1, s.Plane.Axis().Direction().Y(), 12);
            // After ZX has been set, choosing None leaves the plane axis along Y.
            s.DrawingPlane = Settings.DrawingPlaneOrientation.None;
            Assert.Equal(1, s.Plane.Axis().Direction().Y(), 12);
            s.DrawingPlane = Settings.DrawingPlaneOrientation.XY;
            Assert.Equal(1, s.Plane.Axis().Direction().Z(), 12);
        }

        [Fact]
        public void ContourQueries_OnClosedSlot()
        {
            var slot = Slot();
            Assert.True(Gatc.ContourClosed(slot, TypeOfContour.Closed));
            Assert.Equal(SlotLength, Length(slot), 6);
            Assert.True(Gatc.IsPointInContour(slot, new gp_Pnt(0, 0, 0)));
            Assert.False(Gatc.IsPointInContour(slot, new gp_Pnt(20, 0, 0)));
            // slot[1] is built counter-clockwise about +Z, yet the tool reports -1 for it and 1
            // for its reverse.
            Assert.Equal(-1, Gatc.GetCircleDirection(slot[1], new gp_Vec(0, 0, 1)));
            Assert.Equal(1, Gatc.GetCircleDirection(Gatc.ChangeDirection(slot[1]), new gp_Vec(0, 0, 1)));
            Assert.False(Gatc.SelfIntersection2D(slot));
            // The bottom line ends at (5,-5) heading +X, and the right arc starts there with the
            // same tangent, so the transition is steady.
            Assert.True(Gatc.SteadyTransition(slot[0], slot[1], out double angle));
            // The farthest point from the origin is (10,0): arc centre 5 plus radius 5.
            Assert.Equal(10, Gatc.GetBiggestPolarRadius(slot), 6);
            Gatc.GetYMaxMinPoint(slot, out gp_Pnt min, out gp_Pnt max);
            Assert.Equal(-5, min.Y(), 6); Assert.Equal(5, max.Y(), 6);
        }

        [Fact]
        public void ContourClosed_ReportsOpenEndsAndBowtie()
        {
            var failures = new List<gp_Pnt>();
            var open = Open();
            // Checked as closed, the open chain fails at its two unmatched ends, (0,0) and
            // (15,10).
            Assert.False(Gatc.ContourClosed(open, TypeOfContour.Closed, ref failures));
            Assert.Equal(2, failures.Count);
            Assert.True(Gatc.ContourClosed(open, TypeOfContour.Open));
            // The check leaves the input list at its three curves.
            Assert.Equal(3, open.Count);
            // An empty list counts as closed.
            Assert.True(Gatc.ContourClosed(new List<GeomAdaptor_Curve>(), TypeOfContour.Closed));
            // The two diagonals (0,0)-(10,10) and (10,0)-(0,10) cross at (5,5), which makes the
            // figure self-intersecting.
            var bowtie = new List<GeomAdaptor_Curve> { Line(0, 0, 10, 10), Line(10, 10, 10, 0), Line(10, 0, 0, 10), Line(0, 10, 0, 0) };
            var pts = new List<gp_Pnt>();
            Assert.True(Gatc.SelfIntersection2D(bowtie, ref pts));
            At(5, 5, pts[0]);
            // Two equal points give no direction, so the angle is NaN.
            Assert.True(double.IsNaN(Gatc.AngleToXAxis(new gp_Pnt(1, 1, 0), new gp_Pnt(1, 1, 0))));
        }

        [Fact]
        public void ContourEditing_ReverseRotateSplitJoin()
        {
            // Both the order and each curve are reversed. The new first curve is the old left arc
            // and now starts at (-5,-5). The new last curve is the old bottom line, which now
            // starts at (5,-5).
            var reversed = Gatc.ChangeDirection(Slot());
            At(-5, -5, Start(reversed[0])); At(5, -5, Start(reversed[3]));
            // A quarter turn about the origin maps (1,0) to (0,1) and (2,0) to (0,2).
            var rotated = Gatc.Rotate(new List<GeomAdaptor_Curve> { Line(1, 0, 2, 0) }, Math.PI / 2);
            At(0, 1, Start(rotated[0])); At(0, 2, End(rotated[0]));
            // Splitting at (4,0) gives pieces of length 4 and 6.
            var halves = Gatc.SplitCurve(Line(0, 0, 10, 0), new gp_Pnt(4, 0, 0));
            Assert.Equal(2, halves.Count);
            Assert.Equal(4, Gatc.GetElementLength(halves[0]), 6);
            // Two collinear lines that touch at (4,0) are joined into one line of length 10.
            var joined = Gatc.JoinCurves(new List<GeomAdaptor_Curve> { Line(0, 0, 4, 0), Line(4, 0, 10, 0) });
            Assert.Single(joined);
            Assert.Equal(10, Gatc.GetElementLength(joined[0]), 6);
            // Moving (-5,-5) by (1,2) gives (-4,-3).
            var moved = Gatc.TranslateCurves(Slot(), new gp_Vec(1, 2, 0));
            At(-4, -3, Start(moved[0]));
            // Index 2 is the top line, which starts at (5,5).
            var first = Gatc.SetFirstElementToIndex(Slot(), 2);
            At(5, 5, Start(first[0]));
            // A start point 5e-5 off the first line is found on it, but too far off to split it.
            At(-5, -5, Start(Gatc.SetFirstElementWithStartPoint(Slot(), new gp_Pnt(0, -5.00005, 0))[0]));
            // The turning sense is taken about the given point, here the centre of a moved slot.
            var far = Gatc.TranslateCurves(Slot(), new gp_Vec(100, 100, 0));
            // Kept CCW, the first element is the bottom line from (95,95). CW reverses the slot,
            // so the first element is the reversed left arc, from (95,95) up to (95,105).
            At(95, 105, End(Gatc.SetDirection(far, new gp_Pnt(100, 100, 0), Direction.CW)[0]));
            At(105, 95, End(Gatc.SetDirection(far, new gp_Pnt(100, 100, 0), Direction.CCW)[0]));
            // An arc of nearly a full turn is no small arc, though its ends are close.
            Assert.Equal(GeomAbs_CurveType.GeomAbs_Circle, Gatc.EliminateSmallArcs(new List<GeomAdaptor_Curve> { Arc(0, 0, 10, 0, 359.99) })[0].GetCurveType());
        }

        [Fact]
        public void PointHelpers_CircumCircleStringsDuplicates()
        {
            var g = new gpToolCollection();
            // The midpoint of (0,0) and (10,0) is (5,0).
            At(5, 0, g.GetMidPoint(new gp_Pnt(0, 0, 0), new gp_Pnt(10, 0, 0)));
            // All three points lie 5 from (1,2), so that is the circumcentre.
            At(1, 2, g.GetCircumCircle(new gp_Pnt(6, 2, 0), new gp_Pnt(1, 7, 0), new gp_Pnt(-4, 2, 0), new gp_Dir(0, 0, 1)));
            // Three collinear points have no circumcircle, and null is returned.
            Assert.Null(g.GetCircumCircle(new gp_Pnt(0, 0, 0), new gp_Pnt(1, 1, 0), new gp_Pnt(2, 2, 0), new gp_Dir(0, 0, 1)));
            var text = g.PntListToString(Points(1.5, 2, -3, 4));
            var back = g.StringToPntList(text);
            Assert.Equal(2, back.Count); At(-3, 4, back[1]);
            // Of (0,0),(0,0),(1,1),(0,0), three points remain. Only the adjacent repeat is
            // dropped, and the final (0,0) is kept.
            Assert.Equal(3, g.RemoveEqualPoints(Points(0, 0, 0, 0, 1, 1, 0, 0)).Count);
            // A normal along Y maps to ZX, as in the Settings test.
            Assert.Equal(Settings.DrawingPlaneOrientation.ZX, g.GetDrawingPlaneOrientation(new gp_Dir(0, 1, 0)));
        }

        [Fact]
        public void MakeSplineAndTopoDSHelpers()
        {
            var spline = Spline();
            Assert.Equal(GeomAbs_CurveType.GeomAbs_BSplineCurve, spline.GetCurveType());
            At(0, 0, Start(spline)); At(40, 0, End(spline));
            // (20,0) is an interior interpolation point, so it lies on the spline to within 1e-6.
            var proj = new GeomAPI.GeomAPI_ProjectPointOnCurve(new gp_Pnt(20, 0, 0), spline.Curve());
            Assert.True(proj.LowerDistance() < 1e-6);
            var shapes = new Converter().GeomAdaptorCurvesToShapes(Slot());
            // Converting the slot gives edges only. Shape 1, the right half circle, keeps a circle
            // type, and a compound of the four edges converts back to four curves.
            Assert.True(TopoDSToolCollection.EdgesOnly(shapes));
            Assert.Equal(GeomAbs_CurveType.GeomAbs_Circle, TopoDSToolCollection.GetCurveType(shapes[1]));
            var compound = TopoDSToolCollection.makeCompound(shapes);
            Assert.Equal(4, new Converter().ShapeToGeomAdaptorCurves(compound).Count);
        }

        [Fact]
        public void Converter_ShapeCurveAnd2D()
        {
            var conv = new Converter();
            // A round trip through shapes keeps four curves and the full slot length.
            var back = conv.ShapesToGeomAdaptorCurves(conv.GeomAdaptorCurvesToShapes(Slot()));
            Assert.Equal(4, back.Count);
            Assert.Equal(SlotLength, Length(back), 6);
            // A moved edge gives its curve where the edge lies.
            var up = new gp_Trsf();
            up.SetTranslation(new gp_Vec(0, 0, 5));
            // The Transform call passes false as its copy flag.
            var moved = conv.ShapeToGeomAdaptorCurves(new BRepBuilderAPI.BRepBuilderAPI_Transform(conv.GeomAdaptorCurveToShape(Line(0, 0, 10, 0)), up, false).Shape());
            Assert.Equal(5, Start(moved[0]).Z(), 9);
            var c2d = conv.GeomAdaptorCurveToGeom2DAdaptorCurve(Line(1, 2, 4, 6));
            // The line from (1,2) to (4,6) is 5 long (a 3-4-5 triangle), and its 2D parameter span
            // matches that length.
            Assert.Equal(5, c2d.LastParameter() - c2d.FirstParameter(), 6);
            // Every curve of the slot gives a non-null 2D curve.
            Assert.All(conv.GeomAdaptorsToGeom2D(Slot()), Assert.NotNull);
        }

        [Fact]
        public void Intersection_LineLineAndLineArc()
        {
            // The two diagonals through the origin cross once, at (0,0).
            var cross = new Intersection(Line(-5, -5, 5, 5), Line(-5, 5, 5, -5));
            Assert.Single(cross.IntersectionPoints);
            At(0, 0, cross.IntersectionPoints[0]);
            // The line y=3 meets a circle of radius 5 at x=-4 and x=4, so the two points are 8
            // apart.
            var secant = new Intersection(Line(-10, 3, 10, 3), Arc(0, 0, 5, 0, 360));
            Assert.Equal(2, secant.InCurveIntersectionPoints.Count);
            Assert.Equal(8, secant.InCurveIntersectionPoints[0].Distance(secant.InCurveIntersectionPoints[1]), 6);
            // The segment (0,0)-(1,0) stops short of x=5. There is no point within both curves,
            // but the extended lines meet at (5,0), which is reported as an out point.
            var outside = new Intersection(Line(0, 0, 1, 0), Line(5, -1, 5, 1));
            Assert.Empty(outside.InCurveIntersectionPoints);
            At(5, 0, outside.OutIntersectionPoints[0]);
        }

        [Fact]
        public void Contact_TangentLineAndArcs()
        {
            var contact = new Contact();
            // y=5 touches the upper half circle of radius 5 at its top, (0,5), which is parameter
            // pi/2 on the arc.
            Assert.True(contact.GetContact(Line(-10, 5, 10, 5), Arc(0, 0, 5, 0, 180)));
            Assert.Equal(Math.PI / 2, contact.Parameter2[0], 6);
            // The centres are 8 apart, which equals 5+3, so the circles touch at (0,5).
            Assert.True(new Contact().GetContact(Arc(0, 0, 5, 0, 180), Arc(0, 8, 3, 180, 360)));
            // y=6 passes above a circle of radius 5, so there is no contact.
            Assert.False(new Contact().GetContact(Line(-10, 6, 10, 6), Arc(0, 0, 5, 0, 180)));
            // On an arc across 0 degrees the contact parameter is shifted by a whole turn into its range.
            var across = new Contact();
            // The circles of radius 5 about the origin and radius 3 about (8,0) touch at (5,0).
            // That point is angle 0, shifted to 2*pi, on the -90..90 arc, and angle pi on the
            // 90..270 arc.
            Assert.True(across.GetContact(Arc(0, 0, 5, -90, 90), Arc(8, 0, 3, 90, 270)));
            Assert.Equal(2 * Math.PI, across.Parameter1[0], 6);
            Assert.Equal(Math.PI, across.Parameter2[0], 6);
            // The vertical line x=5 touches the same arc at (5,0), so it again gives 2*pi.
            Assert.True(across.GetContact(Line(5, -10, 5, 10), Arc(0, 0, 5, -90, 90)));
            Assert.Equal(2 * Math.PI, across.Parameter2[0], 6);
            // A line that starts at the arc point (5,0) also reports parameter 2*pi on the arc.
            Assert.True(across.GetContact(Line(5, 0, 10, 0), Arc(0, 0, 5, -90, 90)));
            Assert.Equal(2 * Math.PI, across.Parameter2[0], 6);
        }

        [Fact]
        public void SortContour_ChainsAndReverses()
        {
            var s = Slot();
            // The pieces are shuffled, and the bottom line is reversed as well.
            var shuffled = new List<GeomAdaptor_Curve> { s[2], Gatc.ChangeDirection(s[0]), s[3], s[1] };
            var sort = new SortContour(shuffled, TypeOfContour.Closed);
            Assert.False(sort.HasGaps);
            Assert.Equal(4, sort.SortedContour.Count);
            // The modulo wraps the last curve back to the first, which checks the closing joint
            // too.
            for (int i = 0; i < 4; i++)
                Assert.True(End(sort.SortedContour[i]).Distance(Start(sort.SortedContour[(i + 1) % 4])) < 1e-6);
            Assert.True(Gatc.ContourClosed(sort.SortedContour, TypeOfContour.Closed));
            // Two pieces are given reversed and out of order. After sorting, the chain runs from
            // (0,0) to (15,10), so those pieces have been turned.
            var open = new SortContour(new List<GeomAdaptor_Curve> { Line(15, 10, 15, 5), Line(10, 0, 0, 0), Arc(10, 5, 5, -90, 0) }, TypeOfContour.Open);
            At(0, 0, Start(open.SortedContour[0])); At(15, 10, End(open.SortedContour[2]));
        }

        [Fact]
        public void SortContour_GapsAndEmpty()
        {
            var gap = new SortContour(new List<GeomAdaptor_Curve> { Line(0, 0, 10, 0), Line(10, 1, 0, 1) }, TypeOfContour.Closed);
            Assert.True(gap.HasGaps);
            Assert.NotEmpty(gap.GapPoints);
            // An empty input gives an empty result and no gaps.
            var empty = new SortContour(new List<GeomAdaptor_Curve>(), TypeOfContour.Closed);
            Assert.Empty(empty.SortedContour);
            Assert.False(empty.HasGaps);
        }

        [Fact]
        public void CloseGaps_ClosesSquareWithGaps()
        {
            // This is a 10x10 square with a gap between (9,0) and (10,1). The input lengths sum to
            // 38, and a straight bridge would give about 39.41, so the expected 40 means the
            // corner is rebuilt at (10,0).
            var curves = new List<GeomAdaptor_Curve> { Line(0, 0, 9, 0), Line(10, 1, 10, 10), Line(10, 10, 0, 10), Line(0, 10, 0, 0) };
            var close = new CloseGaps(curves);
            Assert.Equal(CloseGaps.ClosingError.NoError, close.Error);
            Assert.True(Gatc.ContourClosed(close.ClosedCurves, TypeOfContour.Closed));
            Assert.Equal(40, Length(close.ClosedCurves), 6);
        }

        [Fact]
        public void CloseGaps_ErrorValues()
        {
            // The slot has no gaps, which is reported as its own error value rather than NoError.
            Assert.Equal(CloseGaps.ClosingError.NoGapsFound, new CloseGaps(Slot()).Error);
            var pair = new CloseGaps(Line(0, 0, 10, 0), Line(12, 1, 20, 5));
            Assert.Equal(CloseGaps.ClosingError.NoError, pair.Error);
            // After closing, element 1 starts at (10,0), the end of the first line.
            At(10, 0, Start(pair.ClosedCurves[1]));
            // Lines that overlap in X and run 2 apart in opposite directions can't be closed, and
            // both curves are still returned.
            var apart = new CloseGaps(Line(0, 0, 10, 0), Line(5, 2, 0, 2));
            Assert.Equal(CloseGaps.ClosingError.NotAbleToCloseAllGaps, apart.Error);
            Assert.Equal(2, apart.ClosedCurves.Count);
        }

        [Fact]
        public void SplitToPoints_LineArcAndAngles()
        {
            var split = new SplitToPoints(Line(0, 0, 10, 0), 0.01, 1.0);
            // A 10-long line split with step 1 needs at least 11 points (10/1 + 1).
            Assert.True(split.Points.Count >= 11);
            At(10, 0, split.Points.Last());
            // The normal at the start of a line along +X is +Y.
            Assert.Equal(1, split.Normals[0].Y(), 6);
            var arc = new SplitToPoints(new List<GeomAdaptor_Curve> { Arc(0, 0, 5, 0, 90) }, 0.001, 10);
            // Every point of the arc lies 5 from its centre.
            Assert.All(arc.Points, p => Assert.Equal(5, p.Distance(new gp_Pnt(0, 0, 0)), 6));
            var polar = new SplitToPoints(Slot(), 36);
            Assert.False(polar.Error);
            // Splitting the slot into 36 steps is accepted with either 36 or 37 points.
            Assert.InRange(polar.Points.Count, 36, 37);
        }

        [Fact]
        public void SplineToArcsAndLines_WithinAccuracy()
        {
            var spline = Spline();
            // The spline is converted with an accuracy of 0.01. No spline pieces remain, and the
            // pieces chain without gaps from (0,0) to (40,0).
            var conv = new ConverterSplineToArcsAndLines(spline, 0.01);
            Assert.Equal(ConverterSplineToArcsAndLines.ConversionError.NoError, conv.Error);
            Assert.NotEmpty(conv.ConvertedSpline);
            Assert.All(conv.ConvertedSpline, c => Assert.NotEqual(GeomAbs_CurveType.GeomAbs_BSplineCurve, c.GetCurveType()));
            var chain = new SortContour(conv.ConvertedSpline, TypeOfContour.Open);
            Assert.False(chain.HasGaps);
            At(0, 0, Start(chain.SortedContour[0]), 6); At(40, 0, End(chain.SortedContour.Last()), 6);
            foreach (var c in conv.ConvertedSpline)
            {
                var mid = c.Value((c.FirstParameter() + c.LastParameter()) / 2);
                // Each piece's midpoint lies within 0.011 of the spline: the accuracy plus a small
                // margin.
                Assert.True(new GeomAPI.GeomAPI_ProjectPointOnCurve(mid, spline.Curve()).LowerDistance() < 0.011);
            }
            // A line isn't a spline, so NoSpline is returned.
            Assert.Equal(ConverterSplineToArcsAndLines.ConversionError.NoSpline, new ConverterSplineToArcsAndLines(Line(0, 0, 1, 0), 0.01).Error);
            // Leaving (0,0) along +X and reaching (10,10) along +Y fits one quarter circle of
            // radius 10 about (0,10), which gives a C shape with Radius1 10.
            var biarc = new BiArc(new gp_Pnt(0, 0, 0), new gp_Vec(1, 0, 0), new gp_Pnt(10, 10, 0), new gp_Vec(0, 1, 0));
            Assert.Equal(BiArc.BiarcShapeType.CShape, biarc.ShapeType);
            Assert.Equal(10, biarc.Radius1, 6);
        }

        [Fact]
        public void PlanarPointSetFairing_SmoothsZigZag()
        {
            var pts = new List<gp_Pnt>();
            // This builds 21 points on a zigzag of plus or minus 0.05 about the X axis.
            for (int i = 0; i <= 20; i++) pts.Add(new gp_Pnt(i, i % 2 == 0 ? 0.05 : -0.05, 0));
            var fair = new PlanarPointSetFairing(pts, new gp_Vec(1, 0, 0), new gp_Vec(1, 0, 0), 0.1, 100, false);
            Assert.Equal(PlanarPointSetFairing.ErrorTypes.NoError, fair.Error);
            Assert.Equal(pts.Count, fair.FairedPoints.Count);
            // The first point stays at (0,0.05).
            At(0, 0.05, fair.FairedPoints[0]);
            // Points 1 to 15 are smoothed to within 0.01 of the axis, and no point moves more than
            // the 0.1 limit.
            Assert.True(fair.FairedPoints.Skip(1).Take(15).Max(p => Math.Abs(p.Y())) < 0.01);
            Assert.Equal(pts.Count, fair.DisplacementDistances.Count);
            Assert.True(fair.DisplacementDistances.Max() <= 0.1 + 1e-9);
            var small = new PlanarPointSetFairing(pts, new gp_Vec(1, 0, 0), new gp_Vec(1, 0, 0), 0.001, 100, false);
            // With a limit of 0.001, point 10 can only move from 0.05 to 0.049.
            Assert.Equal(0.049, Math.Abs(small.FairedPoints[10].Y()), 6);
        }

        [Fact]
        public void Scaling_DoublesSlot()
        {
            // Scaling by 2 about the origin doubles the length, moves the arc centre (5,0) to
            // (10,0) and doubles its radius to 10.
            var scaled = new Scaling(Slot(), 2);
            Assert.Equal(Scaling.ScalingError.NoError, scaled.Error);
            Assert.Equal(2 * SlotLength, Length(scaled.ScaledCurves), 6);
            At(10, 0, scaled.ScaledCurves[1].Circle().Location());
            Assert.Equal(10, scaled.ScaledCurves[1].Circle().Radius(), 6);
            var spline = new Scaling(new List<GeomAdaptor_Curve> { Spline() }, 0.5);
            // Halving moves the spline end from (40,0) to (20,0).
            At(20, 0, End(spline.ScaledCurves[0]), 6);
            Assert.Equal(4, scaled.ScaledShapes.Count);
        }

        [Fact]
        public void Curvature_OfSlotPolylineAndSpline()
        {
            var cc = new ContourCurvature(Slot(), false);
            // There are two values per element: 0 for the lines and 1/5 = 0.2 for the arcs. No
            // element bends the other way, so the negative extreme is NaN, and the smallest radius
            // is 1/0.2 = 5.
            Assert.Equal(new[] { 0, 0, 0.2, 0.2, 0, 0, 0.2, 0.2 }, cc.Curvatures.Select(k => Math.Round(k, 9)));
            Assert.Equal(0.2, cc.MaxPosCurvature, 9);
            Assert.Equal(5, cc.MinPosRadius, 9);
            Assert.True(double.IsNaN(cc.MaxNegCurvature));
            Assert.Equal(cc.Points.Count, cc.Curvatures.Count);
            var circle = new List<gp_Pnt>();
            // This builds 13 points on a half circle of radius 5 in 15 degree steps. Point 6, at
            // 90 degrees, should show curvature close to 1/5.
            for (int i = 0; i <= 12; i++) circle.Add(new gp_Pnt(5 * Math.Cos(i * Math.PI / 12), 5 * Math.Sin(i * Math.PI / 12), 0));
            var poly = new PolylineCurvature();
            poly.CalculateCurvature(circle);
            Assert.Equal(PolylineCurvature.Errors.NoError, poly.Error);
            Assert.Equal(0.2, poly.Curvatures[6], 2);
            // The spline bends both ways, so both extremes are set. With 100 samples, failure
            // parts are reported, while the default used below reports none.
            var sc = new SplineCurvature(new List<GeomAdaptor_Curve> { Spline() }, 100);
            Assert.True(sc.MaxPosCurvature > 0 && sc.MinNegCurvature < 0);
            Assert.NotEmpty(sc.FailureParts);
        }

        [Fact]
        public void NullAndThrowRules()
        {
            // A line at z=1 parallel to the plane z=0 has no intersection, and null is returned.
            Assert.Null(Gatc.IntersectionPlaneLine(new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), new gp_Lin(new gp_Pnt(0, 0, 1), new gp_Dir(1, 0, 0))));
            // The line from (5,1) along -X meets the plane x=0 at (0,1).
            At(0, 1, Gatc.IntersectionPlaneLine(new gp_Pln(new gp_Pnt(0, 0, 0), new gp_Dir(1, 0, 0)), new gp_Lin(new gp_Pnt(5, 1, 0), new gp_Dir(-1, 0, 0))));
            gp_Pnt a = new gp_Pnt(), b = new gp_Pnt();
            // A list of null curves throws rather than returning points.
            Assert.ThrowsAny<Exception>(() => Gatc.GetStartAndEndPoint(new List<GeomAdaptor_Curve> { null, null }, ref a, ref b));
            // A line between two equal points throws.
            Assert.ThrowsAny<Exception>(() => new gpToolCollection().MakeLine(new gp_Pnt(1, 1, 0), new gp_Pnt(1, 1, 0)));
            // The malformed entry "bad" is skipped, and the two valid points are kept.
            Assert.Equal(2, new gpToolCollection().StringToPntList("1,2,3;bad;4,5,6").Count);
            Assert.ThrowsAny<Exception>(() => new GeomToolCollection().MakeSpline(new List<gp_Pnt>(), false, false));
            // A repeated first point still gives a spline that ends at (10,0).
            var spline = new GeomAdaptor_Curve(new GeomToolCollection().MakeSpline(Points(0, 0, 0, 0, 5, 5, 10, 0), false, false));
            At(10, 0, End(spline));
        }

        [Fact]
        public void Intersection_ContactRule()
        {
            // By default the tangent line y=5 against the top of the half circle yields three
            // points. With the third argument true, none are kept.
            Assert.Equal(3, new Intersection(Line(-10, 5, 10, 5), Arc(0, 0, 5, 0, 180)).IntersectionPoints.Count);
            var without = new Intersection(Line(-10, 5, 10, 5), Arc(0, 0, 5, 0, 180), true);
            Assert.Empty(without.IntersectionPoints);
            // The spline rises to y=5 between x=0 and x=20, so y=2 is crossed twice, once on each
            // side of the hump.
            var spline = new Intersection(Spline(), Line(-1, 2, 41, 2));
            Assert.Equal(2, spline.InCurveIntersectionPoints.Count);
            Assert.All(spline.InCurveIntersectionPoints, p => Assert.Equal(2, p.Y(), 6));
            // The zigzag (0,0)-(10,10)-(20,0) crosses y=5 at (5,5) and (15,5).
            Assert.Equal(2, new BentleyOttmanPolylineIntersection(Points(0, 0, 10, 10, 20, 0), Points(0, 5, 20, 5)).Intersections.Count);
            // A long segment reaching past both ends of the other chain's segment still crosses it.
            Assert.Single(new BentleyOttmanPolylineIntersection(Points(0, 0, 100, 10, 200, 0), Points(40, -5, 60, 20)).Intersections);
            // A reversed arc (-240..60 degrees on a clockwise circle) still meets the line x=0 at the top.
            var reversed = new Intersection(Line(0, -30, 0, 30), Gatc.ChangeDirection(Arc(0, 0, 20, -60, 240)));
            // Assert.Single returns the one point, so At can check it.
            At(0, 20, Assert.Single(reversed.InCurveIntersectionPoints));
            // A touch at the arc's end stays a contact after the line's other crossing, which lies beyond it.
            Assert.True(new Intersection(Line(7, 0, 10, 0), Arc(5, 0, 5, 0, 180), true).HasContact);
        }

        [Fact]
        public void CloseGaps_NullCurveIsUnknownError()
        {
            // A null curve in the list gives the UnknowError value, spelled as the enum declares
            // it.
            Assert.Equal(CloseGaps.ClosingError.UnknowError, new CloseGaps(new List<GeomAdaptor_Curve> { null, Line(0, 0, 1, 0) }).Error);
        }

        [Fact]
        public void DiscretisationRules()
        {
            // A null list gives an empty point list rather than throwing.
            Assert.Empty(new SplitToPoints((List<GeomAdaptor_Curve>)null, 0.01, 1).Points);
            var slot = new SplitToPoints(Slot(), 0.01, 1);
            Assert.Equal(71, slot.Points.Count);
            // The slot elements take 11, 25, 10 and 25 points, which sum to 71.
            Assert.Equal(new[] { 0, 11, 36, 46 }, slot.ElementStartIndex);
            var tangents = new List<gp_Vec>(); var shapes = new List<TopoDS_Shape>();
            // Ten points give nine shapes, one between each neighbouring pair.
            Assert.Equal(10, Gatc.SplitSplineToPoints_NbPoints(Spline(), 10, ref tangents, ref shapes).Count);
            Assert.Equal(9, shapes.Count);
            // An accuracy of 0.0001 within 5 iterations isn't reached, and both result lists are
            // left empty.
            var conv = new ConverterSplineToArcsAndLines(Spline(), 0.0001, 5);
            Assert.Equal(ConverterSplineToArcsAndLines.ConversionError.MaxIterationsReached, conv.Error);
            Assert.Empty(conv.ConvertedSpline);
            Assert.Empty(conv.ShapesConvertedSpline);
            // Equal tangents along +X on a straight run give a Line shape.
            Assert.Equal(BiArc.BiarcShapeType.Line, new BiArc(new gp_Pnt(0, 0, 0), new gp_Vec(1, 0, 0), new gp_Pnt(10, 0, 0), new gp_Vec(1, 0, 0)).ShapeType);
        }

        [Fact]
        public void PlanarPointSetFairing_ClosedContoursAndErrors()
        {
            // A fixed seed makes the radius noise of plus or minus 0.005 repeat on every run.
            var rnd = new Random(1);
            foreach (int n in new[] { 30, 900 })
            {
                var pts = new List<gp_Pnt>();
                for (int i = 0; i < n; i++)
                {
                    double a = i * 2 * Math.PI / n, r = 10 + (rnd.NextDouble() - 0.5) * 0.01;
                    pts.Add(new gp_Pnt(r * Math.Cos(a), r * Math.Sin(a), 0));
                }
                var fair = new PlanarPointSetFairing(pts, new gp_Vec(0, 1, 0), new gp_Vec(0, 1, 0), 0.001, 20, true);
                Assert.Equal(PlanarPointSetFairing.ErrorTypes.NoError, fair.Error);
                // With the closed flag the result has one point more than the input, n + 1.
                Assert.Equal(n + 1, fair.FairedPoints.Count);
                Assert.All(fair.FairedPoints, p => Assert.InRange(p.Distance(new gp_Pnt(0, 0, 0)), 9.99, 10.01));
            }
            // A fair circle whose padded points just pass the equation limit keeps its points.
            var circle = new List<gp_Pnt>();
            // This builds 380 points on an exact circle of radius 10.
            for (int i = 0; i < 380; i++) circle.Add(new gp_Pnt(10 * Math.Cos(i * 2 * Math.PI / 380), 10 * Math.Sin(i * 2 * Math.PI / 380), 0));
            Assert.All(new PlanarPointSetFairing(circle, new gp_Vec(0, 1, 0), new gp_Vec(0, 1, 0), 0.001, 20, true).DisplacementDistances, d => Assert.True(d < 1e-7));
            // A zero start tangent gives UnknownError instead of a result.
            var zero = new PlanarPointSetFairing(Points(0, 0, 1, 0, 2, 0, 3, 0), new gp_Vec(0, 0, 0), new gp_Vec(1, 0, 0), 0.001, 5, false);
            Assert.Equal(PlanarPointSetFairing.ErrorTypes.UnknownError, zero.Error);
            // An empty point list throws ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => new PlanarPointSetFairing(new List<gp_Pnt>(), new gp_Vec(1, 0, 0), new gp_Vec(1, 0, 0), 0.001, 5, true));
        }

        [Fact]
        public void CurvatureRules()
        {
            // An empty polyline throws ArgumentException.
            Assert.ThrowsAny<ArgumentException>(() => new PolylineCurvature().CalculateCurvature(new List<gp_Pnt>()));
            // With its default sample count the spline reports no failure parts, and each
            // curvature has a matching parameter.
            var sc = new SplineCurvature(new List<GeomAdaptor_Curve> { Spline() });
            Assert.Empty(sc.FailureParts);
            Assert.Equal(sc.Curvatures.Count, sc.Parameters.Count);
            // With true the slot gives 80 points, against 8 with false in the earlier test.
            Assert.Equal(80, new ContourCurvature(Slot(), true).Points.Count);
        }

        [Fact]
        public void Comparison_OffsetSlotDeviation()
        {
            var nominal = Slot();
            // Each element is pushed 0.1 outward from the nominal slot, so every measured error
            // should equal 0.1.
            var actual = new List<GeomAdaptor_Curve> { Line(-5, -5.1, 5, -5.1), Arc(5, 0, 5.1, -90, 90), Line(5, 5.1, -5, 5.1), Arc(-5, 0, 5.1, 90, 270) };
            var cmp = new Comparison(nominal, actual, Settings.DrawingPlaneOrientation.XY, 40);
            Assert.True(cmp.Errors.Count >= 40);
            Assert.All(cmp.Errors, e => Assert.Equal(0.1, e, 6));
            // Each root point has a normal vector, and drawing rays gives shapes.
            Assert.Equal(cmp.RootPoints.Count, cmp.NormalVectors.Count);
            Assert.NotEmpty(cmp.GetShapes(Comparison.DrawingStyle.Rays, 10));
        }

        [Fact]
        public void ImportDxf_ReadsLinesAndArcs()
        {
            string path = Path.GetTempFileName();
            // The DXF text holds a LINE from (0,0) to (10,0), using codes 10/20 and 11/21, and an
            // ARC with centre (10,5), radius 5 under code 40, and angles 270 to 90 under codes 50
            // and 51. Counter-clockwise, the arc runs from (10,0) to (10,10), a half circle of
            // length 5*pi.
            File.WriteAllText(path, "0\nSECTION\n2\nENTITIES\n0\nLINE\n10\n0\n20\n0\n11\n10\n21\n0\n0\nARC\n10\n10\n20\n5\n40\n5\n50\n270\n51\n90\n0\nENDSEC\n0\nEOF\n");
            // ImportDxf is non-public, so it is found and invoked through reflection on an
            // instance of Comparison.
            var import = typeof(Comparison).GetMethod("ImportDxf", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            var cmp = new Comparison(Slot(), Slot(), Settings.DrawingPlaneOrientation.XY, 4);
            var curves = (List<GeomAdaptor_Curve>)import.Invoke(cmp, new object[] { path });
            File.Delete(path);
            Assert.Equal(2, curves.Count);
            Assert.Equal(10, Gatc.GetElementLength(curves[0]), 6);
            Assert.Equal(5 * Math.PI, Gatc.GetElementLength(curves[1]), 6);
            At(0, 0, Start(curves[0]));
            At(10, 0, End(curves[0]));
            At(10, 0, Start(curves[1]));
            At(10, 10, End(curves[1]));
        }

        [Fact]
        public void ExportContourData_WritesBlocks()
        {
            string path = Path.GetTempFileName();
            var contour = Slot();
            // The contour holds the slot's two lines and two arcs plus the appended spline.
            contour.Add(Spline());
            Assert.True(new ExportContourData(contour).SaveContourDatas(path));
            string text = File.ReadAllText(path);
            File.Delete(path);
            Assert.Equal(2, text.Split(new[] { "Line;" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(2, text.Split(new[] { "Arc;" }, StringSplitOptions.None).Length - 1);
            // Coordinates are written with 8 decimals and a "." separator.
            Assert.Contains("BSpline;Start Point;X;0.00000000;Y;0.00000000", text);
            Assert.Equal(3, text.Split(new[] { ";Knot;" }, StringSplitOptions.None).Length - 1);
            // 11.18033989 is the straight distance from (0,0) to (10,5), the square root of 125.
            Assert.Contains(";Knot;X;10.00000000;Y;5.00000000;Z;0.00000000;Length (Point To Point As Line);11.18033989", text);
            Assert.Contains(";Center Point;X;5.00000000;Y;0.00000000;Z;0.00000000;;\r\n;Radius;5.00000000;", text);
            Assert.Contains("Start Point;X;-5.00000000;Y;-5.00000000;Z;0.00000000", text);
            // A gap and an angle of 0 are written where the slot's elements meet smoothly.
            Assert.Contains(";Gap;0.00000000;Angle;0.00000000;", text);
            // An unwritable path makes the save return false instead of throwing.
            Assert.False(new ExportContourData(contour).SaveContourDatas("/nonexistent/dir/x.txt"));
        }
    }
}
