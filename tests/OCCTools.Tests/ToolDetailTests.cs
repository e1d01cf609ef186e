/*
 * Checks single tools on small inputs: Contact on touching arcs, the text that ExportContourData
 * writes, the sense OffsetCurve uses, RoundSpline chaining, PurgeProfile clipping and Scaling of a
 * trimmed spline. Inputs come from ContourInput (A) and GrindingInput (B), and geometric checks go
 * through Near.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Diagnostic;
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;
using Xunit;
using A = OCCTools.Tests.ContourInput;
using B = OCCTools.Tests.GrindingInput;

namespace OCCTools.Tests
{
    // Contact, contour export, offset, spline rounding, purge and scaling details.
    public class ToolDetailTests
    {
        [Fact]
        public void ContactFindsArcsTouchingFromInsideInBothOrders()
        {
            var big = A.Arc(0, 0, 10, -90, 90);
            // The radius-4 arc about (6,0) ends at 6 + 4 = 10, so it touches the radius-10 arc
            // from inside at (10,0).
            var small = A.Arc(6, 0, 4, -90, 90);
            var ct = new Contact();
            // Both argument orders are tried. Parameter1 belongs to the first curve and Parameter2
            // to the second, and each holds exactly one value.
            foreach (var pair in new[] { new[] { big, small }, new[] { small, big } })
            {
                Assert.True(ct.GetContact(pair[0], pair[1]));
                Near.Pnt(10, 0, pair[0].Value(ct.Parameter1.Single()));
                Near.Pnt(10, 0, pair[1].Value(ct.Parameter2.Single()));
            }
        }

        [Fact]
        public void ExportContourDataWritesPositiveArcLengths()
        {
            string path = Path.GetTempFileName();
            new ExportContourData(A.Slot()).SaveContourDatas(path);
            string text = File.ReadAllText(path);
            File.Delete(path);
            // Each half circle of radius 5 has length 5π ≈ 15.70796. Splitting on the marker and
            // subtracting one counts its occurrences, so both arcs must be written with a positive
            // length.
            Assert.Equal(2, text.Split(new[] { ";;Length;15.70796" }, StringSplitOptions.None).Length - 1);
        }

        [Fact]
        public void OffsetCurveJudgesTheArcSenseAboutTheGivenDirection()
        {
            // Quarter circles r5 in the ZX plane, clockwise and counter-clockwise about +Y.
            Func<double, GeomAdaptor_Curve> arc = y => new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(
                new gp_Circ(new gp_Ax2(new gp_Pnt(), new gp_Dir(0, y, 0)), 5), 0, Math.PI / 2).Edge()).Curve();
            // With offset 2 about +Y, the arc whose normal is -Y shrinks to radius 3 and the one
            // with normal +Y grows to 7.
            var oc = new OffsetCurve(2, new gp_Vec(0, 1, 0));
            Near.Val(3, oc.GetOffsetCurve(arc(-1)).Circle().Radius());
            Near.Val(7, oc.GetOffsetCurve(arc(1)).Circle().Radius());
        }

        [Fact]
        public void RoundedSplineChainsHeadToTail()
        {
            // A spline with a bump between x = 5 and 7, rounded with 3, gives three curves joined
            // end to start.
            var rs = new RoundSpline(3, B.Spline(0, 0, 5, 0, 6, 1, 7, 0, 12, 0));
            Assert.Equal(3, rs.RoundedSplineCurves.Count);
            Near.Joined(rs.RoundedSplineCurves);
            // An open spline whose start already bends inside the circle begins with an arc at its first point.
            var bent = new RoundSpline(3, B.Spline(0, 0, 2, -1, 3, -3, 2, -5, 0, -6)).RoundedSplineCurves;
            Assert.True(Near.Circle(bent[0]));
            Near.Pnt(0, 0, B.Start(bent[0]));
            Near.Joined(bent);
        }

        [Fact]
        public void PurgePassWithoutToolOffsetCrossingStaysHorizontal()
        {
            var tool = new ProfilingTool(B.DresserTip(), new List<GeomAdaptor_Curve>(), B.P(0, 1), true);
            // The wheel line lies at y = -6, the workpiece line rises from (0,0) to (40,10), and
            // the tool is the dresser tip with TCP (0,1).
            var pg = new PurgeProfile(PurgeProfile.PurgeType.GrindingWheel, new List<GeomAdaptor_Curve> { B.Line(0, -6, 40, -6) },
                new List<GeomAdaptor_Curve> { B.Line(0, 0, 40, 10) }, tool, 30);
            var lowest = pg.m_PurgeLines[0].Last();
            Near.Pnt(0, -6, B.Start(lowest));
            // The lowest purge line stays at y = -6 and stops at x = 22 instead of running to 40.
            Near.Pnt(22, -6, B.End(lowest));
        }

        [Fact]
        public void ScaledTrimmedSplineKeepsItsTrimmedEnd()
        {
            // The line through the origin and the trimmed end also crosses the spline behind the origin.
            var s = B.Spline(-10, 0, 0, -10, 10, 0, 0, 10);
            // Trimming 2 off the parameter range moves the end inside the spline. Scaling by 3
            // must map that end to three times its coordinates.
            var t = new GeomAdaptor_Curve(s.BSpline(), s.FirstParameter(), s.LastParameter() - 2);
            gp_Pnt e = B.End(t);
            Near.Pnt(3 * e.X(), 3 * e.Y(), B.End(new Scaling(new List<GeomAdaptor_Curve> { t }, 3).ScaledCurves[0]));
        }
    }
}
