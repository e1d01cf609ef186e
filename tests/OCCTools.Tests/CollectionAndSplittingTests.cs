/*
 * Tests the 2D contour helpers of GeomAdaptorToolCollection, Comparison, SplitToPoints and
 * gpToolCollection on lines, arcs, splines and an ellipse from the shared input builders. Most
 * tests use the shared Gatc. The first test builds its own instances with the ZX orientation. At
 * checks points to six decimals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BRepAdaptor;
using BRepBuilderAPI;
using Geom;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using Xunit;
using static OCCTools.Tests.ContourInput;

namespace OCCTools.Tests
{
    // Collections, closed-contour check and splitting.
    public class CollectionAndSplittingTests
    {
        /// <summary>
        /// Shared by the tests through a static field and built with the parameterless constructor.
        /// </summary>
        static readonly GeomAdaptorToolCollection Gatc = new GeomAdaptorToolCollection();
        /// <summary>
        /// Compares only X and Y. Z is never checked, which fits the XY inputs.
        /// </summary>
        static void At(double x, double y, gp_Pnt p) { Assert.Equal(x, p.X(), 6); Assert.Equal(y, p.Y(), 6); }

        /// <summary>
        /// The arguments are (x, z) pairs on the plane y = 0, so the edge lies in the ZX plane.
        /// </summary>
        static GeomAdaptor_Curve LineZX(double x1, double z1, double x2, double z2) =>
            new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(x1, 0, z1), new gp_Pnt(x2, 0, z2)).Edge()).Curve();

        /// <summary>
        /// The normal is +Y, so the circle lies in the ZX plane.
        /// </summary>
        static GeomAdaptor_Curve CircleZX(double r) =>
            new GeomAdaptor_Curve(new Geom_Circle(new gp_Ax2(new gp_Pnt(0, 0, 0), new gp_Dir(0, 1, 0)), r), 0, 2 * Math.PI);

        [Fact]
        public void PlaneGivenToConstructorsIsUsed()
        {
            // A 10 x 10 square in ZX. Every y is 0, so its XY projection collapses onto the X
            // axis, and the verdict depends on the plane given to the constructor.
            var square = new List<GeomAdaptor_Curve> { LineZX(0, 0, 10, 0), LineZX(10, 0, 10, 10), LineZX(10, 10, 0, 10), LineZX(0, 10, 0, 0) };
            Assert.False(new GeomAdaptorToolCollection(Settings.DrawingPlaneOrientation.ZX).SelfIntersection2D(square));
            Assert.False(new GeomAdaptorToolCollection(1e-6, 1e-4, Settings.DrawingPlaneOrientation.ZX).SelfIntersection2D(square));
            // The circles are concentric with radii 10 and 10.1, so each sampled error in ZX is
            // the radial gap 0.1.
            var cmp = new Comparison(CircleZX(10), CircleZX(10.1), Settings.DrawingPlaneOrientation.ZX, 8);
            Assert.NotEmpty(cmp.Errors);
            Assert.All(cmp.Errors, e => Assert.Equal(0.1, e, 6));
        }

        [Fact]
        public void ExtremesTakeArcsInTheirTurnAndSplinesAcrossX()
        {
            // The slot reaches x = ±10 only at its half circle apexes, not at any line end.
            Gatc.GetXMaxMinPoint(Slot(), out gp_Pnt min, out gp_Pnt max);
            At(-10, 0, min); At(10, 0, max);
            // The arc runs from -10° to 190° and passes 90°. The Y maximum is therefore the inner
            // apex (0,5), while both ends lie near y = -0.87.
            Gatc.GetYMaxMinPoint(new List<GeomAdaptor_Curve> { Arc(0, 0, 5, -10, 190) }, out min, out max);
            At(0, 5, max);
            Gatc.GetXMaxMinPoint(new List<GeomAdaptor_Curve> { NCGenerationInput.Spline(0, 0, 5, 5, 0, 10) }, out min, out max);
            At(5, 5, max);
        }

        [Fact]
        public void ShapesBetweenWithoutCrossingAtXMaxRunToTheEnd()
        {
            // The contour's largest x is 15, so the limit 100 is never crossed. The slice starts
            // at x = 5 and keeps all three elements up to the end (15,10).
            var between = Gatc.GetShapesBetween(Open(), 5, 100);
            Assert.Equal(3, between.Count);
            At(5, 0, between[0].Value(between[0].FirstParameter()));
            At(15, 10, between[2].Value(between[2].LastParameter()));
        }

        [Fact]
        public void ContourClosedReportsTheOpenEnds()
        {
            var slot = Slot();
            // Dropping the top line leaves two open ends at its former endpoints.
            slot.RemoveAt(2);
            var failures = new List<gp_Pnt>();
            Assert.False(Gatc.ContourClosed(slot, TypeOfContour.Closed, ref failures));
            Assert.Equal(2, failures.Count);
            At(-5, 5, failures[0]); At(5, 5, failures[1]);
        }

        [Fact]
        public void SplineSplitsKeepTheirAngleAndWidth()
        {
            // c, s and h are cos 22.5°, sin 22.5° and cos 45°, so the spline passes through five
            // points on the unit quarter circle.
            double c = Math.Cos(Math.PI / 8), s = Math.Sin(Math.PI / 8), h = Math.Sqrt(0.5);
            var tangents = new List<gp_Vec>();
            var shapes = new List<TopoDS.TopoDS_Shape>();
            Gatc.SplitSplineToPoints_Angle(NCGenerationInput.Spline(1, 0, c, s, h, h, s, c, 0, 1), 0.1, ref tangents, ref shapes);
            for (int i = 1; i < tangents.Count; i++) Assert.True(tangents[i - 1].Angle(tangents[i]) <= 0.1);
            // No gap between neighbours exceeds 1, with a 1e-9 margin for rounding.
            var points = new SplitToPoints(ContourInput.Spline(), 0.001, 1).Points;
            for (int i = 1; i < points.Count; i++) Assert.True(points[i - 1].Distance(points[i]) <= 1 + 1e-9);
        }

        [Fact]
        public void RemoveEqualPointsAlsoAtTheEnd()
        {
            // Repeats at the start (0,0) and at the end (2,0) are both dropped, which leaves three
            // points.
            Assert.Equal(3, new gpToolCollection().RemoveEqualPoints(Points(0, 0, 0, 0, 1, 0, 2, 0, 2, 0)).Count);
        }

        [Fact]
        public void SplitToPointsKeepsTheEndOfAnEllipse()
        {
            // A quarter ellipse with semi-axes 4 and 2, running from (4,0) to (0,2).
            var ellipse = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Elips(new gp_Ax2(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), 4, 2), 0, Math.PI / 2).Edge()).Curve();
            var points = new SplitToPoints(ellipse, 0.01, 1).Points;
            // The quarter's arc length is not a whole multiple of 1, yet the last point must be
            // the exact end.
            At(0, 2, points[points.Count - 1]);
        }
    }
}
