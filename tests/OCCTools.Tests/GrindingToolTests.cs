/*
 * Tests for the contour tools: curve and contour offsetting, corner and curvature rounding, start
 * point search, grinding simulations, dresser contacts, profiling tracks and purge passes. Each
 * test builds flat contours in the XY plane with the GrindingInput helpers, runs one tool and
 * checks the result against points, radii, counts and distances worked out by hand. Near holds the
 * tolerance checks that every class shares. Some tools compute in their constructor and are read
 * at once; others need a call such as Round, Grind or FindStartPoints before their results are
 * read. Static fields only hold input that is reused within one class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAbs;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools.Profiling;
using Xunit;
using static OCCTools.Tests.GrindingInput;

namespace OCCTools.Tests {

/// <summary>
/// Tolerance assertions shared by all test classes below; they fail with a message that prints both
/// values.
/// </summary>
static class Near {
  /// <summary>
  /// Only X and Y are compared, because every input point lies at z = 0; the check is a strict
  /// less-than against tol on each axis.
  /// </summary>
  public static void Pnt(double x, double y, gp_Pnt p, double tol = 1e-6) {
    Assert.True(Math.Abs(p.X() - x) < tol && Math.Abs(p.Y() - y) < tol, $"({p.X()}, {p.Y()}) is not ({x}, {y})");
  }
  public static void Val(double expected, double actual, double tol = 1e-6) {
    Assert.True(Math.Abs(expected - actual) < tol, $"{actual} is not {expected}");
  }
  // Each curve starts where the one before ends.
  public static void Joined(IList<GeomAdaptor_Curve> c) {
    // Only neighbouring pairs are checked, so the joint from the last curve back to the first is
    // never tested, even for closed contours.
    for (int i = 1; i < c.Count; i++) Assert.True(End(c[i - 1]).Distance(Start(c[i])) < 1e-6, $"gap before element {i}");
  }
  /// <summary>
  /// Used as a predicate in Count, Where, Single and Contains to pick out the arcs of a result.
  /// </summary>
  public static bool Circle(GeomAdaptor_Curve c) { return c.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle; }
}

/// <summary>
/// Checks OffsetCurve on single curves and ToolOffset on whole contours.
/// </summary>
public class OffsetTests {
  [Fact]
  public void OffsetCurveShiftsEachTypeToTheRight() {
    // Distance 2 with normal +Z; the asserts show the shift goes to the right of the travel
    // direction, so a line running along +X moves down to y = -2.
    var oc = new OffsetCurve(2, new gp_Vec(0, 0, 1));
    var line = oc.GetOffsetCurve(Line(0, 0, 10, 0));
    Near.Pnt(0, -2, Start(line));
    Near.Pnt(10, -2, End(line));
    // For a counter-clockwise arc of radius 5 the right side is outward, giving 5 + 2 = 7; the
    // clockwise arc below has its right side inward, giving 5 - 2 = 3.
    Near.Val(7, oc.GetOffsetCurve(Arc(0, 0, 5, 0, 0, 5, true)).Circle().Radius());
    Near.Val(3, oc.GetOffsetCurve(Arc(0, 0, 5, 0, 0, -5, false)).Circle().Radius());
    var spline = Spline(0, 0, 5, 2, 10, 0);
    var off = oc.GetOffsetCurve(spline);
    // A spline keeps its B-spline type, so its distance is only sampled, at 11 evenly spaced
    // parameters, within 0.01.
    Assert.Equal(GeomAbs_CurveType.GeomAbs_BSplineCurve, off.GetCurveType());
    for (int i = 0; i <= 10; i++) {
      double u = off.FirstParameter() + i * (off.LastParameter() - off.FirstParameter()) / 10;
      Near.Val(2, Dist(new List<GeomAdaptor_Curve> { spline }, off.Value(u)), 0.01);
    }
  }

  [Fact]
  public void OffsetCurveRejectsOtherTypes() {
    var oc = new OffsetCurve(1, new gp_Vec(0, 0, 1));
    // Ellipse of semi-axes 5 and 3, trimmed to the parameter range 0 to 1.
    var ellipse = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(
      new gp_Elips(new gp_Ax2(P(0, 0), new gp_Dir(0, 0, 1)), 5, 3), 0, 1).Edge()).Curve();
    // The general entry point returns null for a curve type it does not handle.
    Assert.Null(oc.GetOffsetCurve(ellipse));
    // A wrong type gives an empty adaptor.
    var a = oc.GetLineOffsetCurve(Arc(0, 0, 5, 0, 0, 5, true));
    var b = oc.GetCircleOffsetCurve(Line(0, 0, 1, 0));
    // An empty adaptor is recognised by its first and last parameters being equal.
    Assert.Equal(a.FirstParameter(), a.LastParameter());
    Assert.Equal(b.FirstParameter(), b.LastParameter());
  }

  [Fact]
  public void ToolOffsetOfClosedContourKeepsDistanceAndClosesCorners() {
    // Offset 1 and lift 0 on the closed L shape; the offset lies on the right, which is the
    // outside of this counter-clockwise contour.
    var to = new ToolOffset(LShape(), 1, 0, TypeOfContour.Closed);
    var off = to.OffsetContour;
    // Six elements, five outer corner arcs of radius 1 (the closing one included); the inner corner gets none.
    Assert.Equal(11, off.Count);
    Assert.Equal(5, off.Count(Near.Circle));
    Assert.All(off.Where(Near.Circle), c => Near.Val(1, c.Circle().Radius()));
    // Each entry gives the source element index of the offset element at that position, with -1
    // for an inserted corner arc; the inner corner between source elements 2 and 3 gets no arc, so
    // 2 and 3 stand side by side.
    Assert.Equal(new[] { 0, -1, 1, -1, 2, 3, -1, 4, -1, 5, -1 }, to.CorrespondingIndex);
    // The closing arc about corner (0, 0) ends at (0, -1), which is where the offset of the bottom
    // edge, y = -1, starts.
    Near.Pnt(0, -1, End(off[10]));
    // Offset elements are not trimmed at the inner corner, so points inside its 1 x 1 square are nearer.
    Assert.All(to.OffsetPoints.Where(p => p.X() > 11 || p.Y() > 11 || p.X() < 10 || p.Y() < 10), p => Near.Val(1, Dist(LShape(), p), 1e-6));
  }

  [Fact]
  public void ToolOffsetOfOpenContourHasNoClosingCornerAndEmptyThrows() {
    // Without the closing corner the closed result loses its last arc: 11 - 1 = 10, and the list
    // now ends with source index 5.
    var to = new ToolOffset(LShape(), 1, 0, TypeOfContour.Open);
    Assert.Equal(10, to.OffsetContour.Count);
    Assert.Equal(5, to.CorrespondingIndex.Last());
    var lifted = new ToolOffset(Square(), 2, 0.5, TypeOfContour.Closed);
    // A lift of 0.5 turns each corner into line, arc of radius (1 - 0.5) * 2, line.
    Assert.Equal(16, lifted.OffsetContour.Count);
    Assert.All(lifted.OffsetContour.Where(Near.Circle), c => Near.Val(1, c.Circle().Radius()));
    // The lambda covers both construction and the property read, so it accepts an exception of any
    // type from either step.
    Assert.ThrowsAny<Exception>(() => new ToolOffset(new List<GeomAdaptor_Curve>(), 1, 0, TypeOfContour.Closed).OffsetContour);
  }
}

/// <summary>
/// Checks RoundContour, RoundInnerCorners and RoundCorners; each is driven by Round before Error
/// and the results are read.
/// </summary>
public class RoundingTests {
  [Fact]
  public void RoundContourFillsTheInnerCornerWithTheRadius() {
    // With radius 2 and the flag true, only the one inner corner at (10, 10) is filled.
    var rc = new RoundContour(LShape(), 2, true, TypeOfContour.Closed);
    rc.Round();
    Assert.Equal(RoundContour.RoundingError.NoError, rc.Error);
    Assert.True(rc.ModificationDone);
    var arcs = rc.RoundedContour.Where(Near.Circle).ToList();
    Assert.Single(arcs);
    Near.Val(2, arcs[0].Circle().Radius());
    // The centre sits 2 beyond the corner on both axes, so the arc touches the legs at (12, 10)
    // and (10, 12); six lines plus this arc give 7 elements.
    Near.Pnt(12, 12, arcs[0].Circle().Location());
    Assert.Equal(7, rc.RoundedContour.Count);
    Near.Joined(rc.RoundedContour);
  }

  [Fact]
  public void RoundContourLeftCompensationRoundsTheOuterCornersInstead() {
    // With the flag false the five outer corners are rounded and the inner one is not.
    var rc = new RoundContour(LShape(), 2, false, TypeOfContour.Closed);
    rc.Round();
    Assert.Equal(5, rc.RoundedContour.Count(Near.Circle));
    Near.Joined(rc.RoundedContour);
  }

  [Fact]
  public void RoundContourRoundsOverAFilletTighterThanTheRadius() {
    // L shape whose inner corner at (5, 5) carries a clockwise r1 fillet: it is replaced by an r3 arc,
    // whose radius-0 offset must not stop the corner rounding.
    var c = Polygon(0, 0, 10, 0, 10, 5, 5, 5, 5, 10, 0, 10);
    // The corner is rebuilt as a line to (6, 5), a clockwise r1 arc about (6, 6) and a line from
    // (5, 6), which makes 7 input elements.
    c[2] = Line(10, 5, 6, 5);
    c[3] = Arc(6, 6, 6, 5, 5, 6, false);
    c.Insert(4, Line(5, 6, 5, 10));
    var rc = new RoundContour(c, 3, true, TypeOfContour.Closed);
    rc.Round();
    Assert.Equal(RoundContour.RoundingError.NoError, rc.Error);
    var arc = rc.RoundedContour.Single(Near.Circle);
    Near.Val(3, arc.Circle().Radius());
    // An r3 arc centred at (8, 8) touches the legs at (8, 5) and (5, 8), so it takes in the r1
    // fillet and part of both legs; four untouched lines, two shortened legs and the arc again
    // give 7.
    Near.Pnt(8, 8, arc.Circle().Location());
    Assert.Equal(7, rc.RoundedContour.Count);
    Near.Joined(rc.RoundedContour);
  }

  [Fact]
  public void RoundContourReportsAGap() {
    // Two edges stop short, so the contour falls into two chains (a closing gap alone is not checked).
    var c = LShape();
    // Edge 1 now stops at (20, 8), two short of (20, 10), and edge 4 stops at (2, 20), two short
    // of (0, 20).
    c[1] = Line(20, 0, 20, 8);
    c[4] = Line(10, 20, 2, 20);
    var rc = new RoundContour(c, 2, true, TypeOfContour.Closed);
    rc.Round();
    // The error is set by Round; no exception is thrown.
    Assert.Equal(RoundContour.RoundingError.ContourNotClosed, rc.Error);
  }

  [Fact]
  public void RoundInnerCornersFindsAndRoundsTheInnerCorner() {
    // The argument order here is contour, contour type, radius, unlike RoundContour.
    var ri = new RoundInnerCorners(LShape(), TypeOfContour.Closed, 2);
    ri.Round();
    Assert.Equal(RoundInnerCorners.RoundingError.NoError, ri.Error);
    // InnerCorners holds the corner points that were found; the L shape has only (10, 10).
    Near.Pnt(10, 10, ri.InnerCorners.Single());
    var arc = ri.RoundedContour.Single(Near.Circle);
    Near.Val(2, arc.Circle().Radius());
    Near.Joined(ri.RoundedContour);
    // Tangent points lie one radius from the centre on each leg of the corner.
    Near.Pnt(12, 10, Start(arc));
    Near.Pnt(10, 12, End(arc));
  }

  [Fact]
  public void RoundInnerCornersRejectsZeroRadius() {
    // Zero counts as an invalid radius just as a negative one does, and it is reported through
    // Error after Round.
    var ri = new RoundInnerCorners(LShape(), TypeOfContour.Closed, 0);
    ri.Round();
    Assert.Equal(RoundInnerCorners.RoundingError.RadiusEqualsOrLessZero, ri.Error);
  }

  [Theory]
  [InlineData(10)]
  [InlineData(-10)]
  public void RoundCornersGivesPartArcPartTangentInBothTurns(double y) {
    // y = 10 makes a left turn at (10, 0), and y = -10 makes a right turn.
    var rc = new RoundCorners(Line(0, 0, 10, 0), Line(10, 0, 10, y), 2);
    rc.Round();
    Assert.Equal(RoundCorners.RoundingError.NoError, rc.Error);
    var r = rc.RoundedContour;
    Assert.Equal(3, r.Count);
    Near.Joined(r);
    Near.Val(2, r[1].Circle().Radius());
    // The centre is 2 back from the corner along the first line and 2 along the second: (8, 2) for
    // the left turn and (8, -2) for the right turn.
    Near.Pnt(8, Math.Sign(y) * 2, r[1].Circle().Location());
    // Either turn is returned counter-clockwise, so the right turn comes back reversed.
    var ends = new[] { Start(r[1]), End(r[1]) };
    // The tangent points (8, 0) and (10, ±2) are accepted in either order, because the arc
    // direction depends on the turn.
    Assert.Contains(ends, p => p.Distance(P(8, 0)) < 1e-6);
    Assert.Contains(ends, p => p.Distance(P(10, Math.Sign(y) * 2)) < 1e-6);
  }

  [Fact]
  public void RoundCornersErrors() {
    var zero = new RoundCorners(Line(0, 0, 10, 0), Line(10, 0, 10, 10), 0);
    zero.Round();
    Assert.Equal(RoundCorners.RoundingError.RadiusEqualsOrLessZero, zero.Error);
    // Legs of length 1 cannot hold a radius 50 arc, so the result is empty and is not flagged as
    // modified.
    var tooBig = new RoundCorners(Line(0, 0, 1, 0), Line(1, 0, 1, 1), 50);
    tooBig.Round();
    Assert.Equal(RoundCorners.RoundingError.RoundingFailed, tooBig.Error);
    Assert.Empty(tooBig.RoundedContour);
    Assert.False(tooBig.ModificationDone);
    // A tangential joint is left as it is.
    var straight = new RoundCorners(Line(0, 0, 10, 0), Line(10, 0, 20, 0), 2);
    straight.Round();
    Assert.Equal(RoundCorners.RoundingError.NoError, straight.Error);
    Assert.False(straight.ModificationDone);
  }
}

/// <summary>
/// Checks ReplaceTooStrongCurvaturesWithArcs, RoundSpline and SmallArcHandler against a minimum
/// radius.
/// </summary>
public class ArcReplacementTests {
  // Square with a half circle of radius 2 at the top, bulging out when ccw and in otherwise.
  static List<GeomAdaptor_Curve> Bump(bool ccw) {
    var c = Polygon(0, 0, 20, 0, 20, 20, 0, 20);
    c[2] = Line(20, 20, 12, 20);
    // The radius 2 half circle about (10, 20) passes through (10, 22) when counter-clockwise and
    // through (10, 18) when clockwise.
    c.Insert(3, Arc(10, 20, 12, 20, 8, 20, ccw));
    c[4] = Line(8, 20, 0, 20);
    return c;
  }

  [Fact]
  public void TooSmallClockwiseArcGetsTheMinimumRadius() {
    // Minimum radius 3; this tool computes in its constructor, so Error and the contour are read
    // straight away.
    var rp = new ReplaceTooStrongCurvaturesWithArcs(Bump(false), 3, TypeOfContour.Closed);
    Assert.Equal(ReplaceTooStrongCurvaturesWithArcs.ReplacingError.NoError, rp.Error);
    Assert.True(rp.ModificationDone);
    var arc = rp.ModifiedContour[3];
    // The replacement keeps index 3 and the end points (12, 20) and (8, 20); with a half chord of
    // 2 its centre lies sqrt(9 - 4) = sqrt(5) off the chord.
    Near.Val(3, arc.Circle().Radius());
    Near.Pnt(12, 20, Start(arc));
    Near.Pnt(8, 20, End(arc));
    // It bulges into the square, as the arc it replaces does.
    Assert.True(arc.Value((arc.FirstParameter() + arc.LastParameter()) / 2).Y() < 20);
    // The replaced part is reported with its original radius of 2.
    Near.Val(2, rp.TooStrongCurvatureParts.Single().Circle().Radius());
    Near.Joined(rp.ModifiedContour);
  }

  [Fact]
  public void ChainOfShortLinesBendingTooTightlyIsReplacedWithoutGaps() {
    // Short lines turning 0.05 degrees each, then 0.001 degrees each, between two arcs.
    var c = new List<GeomAdaptor_Curve> { Arc(0, 5, 5 * Math.Sin(-Math.PI / 18), 5 - 5 * Math.Cos(Math.PI / 18), 0, 0, true) };
    double a = 0;
    var p = P(0, 0);
    // The first turn of 0 keeps the first line tangent to the arc; the later turns are clockwise
    // and add up in a.
    foreach (var turn in new[] { 0, -0.05, -0.05, -0.05, -0.001, -0.001, -0.001, -0.001 }) {
      a += turn * Math.PI / 180;
      // A 0.001 step turning 0.05° bends at radius 0.001 / (0.05 * π / 180) ≈ 1.15, below the
      // minimum of 3; at 0.001° it is ≈ 57.3, above it.
      var q = P(p.X() + 0.001 * Math.Cos(a), p.Y() + 0.001 * Math.Sin(a));
      c.Add(Line(p.X(), p.Y(), q.X(), q.Y()));
      p = q;
    }
    // Final counter-clockwise arc of radius 5 that starts at the last point, which is its lowest
    // point.
    c.Add(Arc(p.X(), p.Y() + 5, p.X(), p.Y(), p.X() + 5, p.Y() + 5, true));
    var rp = new ReplaceTooStrongCurvaturesWithArcs(c, 3, TypeOfContour.Open);
    Assert.True(rp.ModificationDone);
    // SortContour is used here only to confirm that the replaced chain still joins up.
    Assert.False(new SortContour(rp.ModifiedContour, TypeOfContour.Open).HasGaps);
  }

  [Fact]
  public void CounterClockwiseOrLargeArcsStay() {
    // The counter-clockwise bump is left alone at radius 3, and the clockwise radius 2 bump is
    // left alone when the minimum is only 1.5.
    Assert.False(new ReplaceTooStrongCurvaturesWithArcs(Bump(true), 3, TypeOfContour.Closed).ModificationDone);
    Assert.False(new ReplaceTooStrongCurvaturesWithArcs(Bump(false), 1.5, TypeOfContour.Closed).ModificationDone);
  }

  [Fact]
  public void RoundSplineReplacesTheTightPartWithATangentArc() {
    // The peak through (6, 1) is only 2 wide and 1 high, which is tighter than radius 3.
    var spline = Spline(0, 0, 5, 0, 6, 1, 7, 0, 12, 0);
    var rs = new RoundSpline(3, spline);
    Assert.Equal(RoundSpline.RoundingError.NoError, rs.Error);
    var arc = rs.RoundedSplineCurves.Single(Near.Circle);
    Near.Val(3, arc.Circle().Radius());
    var s = new List<GeomAdaptor_Curve> { spline };
    // Both ends of the new arc lie on the original spline within 1e-6.
    Assert.True(Dist(s, Start(arc)) < 1e-6 && Dist(s, End(arc)) < 1e-6);
    Assert.Single(rs.ReplacedPartsCurves);
    // The arc may leave the spline at its very end.
    var hook = new RoundSpline(1, Spline(0, 0, 5, 0, 6, 1, 6.1, 1));
    Assert.Equal(RoundSpline.RoundingError.NoError, hook.Error);
    Near.Pnt(6.1, 1, End(hook.RoundedSplineCurves.Last()));
  }

  [Fact]
  public void RoundSplineNeedsASpline() {
    // The type check happens in the constructor, so Error is set without any further call.
    Assert.Equal(RoundSpline.RoundingError.NoSpline, new RoundSpline(3, Line(0, 0, 1, 0)).Error);
  }

  [Fact]
  public void SmallArcHandlerKeepsTheEndPoints() {
    // The counter-clockwise radius 2 bump is matched by Direction.CCW and replaced, and
    // ReplaceTooSmallArcs returns true.
    var sh = new SmallArcHandler(Bump(true), 3, Direction.CCW);
    Assert.True(sh.ReplaceTooSmallArcs());
    var arc = sh.ModifiedContour.Single(Near.Circle);
    Near.Val(3, arc.Circle().Radius());
    // Radius 3 through (12, 20) and (8, 20) puts the centre sqrt(9 - 4) = sqrt(5) below the chord,
    // so the arc still bulges upward but less.
    Near.Pnt(10, 20 - Math.Sqrt(5), arc.Circle().Location());
    Near.Joined(sh.ModifiedContour);
    // With Direction.CW the same counter-clockwise arc is not touched and the call returns false.
    Assert.False(new SmallArcHandler(Bump(true), 3, Direction.CW).ReplaceTooSmallArcs());
  }
}

/// <summary>
/// Checks that OORStartPoints and NCGStartPoints give the same start points and rotation angles.
/// </summary>
public class StartPointTests {
  [Fact]
  public void BothFindTheFootPointsAndTheirRotation() {
    var oor = new OORStartPoints(RoundedSquare());
    oor.FindStartPoints();
    var ncg = new NCGStartPoints(RoundedSquare());
    ncg.FindStartPoints();
    // The 8-element rounded square gives 8 start points.
    Assert.Equal(8, oor.StartPoints.Count);
    for (int i = 0; i < 8; i++) {
      var p = oor.StartPoints[i];
      Near.Val(p.X(), ncg.StartPoints[i].X());
      Near.Val(p.Y(), ncg.StartPoints[i].Y());
      // Turning by the angle brings the start point onto the +X axis.
      double a = oor.RotationAngles[i];
      // Turning p counter-clockwise by a puts it on the positive X axis; for example p = (0, 10)
      // needs a = -π/2, up to a multiple of 2π.
      Near.Val(0, p.X() * Math.Sin(a) + p.Y() * Math.Cos(a));
      Assert.True(p.X() * Math.Cos(a) - p.Y() * Math.Sin(a) > 0);
      Near.Val(a, ncg.RotationAngles[i]);
      // Every start point has the same IsNormalStartPoint flag as the first one.
      Assert.Equal(oor.IsNormalStartPoint(0), oor.IsNormalStartPoint(i));
    }
    // (10, 0), the middle of the right-hand side, is one of the start points.
    Assert.Contains(oor.StartPoints, p => Math.Abs(p.X() - 10) < 1e-6 && Math.Abs(p.Y()) < 1e-6);
  }

  [Fact]
  public void ClockwiseInputIsTurnedAndEmptyInputGivesNothing() {
    // ChangeDirection gives the same square run clockwise.
    var cw = new Nortabex.OCCTools.Collections.GeomAdaptorToolCollection().ChangeDirection(RoundedSquare());
    var oor = new OORStartPoints(cw);
    oor.FindStartPoints();
    var ccw = new OORStartPoints(RoundedSquare());
    ccw.FindStartPoints();
    // The clockwise input gives the same angles as the counter-clockwise one.
    Assert.Equal(ccw.RotationAngles, oor.RotationAngles);
    Assert.Equal(ccw.IsNormalStartPoint(0), oor.IsNormalStartPoint(0));
    // Index 8 is past the last start point, and the query returns false rather than throwing.
    Assert.False(oor.IsNormalStartPoint(8));
  }
}

/// <summary>
/// Checks the grinding simulations and the thread distortion handlers.
/// </summary>
public class SimulationTests {
  [Fact]
  public void NonCircularGrindingGrindsTheNominalContour() {
    // The constructor arguments are passed as they stand; the closed rounded square is the
    // contour.
    var g = new NonCircularGrindingSimulation(400, true, true, 400, 0, 0, true, 0, 0, 0, RoundedSquare(), 1);
    Assert.True(g.Grind());
    Assert.Equal(Nortabex.OCCTools.NCGeneration.VerifierBase.VerifierError.NoError, g.Error);
    // One wheel track element for each of the 8 contour elements.
    Assert.Equal(8, g.GrindingWheelTrack.Count);
    Assert.NotEmpty(g.WorkpieceX);
    // WorkpieceX and WorkpieceY are parallel lists, and every point lies within 1e-3 of the
    // nominal contour.
    for (int i = 0; i < g.WorkpieceX.Count; i++) Assert.True(Dist(RoundedSquare(), P(g.WorkpieceX[i], g.WorkpieceY[i])) < 1e-3);
    // The allowance outline keeps the unground points one away from the contour.
    Assert.All(g.WorkpiecePnt, p => Near.Val(1, Dist(RoundedSquare(), p)));
  }

  [Fact]
  public void OldGrindingSimulationAgrees() {
    // Same arguments as the test above; this class reports through its own verifier error type.
    var g = new GrindingSimulation(400, true, true, 400, 0, 0, true, 0, 0, 0, RoundedSquare(), 1);
    Assert.True(g.Grind());
    Assert.Equal(Nortabex.OCCTools.NCGeneration.NCGVerifier.NCGVerifierError.NoError, g.Error);
    for (int i = 0; i < g.WorkpieceX.Count; i++) Assert.True(Dist(RoundedSquare(), P(g.WorkpieceX[i], g.WorkpieceY[i])) < 1e-3);
  }

  [Fact]
  public void GrindingSimulationRejectsAnOpenContour() {
    var open = RoundedSquare();
    // Removing the first corner arc leaves a gap between (5, -10) and (10, -5).
    open.RemoveAt(1);
    var g = new NonCircularGrindingSimulation(400, true, true, 400, 0, 0, true, 0, 0, 0, open, 1);
    // The open contour is reported by Grind returning false and by a set Error, not by an
    // exception.
    Assert.False(g.Grind());
    Assert.NotEqual(Nortabex.OCCTools.NCGeneration.VerifierBase.VerifierError.NoError, g.Error);
  }

  [Fact]
  public void ProfileGrindingCutsTheRoundToolPath() {
    // Upper half circle of radius 2 about the TCP at the origin; the raw profile is the line y = 0
    // from -5 to 5.
    var tool = new List<GeomAdaptor_Curve> { Arc(0, 0, -2, 0, 2, 0, true) };
    var pg = new ProfileGrindingSimulation(new List<GeomAdaptor_Curve> { Line(-5, 0, 5, 0) }, tool,
      new List<GeomAdaptor_Curve> { Line(-1, 1, 1, 1) }, P(0, 0));
    Assert.Equal(pg.RawProfile.Count, pg.GrindedProfile.Count);
    for (int i = 0; i < pg.RawProfile.Count; i++) {
      double x = Math.Abs(pg.RawProfile[i].X);
      // Flat at -1 for |x| <= 1, then the lower half of a radius 2 circle about (1, 1), capped at
      // 0; for x = 2 that is 1 - sqrt(3) ≈ -0.732, and it reaches 0 at x = 1 + sqrt(3) ≈ 2.73.
      double expected = x <= 1 ? -1 : Math.Min(0, 1 - Math.Sqrt(Math.Max(0, 4 - (x - 1) * (x - 1))));
      Near.Val(expected, pg.GrindedProfile[i].Y, 1e-3);
      // WorkpieceY carries the same heights as GrindedProfile.
      Near.Val(pg.GrindedProfile[i].Y, pg.WorkpieceY[i]);
    }
    // A clockwise tool arc is taken as the counter-clockwise arc over the same points.
    var g = new Nortabex.OCCTools.Collections.GeomAdaptorToolCollection();
    var quarter = Arc(0, 0, 2, 0, 0, 2, true);
    // The quarter arc and its reversed copy both convert to an arc starting at angle 0 with sweep
    // π/2.
    Assert.All(g.ConvertToToolColectionGeometries(new List<GeomAdaptor_Curve> { quarter, g.ChangeDirection(quarter) }).Cast<Nortabex.ToolCollection.TCMath.Arc>(), a => {
      // IEEERemainder folds the angle into [-π, π], so a start angle of 2π also passes as 0.
      Near.Val(0, Math.IEEERemainder(a.StartAngle, 2 * Math.PI));
      Near.Val(Math.PI / 2, a.Sweep);
    });
  }

  /// <summary>
  /// Two straight flanks meeting at the crest (0, 1.5).
  /// </summary>
  static List<GeomAdaptor_Curve> Thread() { return new List<GeomAdaptor_Curve> { Line(-1, 0, 0, 1.5), Line(0, 1.5, 1, 0) }; }

  [Fact]
  public void ThreadDistortionStaysCloseToTheFlanks() {
    // The numeric arguments are passed as they stand; Profile is sampled from the input and the
    // distorted profile has one point per sample.
    var th = new ThreadDistortionHandler(Thread(), 20, 2, 300, false);
    var d = th.GetDistortedProfile();
    Assert.Equal(th.Profile.Count, d.Count);
    double max = d.Select((p, i) => p.Distance(th.Profile[i])).Max();
    // The distortion must be nonzero but stay below 0.01.
    Assert.True(max > 1e-5 && max < 0.01, $"distortion {max}");
    var simple = th.GetSimplifiedDistortedProfile();
    // Two straight flanks simplify back to two lines.
    Assert.Equal(2, simple.Count);
    Assert.All(simple, c => Assert.Equal(GeomAbs_CurveType.GeomAbs_Line, c.GetCurveType()));
    // A rounded crest comes back as arcs, not as its sampled chords.
    var crest = new ThreadDistortionHandler(new List<GeomAdaptor_Curve> { Line(-2, 0, -1, 0), Arc(0, 0, -1, 0, 1, 0, false), Line(1, 0, 2, 0) }, 20, 2, 300, false);
    Assert.Contains(crest.GetSimplifiedDistortedProfile(), Near.Circle);
  }

  [Fact]
  public void AdvancedThreadDistortionStaysCloseToTheFlanks() {
    // The advanced handler takes no argument in the fourth place; its distorted points stay within
    // 0.01 of the flanks.
    var th = new AdvancedThreadDistortionHandler(Thread(), 20, 2, false);
    var d = th.GetDistortedProfile();
    Assert.Equal(th.Profile.Count, d.Count);
    Assert.All(d, p => Assert.True(Dist(Thread(), p) < 0.01));
    Assert.Equal(2, th.GetSimplifiedDistortedProfile().Count);
    // A smooth bump comes back as arcs that keep to the distorted points.
    var bump = new AdvancedThreadDistortionHandler(new List<GeomAdaptor_Curve> { Line(-3, 0, -1, 0), Arc(-1, 1, -1, 0, 0, 1, true),
      Arc(1, 1, 0, 1, 2, 1, false), Arc(3, 1, 2, 1, 3, 0, true), Line(3, 0, 5, 0) }, 20, 2, false);
    var simple = bump.GetSimplifiedDistortedProfile();
    Assert.Contains(simple, Near.Circle);
    // The simplified curves must pass within 0.0005 of every distorted point.
    Assert.All(bump.GetDistortedProfile(), p => Assert.True(Dist(simple, p) < 0.0005));
  }
}

/// <summary>
/// Checks dresser contacts, ProfilingTool geometry, ProfilingParallel tracks and the legacy tool.
/// </summary>
public class DressingTests {
  /// <summary>
  /// 36 unit vectors in the XY plane at 10° steps.
  /// </summary>
  static readonly gp_Vec[] Directions = Enumerable.Range(0, 36).Select(k => new gp_Vec(Math.Cos(k * Math.PI / 18), Math.Sin(k * Math.PI / 18), 0)).ToArray();

  [Fact]
  public void DresserFindsArcAndCornerContacts() {
    var d = new Dresser(DresserTip(), P(0, 1));
    // Approaching along +Y only the tip arc touches, with its radius 1.
    var up = d.GetDresserContactDirection(new gp_Vec(0, 1, 0), false).Single();
    Assert.Equal(DresserContactPoint.ContacType.Circle, up.Type);
    Assert.Equal(1.0, up.m_Radius);
    var side = d.GetDresserContactDirection(new gp_Vec(1, 0, 0), false);
    // Along +X the result lists a corner contact, then the arc, in that order.
    Assert.Equal(new[] { "Corner", "Circle" }, side.Select(c => c.Type.ToString()));
    // Moving the TCP from (0, 1) to (10, 10) shifts the arc start (-1, 1) by (10, 9) to (9, 10).
    Near.Pnt(9, 10, Start(d.TranslatedCurves(P(10, 10))[1]));
  }

  [Fact]
  public void BothDressersAgreeInEveryDirection() {
    var geo = new List<GeomAdaptor_Curve> { Line(-3, 3, -1, 1), Arc(0, 1, -1, 1, 1, 1, true), Line(1, 1, 3, 3), Line(3, 3, 5, 3) };
    var a = new Dresser(geo, P(0, 1));
    var b = new Nortabex.OCCTools.Dressing.Dresser(geo, P(0, 1));
    // Both dresser classes must return the same index:type sequence, order included, for all 36
    // directions with and without the corner flag.
    foreach (var v in Directions)
      foreach (var corner in new[] { false, true })
        Assert.Equal(a.GetDresserContactDirection(v, corner).Select(c => c.IndexNumber + ":" + c.Type),
          b.GetDresserContactDirection(v, corner).Select(c => c.IndexNumber + ":" + c.Type));
  }

  [Fact]
  public void ProfilingToolPlacesTheTcpForAContact() {
    var pt = new ProfilingTool(DresserTip(), new List<GeomAdaptor_Curve>(), P(0, 1), true);
    var c = pt.GetDresserContacts(P(5, 0), new gp_Vec(0, -1, 0)).Single();
    Assert.IsType<ContactElementArc>(c);
    // Pushing down onto (5, 0), the tip bottom touches the point, so the TCP lies one radius above
    // it.
    Near.Pnt(5, 1, c.Location);
    // For direction (1, -1) the TCP is the point minus the unit direction times the radius: (5, 0)
    // - (0.707, -0.707).
    Near.Pnt(5 - Math.Sqrt(0.5), Math.Sqrt(0.5), pt.GetDresserContacts(P(5, 0), new gp_Vec(1, -1, 0)).Single().Location);
    // No part of the tip can touch a point from below.
    Assert.Empty(pt.GetDresserContacts(P(5, 0), new gp_Vec(0, 1, 0)));
    var moved = pt.TranslatedTool(P(5, 1));
    // Moving the TCP to (5, 1) shifts by (5, 0), so the first flank's start (-1, 5) goes to (4,
    // 5).
    Near.Pnt(4, 5, Start(moved[0]));
  }

  [Fact]
  public void CornerContactPlacesTheTcpAwayFromTheOrigin() {
    // V-shaped tool with a sharp point at (0, 0) and the TCP one unit above it.
    var v = new ProfilingTool(new List<GeomAdaptor_Curve> { Line(-1, 3, 0, 0), Line(0, 0, 1, 3) }, new List<GeomAdaptor_Curve>(), P(0, 1), true);
    var c = v.GetDresserContacts(P(5, 0), new gp_Vec(0, -1, 0)).Single();
    Assert.IsType<ContactElementCorner>(c);
    // The TCP is placed at the contact point plus the corner-to-TCP vector (0, 1).
    Near.Pnt(5, 1, c.Location);
  }

  [Fact]
  public void ContactElementsCloneBeforeAnyContact() {
    var arc = new ContactElementArc(Arc(0, 1, -1, 1, 1, 1, true), P(0, 1), new gp_Vec(-1, 0, 0), new gp_Vec(1, 0, 0), true, 0, 0);
    // Without a contact, the clones carry no contact vector and no location.
    Assert.Null(arc.Clone().ContactVector);
    var corner = new ContactElementCorner(P(1, 1), P(0, 1), new gp_Vec(1, 0, 0), new gp_Vec(0, -1, 0), false, 1, 0);
    Assert.Null(corner.Clone().Location);
  }

  [Fact]
  public void ProfilingToolGeometryQueries() {
    var pt = new ProfilingTool(DresserTip(), new List<GeomAdaptor_Curve>(), P(0, 1), true);
    double min = 0, max = 0;
    // The line y = 3 crosses the flanks at x = -1 and x = 1.
    Assert.True(pt.GetXMinMaxForYValuesOfCuttingGeometry(3, ref min, ref max));
    Assert.Equal(-1.0, min, 6);
    Assert.Equal(1.0, max, 6);
    Assert.False(pt.GetXMinMaxForYValuesOfCuttingGeometry(-3, ref min, ref max));
    // Below the tip nothing is hit; the call returns false and leaves min at 1e11.
    Assert.Equal(1e11, min);
    // The vertical at x = 0.5 meets only the arc, and one hit is not enough.
    Assert.False(pt.GetYMinMaxForXValuesOfCuttingGeometry(0.5, ref min, ref max));
    Assert.True(pt.GetYMinMaxForXValuesOfCuttingGeometry(1, ref min, ref max));
    // From (-1, 3) on the left flank to the tip bottom (0, 0): the rest of the flank plus part of
    // the arc, two curves.
    var between = pt.GetCurvesBetween(P(-1, 3), P(0, 0), false);
    Assert.Equal(2, between.Count);
    Near.Pnt(-1, 3, Start(between[0]));
    Near.Pnt(0, 0, End(between[1]));
    // A start point off the tool gives an empty list.
    Assert.Empty(pt.GetCurvesBetween(P(-5, 3), P(0, 0), false));
  }

  [Fact]
  public void ProfilingToolXmlRoundTrip() {
    // Three cutting curves and one adding line; the last flag is false here.
    var pt = new ProfilingTool(DresserTip(), new List<GeomAdaptor_Curve> { Line(-1, 5, 1, 5) }, P(0, 1), false);
    var sw = new System.IO.StringWriter();
    var w = new System.Xml.XmlTextWriter(sw);
    pt.WriteXml(w);
    w.Flush();
    var doc = new System.Xml.XmlDocument();
    doc.LoadXml(sw.ToString());
    var back = new ProfilingTool();
    back.ReadXml(doc.DocumentElement);
    Assert.Equal(3, back.CuttingGeometry.Count);
    Assert.Single(back.AddingGeometry);
    // Tool holds both lists: 3 cutting curves plus 1 adding line.
    Assert.Equal(4, back.Tool.Count);
    Near.Pnt(0, 1, back.TCP);
    Near.Val(1, back.CuttingGeometry.Single(Near.Circle).Circle().Radius());
  }

  [Fact]
  public void LegacyToolFindsTheSameLocation() {
    // The legacy tool takes the other normal side, so its tip points up: centre (0, -1), top (0, 0).
    var tip = new List<GeomAdaptor_Curve> { Line(-1, -5, -1, -1), Arc(0, -1, -1, -1, 1, -1, false), Line(1, -1, 1, -5) };
    // This constructor takes no flag; the tip is mirrored into y < 0.
    var t = new Nortabex.OCCTools.Dressing.Tool(tip, new List<GeomAdaptor_Curve>(), P(0, -1));
    // Pushing up onto (5, 0), the TCP ends up one radius below it, at (5, -1).
    Near.Pnt(5, -1, t.GetDresserContacts(P(5, 0), new gp_Vec(0, 1, 0)).Single().Location);
  }

  [Fact]
  public void ProfilingParallelKeepsTheTcpOneRadiusAway() {
    var pt = new ProfilingTool(DresserTip(), new List<GeomAdaptor_Curve>(), P(0, 1), true);
    // The constructor with numbers and the one with flags must both give the same track.
    foreach (var pp in new[] { new ProfilingParallel(Step(), pt, 2, 2), new ProfilingParallel(Step(), pt, true, true) }) {
      Assert.Equal(ProfilingParallel.ProfilingParallelError.NoError, pp.Error);
      var t = pp.TcpTrack;
      // The track is a line at y = 1, an arc of radius 1 about the convex corner (4, 0), the flank
      // offset, and a line at y = -1.
      Assert.Equal(4, t.Count);
      Near.Joined(t);
      Near.Pnt(0, 1, Start(t[0]));
      // Offsetting the slope y = -x + 4 by 1 gives y = -x + 4 + sqrt(2), which meets y = -1 at x =
      // 5 + sqrt(2).
      Near.Pnt(4 + Math.Sqrt(2) + 1, -1, End(t[2]));
      Near.Pnt(10, -1, End(t[3]));
      foreach (var c in t)
        for (int i = 0; i <= 4; i++) Near.Val(1, Dist(Step(), c.Value(c.FirstParameter() + i * (c.LastParameter() - c.FirstParameter()) / 4)));
    }
    // A flat-bottomed tool on a line that ends in a concave arc: the line ends where the far corner meets the arc.
    var flat = new ProfilingTool(new List<GeomAdaptor_Curve> { Line(-2, 5, -2, 1), Arc(-1, 1, -2, 1, -1, 0, true), Line(-1, 0, 1, 0),
      Arc(1, 1, 1, 0, 2, 1, true), Line(2, 1, 2, 5) }, new List<GeomAdaptor_Curve>(), P(0, 1), true);
    // The flat tool's right corner arc sits 1 right of the TCP; at TCP (9, 1) its centre (10, 1)
    // is 4 = 5 - 1 from the valley centre (10, 5), so it touches the valley.
    var valley = new ProfilingParallel(new List<GeomAdaptor_Curve> { Line(0, 0, 10, 0), Arc(10, 5, 10, 0, 15, 5, true) }, flat, 2, 2).TcpTrack;
    Assert.Equal(2, valley.Count);
    Near.Pnt(9, 1, End(valley[0]));
    // At the end, TCP (13, 5) puts the corner centre at (14, 5), again 4 from (10, 5).
    Near.Pnt(13, 5, End(valley[1]));
  }

  [Fact]
  public void ProfilingParallelReportsMissingContacts() {
    var pt = new ProfilingTool(DresserTip(), new List<GeomAdaptor_Curve>(), P(0, 1), true);
    // The last line runs back under the first, to (2, -3), where the tip cannot reach from above;
    // the reversed order below fails at the start point instead.
    var end = new ProfilingParallel(new List<GeomAdaptor_Curve> { Line(0, 0, 4, 0), Line(4, 0, 2, -3) }, pt, 2, 2);
    Assert.Equal(ProfilingParallel.ProfilingParallelError.NoContactAtEndPoint, end.Error);
    var start = new ProfilingParallel(new List<GeomAdaptor_Curve> { Line(2, -3, 0, 0), Line(0, 0, 4, 0) }, pt, 2, 2);
    Assert.Equal(ProfilingParallel.ProfilingParallelError.NoContactAtStartPoint, start.Error);
    // A dip narrower than the tip stops the calculation, and that is reported.
    var dip = new ProfilingParallel(new List<GeomAdaptor_Curve> { Line(0, 0, 4, 0), Arc(4.3, 0, 4, 0, 4.6, 0, true), Line(4.6, 0, 10, 0) }, pt, 2, 2);
    Assert.Equal(ProfilingParallel.ProfilingParallelError.CalculationAborted, dip.Error);
  }
}

/// <summary>
/// Checks PurgeProfile, SpecialRawCurves and the legacy PurgeProfile.
/// </summary>
public class PurgeTests {
  /// <summary>
  /// The raw side rises from (0, 0) to (100, 30); the profile runs flat at y = -20 to x = 40, then
  /// rises with slope 0.5 to (100, 10).
  /// </summary>
  static readonly List<GeomAdaptor_Curve> Raw = new List<GeomAdaptor_Curve> { Line(0, 0, 100, 30) };
  static readonly List<GeomAdaptor_Curve> Profile = new List<GeomAdaptor_Curve> { Line(0, -20, 40, -20), Line(40, -20, 100, 10) };
  static ProfilingTool Tool() { return new ProfilingTool(DresserTip(), new List<GeomAdaptor_Curve>(), P(0, 1), true); }

  [Fact]
  public void PurgePassesRunFromTheRawSideToTheToolCorrectedProfile() {
    var pg = new PurgeProfile(PurgeProfile.PurgeType.GrindingWheel, Profile, Raw, Tool(), 30);
    Assert.Equal(2, pg.m_PurgeLines.Count);
    // Only the non-null horizontal passes of the second list are checked.
    var lower = pg.m_PurgeLines[1].Where(c => c != null && Math.Abs(Start(c).Y() - End(c).Y()) < 1e-9).ToList();
    // One pass per unit of height from y = 9 down to y = -18.
    Assert.Equal(Enumerable.Range(0, 28).Select(k => 9.0 - k), lower.Select(c => Math.Round(Start(c).Y(), 6)));
    // Each pass ends where the tool centre touches the sloped flank: x = 2y + 80 - sqrt(5).
    Assert.All(lower, c => Near.Val(2 * End(c).Y() + 80 - Math.Sqrt(5), End(c).X()));
    Near.Pnt(-5, 0, Start(lower.Single(c => Math.Abs(Start(c).Y()) < 1e-9)));
  }

  [Fact]
  public void FallingRawPiecesAreCutWhereTheToolMeetsTheRawAndBridgedToTheRisingOne() {
    var tilted = new List<GeomAdaptor_Curve> { Line(0, 0, 0.04, 0.01) };
    var bar = new List<GeomAdaptor_Curve> { Line(0, 0, 3, 0) };
    // The tool meets the far flank only between the last scan step and the end of the falling line.
    var late = new SpecialRawCurves(tilted, new List<GeomAdaptor_Curve> { Line(0, 10, 10, 0), Line(10, 0, 10.02, 0), Line(10.02, 0, 10.03, 10) }).ModifiedRawCurves;
    Assert.Equal(3, late.Count);
    Near.Pnt(0, 10, Start(late[0]));
    Near.Val(late[1].Value(late[1].FirstParameter()).Y(), End(late[1]).Y());
    Near.Pnt(10.03, 10, End(late[2]));
    // A falling line with parameters from 100 on; the bridge skips the horizontal bottom.
    var dir = new gp_Dir(1, -1, 0);
    // The line origin is set back 100 units, so parameter 100 lies at (0, 10) and 100 + sqrt(200)
    // lies at (10, 0).
    var far = new GeomAdaptor_Curve(new Geom.Geom_Line(new gp_Pnt(-100 * dir.X(), 10 - 100 * dir.Y(), 0), dir), 100, 100 + Math.Sqrt(200));
    var bridged = new SpecialRawCurves(bar, new List<GeomAdaptor_Curve> { far, Line(10, 0, 12, 0), Line(12, 0, 22, 10) }).ModifiedRawCurves;
    Assert.Equal(3, bridged.Count);
    Near.Pnt(9.5, 0.5, Start(bridged[1]), 1e-5);
    // The bar is 3 wide; the notch between x = 10 - y and x = 12 + y is 3 wide at y = 0.5, from
    // 9.5 to 12.5.
    Near.Pnt(12.5, 0.5, End(bridged[1]), 1e-5);
    // Arcs split at their lowest points come before the notch, which is still bridged; so is each arc.
    var arcs = new SpecialRawCurves(bar, new List<GeomAdaptor_Curve> { Arc(-30, 10, -35, 10, -25, 10, true), Arc(-20, 10, -25, 10, -15, 10, true),
      Line(-15, 10, -5, 0), Line(-5, 0, 5, 10) }).ModifiedRawCurves;
    Assert.Equal(9, arcs.Count);
    Near.Pnt(-6.5, 1.5, Start(arcs[7]), 1e-5);
    // The V is 3 wide at y = 1.5, from -6.5 to -3.5.
    Near.Pnt(-3.5, 1.5, End(arcs[7]), 1e-5);
    // A quarter arc that ends at its lowest point is kept.
    var quarter = new SpecialRawCurves(tilted, new List<GeomAdaptor_Curve> { Arc(0, 5, -5, 5, 0, 0, true), Line(0, 0, 3, 3) }).ModifiedRawCurves;
    Assert.True(Near.Circle(quarter[0]));
    Near.Pnt(-5, 5, Start(quarter[0]));
    // A clockwise bulge over its highest and lowest points rises, falls down the free side and rises again.
    double a = 100 * Math.PI / 180, b = 200 * Math.PI / 180;
    // Clockwise from 100° through 90° at (0, 5) and -90° at (0, -5) to 200°.
    var bulge = new SpecialRawCurves(bar, new List<GeomAdaptor_Curve> { Arc(0, 0, 5 * Math.Cos(a), 5 * Math.Sin(a), 5 * Math.Cos(b), 5 * Math.Sin(b), false) }).ModifiedRawCurves;
    Assert.Equal(3, bulge.Count);
    Near.Pnt(0, 5, End(bulge[0]));
    Near.Pnt(0, -5, End(bulge[1]));
  }

  [Fact]
  public void PurgeInputErrors() {
    // A raw profile without a maximum, empty lists and a tool with one cutting curve all throw.
    Assert.Throws<InvalidOperationException>(() => new PurgeProfile(PurgeProfile.PurgeType.Workpiece, Profile, new List<GeomAdaptor_Curve> { Line(0, 0, 100, 0) }, Tool(), 0));
    Assert.ThrowsAny<Exception>(() => new PurgeProfile(PurgeProfile.PurgeType.Workpiece, Profile, new List<GeomAdaptor_Curve>(), Tool(), 0));
    var one = new ProfilingTool(new List<GeomAdaptor_Curve> { Arc(0, 1, -1, 1, 1, 1, true) }, new List<GeomAdaptor_Curve>(), P(0, 1), true);
    Assert.ThrowsAny<ArgumentException>(() => new PurgeProfile(PurgeProfile.PurgeType.Workpiece, Profile, Raw, one, 0));
  }

  [Fact]
  public void LegacyPurgeSortsTheProfileAndMirrorsAWheel() {
    var shuffled = new List<GeomAdaptor_Curve> { Line(6, -2, 10, -2), Line(0, 0, 4, 0), Line(4, 0, 6, -2) };
    // The shuffled lines come back joined, starting at (0, 0).
    var wheel = new Nortabex.OCCTools.Dressing.PurgeProfile(Nortabex.OCCTools.Dressing.PurgeProfile.PurgeType.GrindingWheel, shuffled, 0).m_Profile;
    Near.Joined(wheel);
    Near.Pnt(0, 0, Start(wheel[0]));
    // As a wheel profile y is mirrored, so (10, -2) becomes (10, 2); the workpiece profile below
    // keeps (6, -2).
    Near.Pnt(10, 2, End(wheel[2]));
    var work = new Nortabex.OCCTools.Dressing.PurgeProfile(Nortabex.OCCTools.Dressing.PurgeProfile.PurgeType.Workpiece, shuffled, 0).m_Profile;
    Near.Pnt(6, -2, End(work[1]));
  }

  [Fact]
  public void PurgeWithoutToolTreatsTheProfileAsRawAndFindsNoMaterial() {
    // Without a tool there are still two pass lists, and every entry in them is null.
    var pg = new PurgeProfile(PurgeProfile.PurgeType.Workpiece, Raw, 30);
    Assert.Equal(2, pg.m_PurgeLines.Count);
    Assert.All(pg.m_PurgeLines.SelectMany(l => l), Assert.Null);
  }
}
}
