/*
 * Checks the grinding geometry against hand-derived numbers: point sequences of wheel edge
 * profiles, the section of a tilted wheel, the workpiece contour from non-circular grinding with a
 * centre-height error and its correction, thread profile distortion by the helix angle, and
 * profile grinding with a tool outline moved along a track. Private helpers build the inputs:
 * Angles makes evenly spaced angle lists, Grind builds a NumericalGrinding from a circular contour
 * and runs it, and Radius reads back the distance of one result point from the axis.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCGrinding;
using Nortabex.ToolCollection.TCMath;
using Xunit;

namespace ToolCollection.Tests
{
    public class TCGrindingTests
    {
        /// <summary>
        /// Compares X and Y only, to 9 decimals; Z is checked separately where it matters.
        /// </summary>
        private static void AssertPoint(double x, double y, Point3D p)
        {
            Assert.Equal(x, p.X, 9);
            Assert.Equal(y, p.Y, 9);
        }

        // Wheel edge profiles (GrphGrindingWheel draws them from the reference point upwards).

        [Fact]
        public void RadiusEdgeRunsFromRoundingOverFlankAndUndercut()
        {
            // Left side edge: the profile moves in −X from the reference point, so reference X 4
            // minus 2 gives the X of 2 in Pnt1.
            EdgeRadius edge = new EdgeRadius(2, 1, Edge.EdgeSide.Left, new Undercut(3, 0.5));
            Point3D reference = new Point3D(4, 0, 7);
            // Rounding top 2 outwards and 2 up, flank 1 up, step 0.5 in, undercut 3 - 0.5 up, back out.
            AssertPoint(2, 2, edge.Pnt1(reference));
            AssertPoint(2, 3, edge.Pnt2(reference));
            AssertPoint(2.5, 3, edge.Pnt3(reference));
            AssertPoint(2.5, 5.5, edge.Pnt4(reference));
            // From Pnt4 (2.5, 5.5) the undercut closes 0.5 out and 0.5 up, to (2, 6).
            AssertPoint(2, 6, edge.Pnt5(reference));
            // The reference Z of 7 is carried through unchanged.
            Assert.Equal(7, edge.Pnt5(reference).Z);
            // Height is the sum 2 + 1 + 3 = 6.
            Assert.Equal(2 + 1 + 3, edge.Height);
        }

        [Fact]
        public void RightCornerUndercutEndsOnQuarterArcOfRadiusDeep()
        {
            // On the right side "in" is −X: the 0.5 step takes corner X 10 to 9.5, the opposite
            // direction from the left-side edge above.
            EdgeCorner edge = new EdgeCorner(1.5, Edge.EdgeSide.Right, new Undercut(2, 0.5));
            Point3D corner = new Point3D(10, 0, 0);
            AssertPoint(10, 1.5, edge.Pnt1(corner));
            AssertPoint(9.5, 1.5, edge.Pnt2(corner));
            AssertPoint(9.5, 3, edge.Pnt3(corner));
            AssertPoint(10, 3.5, edge.Pnt4(corner));
            // The caller centres the arc Deep below Pnt4; Pnt3 must lie on it.
            Point3D end = edge.Pnt4(corner);
            Point3D start = edge.Pnt3(corner);
            // start (9.5, 3) to the arc centre (10, 3.5 − 0.5) = (10, 3) is exactly 0.5.
            Assert.Equal(0.5, Math.Sqrt(Math.Pow(start.X - end.X, 2) + Math.Pow(start.Y - (end.Y - 0.5), 2)), 9);
            // Height is corner 1.5 plus undercut 2.
            Assert.Equal(3.5, edge.Height);
        }

        [Fact]
        public void PlainCornerOfSizeZeroCollapsesToItsPoint()
        {
            // Size 0 and no undercut: every point equals the corner and Height is 0.
            EdgeCorner edge = new EdgeCorner(0, Edge.EdgeSide.Left);
            Point3D corner = new Point3D(3, 0, 0);
            foreach (Point3D p in new[] { edge.Pnt1(corner), edge.Pnt2(corner), edge.Pnt3(corner), edge.Pnt4(corner) })
                AssertPoint(3, 0, p);
            Assert.Equal(0, edge.Height);
        }

        [Fact]
        public void FacetteExtentAtOriginAndMissingFacette()
        {
            EdgeFacette right = new EdgeFacette(2, 1, 0, Edge.EdgeSide.Right);
            // GrphGrindingWheel subtracts Pnt1(origin).X to place the right facette.
            AssertPoint(2, 1, right.Pnt1(new Point3D()));
            AssertPoint(2, 1, right.Pnt2(new Point3D()));
            Assert.Equal(1, right.Height);
            EdgeFacette none = new EdgeFacette(0, 1, 0, Edge.EdgeSide.Left);
            // A facette of size 0 leaves Pnt1 on the reference point (5, 0) and adds no height.
            AssertPoint(5, 0, none.Pnt1(new Point3D(5, 0, 0)));
            Assert.Equal(0, none.Height);
        }

        // Section of a tilted wheel in the grinding plane.

        [Fact]
        public void StraightCylindricalWheelCutsACircle()
        {
            // Untilted cylinder: the section is a circle with both semi-axes half the 400
            // diameter, whatever the cut distance 12.
            NSGrindingWheel wheel = new NSGrindingWheel(400, 0, 0.3, true);
            wheel.CalculateGrindingWheelCutAt(12);
            Assert.Equal(200, wheel.WheelAxisA, 9);
            Assert.Equal(200, wheel.WheelAxisB, 9);
        }

        [Fact]
        public void TiltedCylinderCutsEllipseLongerAlongX()
        {
            NSGrindingWheel wheel = new NSGrindingWheel(400, 0.3, 0.2, true);
            wheel.CalculateGrindingWheelCutAt(5);
            // Tilt 0.3 stretches the X semi-axis to 200 / cos 0.3 ≈ 209.4 while Y stays 200.
            Assert.Equal(200 / Math.Cos(0.3), wheel.WheelAxisA, 9);
            Assert.Equal(200, wheel.WheelAxisB, 9);
        }

        [Fact]
        public void StraightConeShrinksWithDistance()
        {
            NSGrindingWheel wheel = new NSGrindingWheel(400, 0, 0.1, false);
            wheel.CalculateGrindingWheelCutAt(5);
            // With the last argument false the wheel narrows with distance: 200 − 5·tan 0.1 ≈
            // 199.50 on both axes.
            Assert.Equal(200 - 5 * Math.Tan(0.1), wheel.WheelAxisA, 9);
            Assert.Equal(200 - 5 * Math.Tan(0.1), wheel.WheelAxisB, 9);
        }

        // Non-circular grinding X(C) and the centre-height error.

        private static List<double> Angles(int count, double step)
        {
            // count angles from 0 in equal steps, e.g. 360 steps of 1° cover a full turn without
            // repeating 0.
            return Enumerable.Range(0, count).Select(i => i * step).ToList();
        }

        private static NumericalGrinding Grind(double a, double b, bool external, double h, List<double> liftC,
            double distance, List<double> angles, double radius, bool behind = false)
        {
            // The contour is a circle of the given radius sampled at the given angles; every lift
            // entry gets a 0 partner list of the same length.
            NumericalGrinding ng = new NumericalGrinding(a, b, external, behind, 0, h,
                liftC.Select(c => 0.0).ToList(), liftC, distance,
                angles.Select(c => radius * Math.Cos(c)).ToList(), angles.Select(c => radius * Math.Sin(c)).ToList());
            // Grind must run before WorkpieceX and WorkpieceY are read.
            ng.Grind();
            return ng;
        }

        private static double Radius(NumericalGrinding ng, int i)
        {
            // Distance of result point i from the workpiece axis at the origin.
            return Math.Sqrt(ng.WorkpieceX[i] * ng.WorkpieceX[i] + ng.WorkpieceY[i] * ng.WorkpieceY[i]);
        }

        [Fact]
        public void ConstantLiftGrindsCircleOfContourDistanceWhateverTheWheelSection()
        {
            List<double> c = Angles(360, Math.PI / 180);
            List<double> points = Angles(36, Math.PI / 18);
            // A circular 200 wheel and a 260 by 150 elliptic section both give radius 20, the
            // contour distance, not the contour radius 22.
            foreach (NumericalGrinding ng in new[] { Grind(200, 200, true, 0, c, 20, points, 22), Grind(260, 150, true, 0, c, 20, points, 22) })
            {
                // One result point per contour point.
                Assert.Equal(36, ng.WorkpieceX.Count);
                for (int i = 0; i < 36; i++)
                    Assert.Equal(20, Radius(ng, i), 9);
            }
        }

        [Fact]
        public void InternalGrindingOpensBoreToContourDistance()
        {
            // Internal grinding with a radius-5 wheel: the bore comes out at the contour distance
            // 20, not at 18.
            NumericalGrinding ng = Grind(5, 5, false, 0, Angles(360, Math.PI / 180), 20, Angles(36, Math.PI / 18), 18);
            for (int i = 0; i < 36; i++)
                Assert.Equal(20, Radius(ng, i), 9);
        }

        [Fact]
        public void CentreHeightErrorLeavesWheelFartherAway()
        {
            // Wheel radius 50, centre X 70 but 6 above the axis: the nearest wheel point lies at
            // sqrt(70² + 6²) - 50, in the direction atan(6/70).
            NumericalGrinding ng = Grind(50, 50, true, 6, new List<double> { 0 }, 20,
                new List<double> { Math.Atan2(6, 70) }, 22);
            // √4936 ≈ 70.257, so the raised wheel leaves radius 20.257 instead of the nominal 20.
            Assert.Equal(Math.Sqrt(4936) - 50, Radius(ng, 0), 9);
        }

        [Fact]
        public void CorrectionPutsPointSoThatRaisedWheelReachesIt()
        {
            CenterHeightErrorCorrection corr = new CenterHeightErrorCorrection(6, new List<double> { 10 }, new List<double> { 0 });
            // r = 10, h = 6: X = 8, turned back by atan(6/8): (8·0.8, -8·0.6).
            Assert.Equal(6.4, corr.CorrectedXValues[0], 9);
            Assert.Equal(-4.8, corr.CorrectedYValues[0], 9);
        }

        [Fact]
        public void CorrectedTrackGroundWithErrorGivesNominalRadius()
        {
            // For r = 70 and h = 6: X = √(4900 − 36) ≈ 69.742, turned back by atan(6/69.742) to
            // about (69.486, −5.978).
            CenterHeightErrorCorrection corr = new CenterHeightErrorCorrection(6, new List<double> { 70 }, new List<double> { 0 });
            double x = corr.CorrectedXValues[0];
            double y = corr.CorrectedYValues[0];
            // Lifts as the simulations derive them from the corrected track point.
            NumericalGrinding ng = Grind(50, 50, true, 6, new List<double> { Math.Atan2(y, x) },
                Math.Sqrt(x * x + y * y) - 50, new List<double> { 0 }, 22);
            Assert.Equal(20, Radius(ng, 0), 9);
            Assert.Equal(0, ng.WorkpieceY[0], 9);
        }

        // Thread-grinding distortion by the helix angle.

        private static readonly List<Point2D> Thread = new List<Point2D>
        {
            new Point2D(0, 0), new Point2D(5, 3), new Point2D(5, -3)
        };

        [Fact]
        public void NoHelixNoDistortion()
        {
            // Pitch 0 means no helix, so both distortions return the profile unchanged.
            List<Point2D> simple = new ThreadDistortion(Thread, 20, 0, 100, false).GetDistoredProfile();
            List<Point2D> advanced = new AdvancedThreadDistortion(Thread, 20, 0, 0.3, false).GetDistoredProfile();
            for (int i = 0; i < Thread.Count; i++)
            {
                Assert.Equal(Thread[i].X, simple[i].X, 9);
                Assert.Equal(Thread[i].Y, simple[i].Y, 9);
                Assert.Equal(Thread[i].X, advanced[i].X, 9);
                Assert.Equal(Thread[i].Y, advanced[i].Y, 9);
            }
        }

        [Fact]
        public void TiltedWheelSectionInAxialPlane()
        {
            // Core 20, pitch 2π: tan(helix) = 0.1. Wheel radius 50 on the root, axis at X = 50.
            List<Point2D> d = new ThreadDistortion(Thread, 20, 2 * Math.PI, 100, false).GetDistoredProfile();
            // The root point (0, 0) lies on the wheel radius and stays fixed.
            Assert.Equal(0, d[0].X, 9);
            Assert.Equal(0, d[0].Y, 9);
            // Point (5, 3): the axis distance shrinks to 50 − 5 = 45 and the sideways offset is
            // 3·0.1 = 0.3; Y grows by √(1 + 0.1²).
            Assert.Equal(50 - Math.Sqrt(45 * 45 - 0.3 * 0.3), d[1].X, 9);
            Assert.Equal(3 * Math.Sqrt(1.01), d[1].Y, 9);
            Assert.Equal(-3 * Math.Sqrt(1.01), d[2].Y, 9);
        }

        [Fact]
        public void AdvancedCirclesTouchProfileAlongFlankNormal()
        {
            // 20° is about 0.349 rad.
            double flank = Trigonometry.ConvertToRadians(20);
            AdvancedThreadDistortion a = new AdvancedThreadDistortion(Thread, 20, 2 * Math.PI, flank, false);
            List<Point2D> d = a.GetDistoredProfile();
            // Point 1 lies at radius 10 + 5 = 15: tan(helix) = 1/15, cos² = 225/226.
            Assert.Equal(3 * Math.Sqrt(226.0 / 225), d[1].Y, 9);
            // Point 0 sits on the core radius 10, where tan(helix) = 2π / (2π·10) = 0.1, giving
            // the factor 1 + 0.1² = 1.01.
            Assert.Equal(10 * 1.01 / Math.Sin(flank), a.WheelRadius[0], 9);
            for (int i = 0; i < d.Count; i++)
            {
                // The handler rebuilds each point as centre + radius·(sin f, -cos f).
                Assert.Equal(d[i].X, a.WheelRotationPoints[i].X + a.WheelRadius[i] * Math.Sin(flank), 9);
                Assert.Equal(d[i].Y, a.WheelRotationPoints[i].Y - a.WheelRadius[i] * Math.Cos(flank), 9);
            }
        }

        // Profile grinding with a tool outline moved along the TCP track.

        [Fact]
        public void WheelDippedBelowFlatProfileCutsToItsCircle()
        {
            // Full circle of radius 5 centred at (0, 5); each profile point has normal (0, 1) and
            // the single track point (0, −0.1) lowers the tool by 0.1.
            List<Geometrie> tool = new List<Geometrie> { new Arc(0, 5, 5, 0, 2 * Math.PI) };
            List<Point2D> raw = new List<Point2D> { new Point2D(0, 0), new Point2D(0.5, 0), new Point2D(3, 0) };
            List<Point2D> up = raw.Select(p => new Point2D(0, 1)).ToList();
            NumericalProfileGrinding g = new NumericalProfileGrinding(raw, up, 2,
                new List<Point2D> { new Point2D(0, -0.1) }, tool, new Point2D(0, 0));
            // At x = 0 the circle bottom is 5 − 5 − 0.1 = −0.1.
            Assert.Equal(-0.1, g.GrindedProfile[0].Y, 9);
            // At x = 0.5 the lower circle is 4.9 − √(25 − 0.25) ≈ −0.075.
            Assert.Equal(4.9 - Math.Sqrt(24.75), g.GrindedProfile[1].Y, 9);
            Assert.Equal(0.5, g.GrindedProfile[1].X, 9);
            // At x = 3 the circle is at 4.9 − 4 = 0.9, above the profile, so the point stays at 0.
            Assert.Equal(0, g.GrindedProfile[2].Y, 9);
        }

        [Fact]
        public void OnlyTheArcSweepAndLinesWithinReachCut()
        {
            // Upper half arc only: the line x = 0.5 crosses it above the profile, so nothing is cut;
            // a line segment 0.2 below the profile cuts where it spans.
            List<Geometrie> tool = new List<Geometrie> { new Arc(0, 5, 5, 0, Math.PI), new Line(1, -0.2, 4, -0.2) };
            List<Point2D> raw = new List<Point2D> { new Point2D(0.5, 0), new Point2D(2, 0) };
            List<Point2D> up = raw.Select(p => new Point2D(0, 1)).ToList();
            NumericalProfileGrinding g = new NumericalProfileGrinding(raw, up, 2,
                new List<Point2D> { new Point2D(0, -0.1) }, tool, new Point2D(0, 0));
            Assert.Equal(0, g.GrindedProfile[0].Y, 9);
            // The line at y = −0.2, lowered by 0.1, spans x = 2 and cuts it to −0.3.
            Assert.Equal(-0.3, g.GrindedProfile[1].Y, 9);
        }
    }
}
