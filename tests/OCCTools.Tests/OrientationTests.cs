using System;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.OCCTools.Tools;
using Xunit;
using static OCCTools.Tests.GrindingInput;

namespace OCCTools.Tests {

// Contour orientation, seen from the origin in the XY plane.
public class OrientationTests {
  static readonly GeomAdaptorToolCollection Tc = new GeomAdaptorToolCollection();

  // Signed area of 16 chords per element: positive when the contour runs counter-clockwise.
  static double Area(IList<GeomAdaptor_Curve> c) {
    var p = c.SelectMany(e => Enumerable.Range(0, 16).Select(i => e.Value(e.FirstParameter() + (e.LastParameter() - e.FirstParameter()) * i / 16))).ToList();
    return p.Select((a, i) => a.X() * p[(i + 1) % p.Count].Y() - p[(i + 1) % p.Count].X() * a.Y()).Sum() / 2;
  }

  // Stadium 20 x 50: sides at x = ±10 from y = -15 to 15, half circles of radius 10.
  static List<GeomAdaptor_Curve> Stadium() {
    return new List<GeomAdaptor_Curve> { Line(10, -15, 10, 15), Arc(0, 15, 10, 15, -10, 15, true), Line(-10, 15, -10, -15), Arc(0, -15, -10, -15, 10, -15, true) };
  }

  [Fact]
  public void SetDirectionGivesTheAskedSenseAndSortingReportsTheClosingGap() {
    foreach (var c in new[] { ContourInput.Slot(), Polygon(-5, -5, 15, -5, 15, 5, 5, 5, 5, 15, -5, 15) })
      foreach (var input in new[] { c, Tc.ChangeDirection(c) }) {
        Assert.True(Area(Tc.SetDirection(input, P(0, 0), Direction.CCW)) > 0);
        Assert.True(Area(Tc.SetDirection(input, P(0, 0), Direction.CW)) < 0);
      }
    var gap = ContourInput.Slot();
    gap[0] = Line(-5, -5, 4, -5);
    var sort = new SortContour(gap, TypeOfContour.Closed);
    Assert.True(sort.HasGaps);
    Assert.Equal(2, sort.GapPoints.Count);
  }

  [Fact]
  public void NonCircularGrindingGrindsConvexCamsFromOutsideAndABoreFromInside() {
    var dCam = new List<GeomAdaptor_Curve> { Line(40, -30, 40, 30), Arc(0, 0, 40, 30, 40, -30, true) };
    var circle = new List<GeomAdaptor_Curve> { Arc(0, 0, 50, 0, -50, 0, true), Arc(0, 0, -50, 0, 50, 0, true) };
    foreach (var (c, external, d) in new[] { (dCam, true, 400.0), (circle, true, 400.0), (RoundedSquare(), false, 8.0) }) {
      var g = new NonCircularGrindingSimulation(d, external, false, d, 0, 0, true, 0, 0, 0, c, 0);
      Assert.True(g.Grind(), g.Error.ToString());
      for (int i = 0; i < g.WorkpieceX.Count; i++) Assert.True(Dist(c, P(g.WorkpieceX[i], g.WorkpieceY[i])) < 1e-3);
      Assert.Equal(external, Math.Abs(Area(g.GrindingWheelTrack)) > Area(c));
    }
  }

  [Fact]
  public void VerifiersPutTrackAndFanucNormalsOnTheWheelSideAndRefuseAnOpenContour() {
    double area = Area(Stadium());
    foreach (var control in new[] { ControlUnitType.Heidenhain, ControlUnitType.Fanuc, ControlUnitType.General })
      foreach (var external in new[] { true, false })
        foreach (var rotationCcw in new[] { true, false }) {
          var v = new OORVerifier(8, external, false, rotationCcw, control, false, Stadium());
          v.Verify();
          Assert.Equal(VerifierBase.VerifierError.NoError, v.Error);
          // The start is the last X-axis crossing, or the first one for internal grinding in front of the centre (Fanuc turns it by pi).
          double x0 = external || control == ControlUnitType.Fanuc ? 10 : -10;
          Near.Pnt(x0, 0, Start(v.NCCurves.Curves[0]));
          var ncg = new NCGVerifier(8, external, false, rotationCcw, (NCGVerifier.ControlUnit)(int)control, false, Stadium());
          ncg.Verify();
          Near.Pnt(x0, 0, Start(ncg.VerifiedRearrangedContour[0]));
          Assert.Equal(external, Math.Abs(Area(v.TCPTrackCurves)) > area);
          // Each track element lies one wheel radius from the NC curve its index names.
          for (int i = 0; i < v.TCPTrackCurves.Count; i++) {
            var e = v.TCPTrackCurves[i];
            Near.Val(4, Dist(new List<GeomAdaptor_Curve> { v.NCCurves.Curves[v.TCPTrackCorrespondingNCIndex[i]] }, e.Value((e.FirstParameter() + e.LastParameter()) / 2)));
          }
          if (control == ControlUnitType.Fanuc) {
            // Rows x, y, b, eNx, eNy after the header: on this convex contour the normal points away from the origin for external grinding, to it for internal.
            var rows = new NCOORFanuc("P", 10, rotationCcw, external, 8, v.NCCurves).CreateNcCode().Split(new[] { "\r\n" }, StringSplitOptions.None).Skip(8).Take(8);
            Assert.All(rows.Select(r => r.Split('\t').Take(5).Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray()), r => Assert.Equal(external, r[0] * r[3] + r[1] * r[4] > 0));
            // The legacy verifier's Fanuc contour runs the same way (CCW external, CW internal), so its table's normals do too.
            Assert.Equal(external, Area(ncg.VerifiedRearrangedContour) > 0);
          }
          if (control == ControlUnitType.Fanuc) continue;
          // With WRK the NC contour is the wheel centre path itself.
          var wrk = new OORVerifier(8, external, false, rotationCcw, control, true, Stadium());
          wrk.Verify();
          Assert.Equal(external, Math.Abs(Area(wrk.NCCurves.Curves)) > area);
          ncg = new NCGVerifier(8, external, false, rotationCcw, (NCGVerifier.ControlUnit)(int)control, true, Stadium());
          ncg.Verify();
          Assert.Equal(external, Math.Abs(Area(ncg.VerifiedRearrangedContour)) > area);
        }
    var open = Stadium();
    open.RemoveAt(3);
    var refused = new OORVerifier(8, true, false, true, ControlUnitType.Heidenhain, false, open);
    refused.Verify();
    Assert.Equal(VerifierBase.VerifierError.ContourNotClosed, refused.Error);
    var legacy = new NCGVerifier(8, true, false, true, NCGVerifier.ControlUnit.Heidenhain, false, open);
    legacy.Verify();
    Assert.Equal(NCGVerifier.NCGVerifierError.ContourNotClosed, legacy.Error);
  }

  [Fact]
  public void ConvexArcAndConvexSplineHaveTheSameCurvatureSign() {
    var c = new List<GeomAdaptor_Curve> { Line(-10, -5, 10, -5), Arc(10, 0, 10, -5, 10, 5, true), Spline(10, 5, 0, 8, -10, 5), Line(-10, 5, -10, -5) };
    var k = new ContourCurvature(c, false).Curvatures;
    Assert.Equal(0.2, k[2], 9);
    Assert.All(k.Skip(4).Take(k.Count - 6), x => Assert.True(x > 0));
  }
}
}
