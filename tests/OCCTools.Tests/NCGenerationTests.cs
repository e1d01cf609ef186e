/*
 * xUnit tests that drive the NC generation, verifier and graphic classes with the XY curves and
 * shapes built by NCGenerationInput, then compare the results as short text. Curves are compared
 * as "type start-end" strings from Describe, and NC programs as arrays of blocks from Blocks.
 * Verifiers are always used in the same order: construct, call Verify, then read Error, NCCurves
 * and TCPTrackCurves. Generated NCCurveLists go into the program generators, whose blocks show how
 * each control scales axes, numbers blocks and marks arcs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using BRepCheck;
using GeomAdaptor;
using gp;
using Nortabex.OCCTools.Graphic;
using Nortabex.OCCTools.NCGeneration;
using Nortabex.ToolCollection.TCGrinding;
using TopAbs;
using TopoDS;
using Xunit;
using static OCCTools.Tests.NCGenerationInput;

namespace OCCTools.Tests
{
    // NC curve list and its XML.
    public class NCCurveListTests
    {
        [Fact]
        public void ListKeepsLinesAndArcsSplitsSplinesAndRoundTripsThroughXml()
        {
            // The arc starts at (10,0), angle 270 on radius 5 around (10,5), and ends at (15,5);
            // the spline from 15,5 over 20,8 to 25,5 has to become at least two lines for Count to
            // exceed 3.
            var list = new NCCurveList(new List<GeomAdaptor_Curve> { Line(0, 0, 10, 0), Arc(10, 5, 5, 270, 360), Spline(15, 5, 20, 8, 25, 5) }, 200, true);
            Assert.Equal(new[] { "Profile 200 L 0,0-10,0", "Profile 200 C 10,0-15,5" }, Describe(list).Take(2));
            Assert.True(list.Count > 3);
            // Only the first two curves were lines or arcs, so every curve from index 2 on comes
            // from the spline and has to be a line.
            Assert.All(list.Curves.Skip(2), c => Assert.Equal(GeomAbs.GeomAbs_CurveType.GeomAbs_Line, c.GetCurveType()));
            // The pieces of the spline must keep its ends: the first starts at 15,5 and the last
            // curve ends at 25,5.
            Assert.Equal("15,5", Xy(list[2].Curve.Value(list[2].Curve.FirstParameter())));
            Assert.Equal("25,5", Xy(list[list.Count - 1].Curve.Value(list[list.Count - 1].Curve.LastParameter())));

            // Changing a type and a line index before writing checks that WriteXml stores both
            // fields and that ReadXml restores them.
            list[0].Type = NCCurveType.DiveIn;
            list[1].NCLineIndex = 7;
            var sw = new StringWriter();
            using (var w = new XmlTextWriter(sw)) list.WriteXml(w);
            var doc = new XmlDocument();
            doc.LoadXml(sw.ToString());
            var read = new NCCurveList();
            // ReadXml reads from the document element, so the list is loaded from the root that
            // WriteXml wrote.
            read.ReadXml(doc.DocumentElement);

            Assert.Equal(Describe(list), Describe(read));
            Assert.Equal(NCCurveType.DiveIn, read[0].Type);
            Assert.Equal(7, read[1].NCLineIndex);
            // The constructor got true as its third argument, and after the round trip this shows
            // up as NeedsToolRadiusCompensation.
            Assert.True(read[1].NeedsToolRadiusCompensation);
            // GenerateXmlCurves must report -1 as NCLineIndex even for the list whose second curve
            // was given 7 above, and for a second list built with other feed and flag.
            Assert.All(new NCCurveList(list.Curves, 1, false).GenerateXmlCurves().Concat(list.GenerateXmlCurves()), c => Assert.Equal(-1, c.NCLineIndex));
        }

        [Fact]
        public void ChangeDirectionReversesOrderAndCurvesKeepsTypesAndResetsLineIndex()
        {
            var list = new NCCurveList();
            // The line is added with its own type Safety, feed 5 and line index 3, so the test can
            // check that all three follow the curve through the reversal.
            list.Add(new NCCurve(Line(0, 0, 10, 0), 5, false, NCCurveType.Safety) { NCLineIndex = 3 });
            list.AddRange(new List<GeomAdaptor_Curve> { Arc(10, 5, 5, 270, 360) }, 6, true);
            list.ChangeDirection();
            // After ChangeDirection the arc runs 15,5 to 10,0 and comes first, and the line runs
            // 10,0 to 0,0; each curve keeps its type and feed.
            Assert.Equal(new[] { "Profile 6 C 15,5-10,0", "Safety 5 L 10,0-0,0" }, Describe(list));
            Assert.All(list.Curves.Select((c, i) => list[i].NCLineIndex), i => Assert.Equal(-1, i));
        }

        [Fact]
        public void XmlOfAnotherNameIsIgnoredAndAnUnknownTypeThrows()
        {
            var list = new NCCurveList(new List<GeomAdaptor_Curve> { Line(0, 0, 1, 0) }, 1, false);
            var doc = new XmlDocument();
            // The root element is not the one ReadXml expects, so the list keeps its one curve
            // with feed 1 and the child NCCurve is not read.
            doc.LoadXml("<Other><NCCurve Feed=\"2\" /></Other>");
            list.ReadXml(doc.DocumentElement);
            Assert.Equal(1, list.Count);
            Assert.Equal(1, list[0].Feed);

            // "Sideways" is not a name of NCCurveType, and the test expects reading it to throw
            // ArgumentException.
            doc.LoadXml("<NCCurve Feed=\"2\" Type=\"Sideways\" />");
            Assert.Throws<ArgumentException>(() => new NCCurve().ReadXml(doc.DocumentElement));
        }
    }

    // Verify and rearrange a non-circular contour.
    public class OORVerifierTests
    {
        /// <summary>
        /// Slot spans x -15 to 15 and y -5 to 5 around the origin; the verifier gets 8 and true for
        /// external grinding, and only the rotation and the control vary between tests.
        /// </summary>
        static OORVerifier Verified(bool rotationCcw, ControlUnitType control = ControlUnitType.Heidenhain)
        {
            var v = new OORVerifier(8, true, false, rotationCcw, control, false, Slot());
            v.Verify();
            return v;
        }

        [Fact]
        public void SlotIsRearrangedToStartWhereItsTangentIsPerpendicularToXAndRunsWithTheRotation()
        {
            var rotationCw = Verified(false);
            var rotationCcw = Verified(true);
            Assert.Equal(VerifierBase.VerifierError.NoError, rotationCw.Error);
            Assert.Equal(VerifierBase.VerifierError.NoError, rotationCcw.Error);
            var forward = Describe(rotationCcw.NCCurves);
            Assert.Equal(5, forward.Count);
            Assert.All(forward, c => Assert.StartsWith("Profile 0 ", c));
            // Substring(10) strips the "Profile 0 " prefix. The first curve starts at (15,0), the
            // right apex of the slot where the tangent is vertical, and runs as a quarter arc to
            // either 10,5 or 10,-5. Splitting that half circle at its apex is why the 4 slot
            // curves become 5.
            Assert.Contains(forward[0].Substring(10), new[] { "C 15,0-10,5", "C 15,0-10,-5" });
            // The check matches an end point of 15,0 after the '-' separator, so the rearranged
            // loop closes where it starts.
            Assert.EndsWith("-15,0", forward[4]);
            // The other rotation direction runs the same start point the other way round.
            var backward = Describe(rotationCw.NCCurves);
            Assert.StartsWith("Profile 0 C 15,0-", backward[0]);
            // Both rotations start at 15,0 but their first arcs must go to different ends, one up
            // and one down.
            Assert.NotEqual(forward[0], backward[0]);
            // The wheel-centre track has one curve for each NC curve.
            Assert.Equal(5, rotationCw.TCPTrackCurves.Count);

            // Fanuc splits each half circle into two quarter arcs.
            var fanuc = Verified(true, ControlUnitType.Fanuc);
            Assert.Equal(VerifierBase.VerifierError.NoError, fanuc.Error);
            // The result is 6 curves: the two lines plus four quarter arcs. The two quarter arcs
            // of the left half circle meet at -15,0, so exactly two descriptions contain that
            // point.
            Assert.Equal(6, fanuc.NCCurves.Count);
            Assert.Equal(2, Describe(fanuc.NCCurves.Curves).Count(c => c.Contains("-15,0-") || c.EndsWith("--15,0")));

            // NCGVerifier takes its own ControlUnit enum; with the same arguments as the clockwise
            // OORVerifier it has to give the same rearranged curves.
            var legacy = new NCGVerifier(8, true, false, false, NCGVerifier.ControlUnit.Heidenhain, false, Slot());
            legacy.Verify();
            Assert.Equal(NCGVerifier.NCGVerifierError.NoError, legacy.Error);
            Assert.Equal(Describe(rotationCw.NCCurves.Curves), Describe(legacy.VerifiedRearrangedContour));
        }

        [Fact]
        public void ExternalWheelCentreTrackLiesOutsideTheContour()
        {
            foreach (var rotationCcw in new[] { false, true })
            {
                var track = Verified(rotationCcw).TCPTrackCurves;
                // With a wheel of 8 the offset is 4: the track starts at 19,0, 4 beyond the slot
                // apex at 15,0. Each track arc has radius 5 + 4 = 9 for both rotations.
                Assert.Equal("19,0", Xy(track[0].Value(track[0].FirstParameter())));
                Assert.All(track.Where(c => c.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle), c => Assert.Equal(9, c.Circle().Radius(), 6));
            }
        }

        public static IEnumerable<object[]> BadContours()
        {
            yield return new object[] { new List<GeomAdaptor_Curve>(), true, VerifierBase.VerifierError.NoElements };
            // The lines start at x = -8 and 8 instead of -10 and 10, which leaves gaps of 2 next
            // to the arc ends (-10,-5) and (10,5).
            yield return new object[] { new List<GeomAdaptor_Curve> { Line(-8, -5, 10, -5), Arc(10, 0, 5, -90, 90), Line(8, 5, -10, 5), Arc(-10, 0, 5, 90, 270) }, true, VerifierBase.VerifierError.ContourNotClosed };
            // The rectangle covers only x 20 to 30, so the rotation centre at the origin lies
            // outside it; this case also grinds internally.
            yield return new object[] { Rectangle(20, -5, 30, 5), false, VerifierBase.VerifierError.RotationCenterOutsideOfContour };
            // The first and third lines cross at the origin, so the loop intersects itself.
            yield return new object[] { new List<GeomAdaptor_Curve> { Line(-10, -10, 10, 10), Line(10, 10, 10, -10), Line(10, -10, -10, 10), Line(-10, 10, -10, -10) }, true, VerifierBase.VerifierError.Selfintersection };
            // The contour is an L shape whose corner at (0,0) points inward, which an external
            // wheel cannot reach.
            yield return new object[] { new List<GeomAdaptor_Curve> { Line(-10, -10, 10, -10), Line(10, -10, 10, 10), Line(10, 10, 0, 10), Line(0, 10, 0, 0), Line(0, 0, -10, 0), Line(-10, 0, -10, -10) }, true, VerifierBase.VerifierError.InnerCorners };
        }

        [Theory]
        [MemberData(nameof(BadContours))]
        public void BadContoursAreRefusedWithTheirError(List<GeomAdaptor_Curve> contour, bool external, VerifierBase.VerifierError error)
        {
            var v = new OORVerifier(8, external, false, true, ControlUnitType.Heidenhain, false, contour);
            v.Verify();
            Assert.Equal(error, v.Error);
            var legacy = new NCGVerifier(8, external, false, true, NCGVerifier.ControlUnit.Heidenhain, false, contour);
            legacy.Verify();
            // The two verifiers have separate error enums, so they are compared by their names.
            Assert.Equal(error.ToString(), legacy.Error.ToString());
        }
    }

    // Profile-wheel verifier and its NC programs.
    public class ProfileWheelTests
    {
        static ProfileWheelVerifier Verified(List<GeomAdaptor_Curve> profile, Nortabex.OCCTools.Profiling.ProfilingTool dresser = null)
        {
            // The profile wheel tests always pass 0 as first argument, -30 as the safety level in
            // y, and 100 as the feed that shows up on DiveIn and Profile curves.
            var v = new ProfileWheelVerifier(0, true, -30, true, true, 100, profile, dresser ?? Dresser(), ControlUnitType.Heidenhain);
            v.Verify();
            return v;
        }

        [Fact]
        public void DresserTrackRunsFromSafetyAlongTheProfileAndBack()
        {
            var v = Verified(Profile());
            Assert.Equal(VerifierBase.VerifierError.NoError, v.Error);
            // The dresser TCP runs along the straight parts at y = 10 and 16, but its centre lies
            // 1 below. So the concave arc of radius 3 around (4,13) becomes radius 4 around
            // (4,14), ending at 8,14. The convex arc becomes radius 2 around (10,14). Safety and
            // LiftUp carry feed -1.
            Assert.Equal(new[] { "Safety -1 L 20,-30-0,-30", "DiveIn 100 L 0,-30-0,10", "Profile 100 L 0,10-4,10", "Profile 100 C 4,10-8,14",
                "Profile 100 C 8,14-10,16", "Profile 100 L 10,16-20,16", "LiftUp -1 L 20,16-20,-30" }, Describe(v.NCCurves));
        }

        [Fact]
        public void HeidenhainAndFanucDressingProgramsWriteEachCurveAsABlock()
        {
            var v = Verified(Profile());
            // X is the track's y and Z is its x, so the safety end 0,-30 becomes Z0 X-30. The
            // concave arc is written G03 R4 and the convex one G02 R2. The LiftUp curve is written
            // as two single-axis moves.
            Assert.Equal(new[] { "% P  G71*", "N10 M120 LA10*", "N20 G90*", "N30 G00 Z0.000 X-30.000*", "N40 G00 Z0.000 X10.000*", "N50 G01 Z4.000 X10.000 F100*",
                "N60 G03 Z8.000 X14.000 R4.000*", "N70 G02 Z10.000 X16.000 R2.000*", "N80 G01 Z20.000 X16.000*", "N90 G00 X-30.000*", "N100 G00 Z20.000*", "N99999999 %P  G71*" },
                Blocks(new NCProfileWheelHeidenhain("P", v.NCCurves, true, false) { DecimalPlaces = 3 }.CreateNcCode()));
            var fanuc = new NCProfileWheelFanuc("P", v.NCCurves, true, false, true) { DecimalPlaces = 3 };
            // Here X is -2 times the track's y (-30 gives 60, 10 gives -20, 16 gives -32) and Z is
            // -x. Negating both axes is a half turn, so the arcs keep G03 and G02. Feed and
            // discharge use the variables #136, #140 and #141.
            Assert.Equal(new[] { "%", "<P>", "N100 (-)", "N110 G90", "N120 G00 Z0.000 X60.000", "N130 G00 Z0.000 X-20.000", "N140 G01 Z-4.000 X-20.000 F#136",
                "N150 G03 Z-8.000 X-28.000 R4.000", "N160 G02 Z-10.000 X-32.000 R2.000", "N170 G01 Z-20.000 X-32.000", "N180 G00 X[#140*2]", "N190 G00 Z#141", "N200 M99", "%" },
                Blocks(fanuc.CreateNcCode()));
            Assert.False(fanuc.ErrorOccured);
            // A list that ends with the profile still gets the discharge blocks.
            v.NCCurves.RemoveAt(v.NCCurves.Count - 1);
            // Removing the LiftUp curve leaves the list ending on a Profile curve.
            Assert.Contains("N180 G00 X[#140*2]", Blocks(new NCProfileWheelFanuc("P", v.NCCurves, true, false, true) { DecimalPlaces = 3 }.CreateNcCode()));
        }

        [Fact]
        public void CuttingDiameterOffsetsTheTrackAndLeavesTheRadiusToTheControl()
        {
            // With 2 as first argument the track lies 1 above the profile, at y = 11 and 17. The
            // arcs keep the profile radius 3, and a RadiusCorrection line of length 1 leads from x
            // = -1 onto the start.
            var v = new ProfileWheelVerifier(2, true, -30, true, true, 100, Profile(), Dresser(), ControlUnitType.Heidenhain);
            v.Verify();
            Assert.Equal(VerifierBase.VerifierError.NoError, v.Error);
            Assert.Equal(new[] { "Safety -1 L 20,-30--1,-30", "DiveIn 100 L -1,-30--1,11", "RadiusCorrection 100 L -1,11-0,11", "Profile 100 L 0,11-4,11",
                "Profile 100 C 4,11-7,14", "Profile 100 C 7,14-10,17", "Profile 100 L 10,17-20,17", "LiftUp -1 L 20,17-20,-30" }, Describe(v.NCCurves));
            // Skip(5) starts at the G42 block that hands the compensation to the control; the arc
            // is written with R3.00 rather than an offset radius.
            Assert.Equal(new[] { "N50 G42*", "N60 G00 Z0.00 X11.00*", "N70 G01 Z4.00 X11.00 F100*", "N80 G03 Z7.00 X14.00 R3.00*" },
                Blocks(new NCProfileWheelHeidenhain("P", v.NCCurves, true, false) { DecimalPlaces = 2 }.CreateNcCode()).Skip(5).Take(4));
            // From right to left, a vertical right end is approached from one radius above it.
            var profile = Profile();
            // The added line ends the profile with a vertical piece at x = 20, which the reversed
            // run meets first.
            profile.Add(Line(20, 16, 20, 30));
            var back = new ProfileWheelVerifier(2, true, -30, false, true, 100, profile, Dresser(), ControlUnitType.Heidenhain);
            back.Verify();
            // With the fourth argument false the run starts at the right end. The vertical piece
            // lies at 20,17 to 20,31 on the track, and the RadiusCorrection line comes down from
            // 20,32 to 20,31.
            Assert.Equal("RadiusCorrection 100 L 20,32-20,31", Describe(back.NCCurves)[1]);
        }

        [Fact]
        public void RelativeProgramWithRadiusCorrectionWrapsTheProfileInG91AndG40()
        {
            var list = new NCCurveList();
            list.Add(new NCCurve(Line(0, -30, 0, 10), -1, false, NCCurveType.Safety));
            list.Add(new NCCurve(Line(-1, 10, 0, 10), 100, true, NCCurveType.RadiusCorrection));
            list.Add(new NCCurve(Line(0, 10, 4, 10), 100, true));
            list.Add(new NCCurve(Line(4, 10, 4, -30), -1, false, NCCurveType.LiftUp));
            var blocks = Blocks(new NCProfileWheelHeidenhain("P", list, false, true) { DecimalPlaces = 1 }.CreateNcCode());
            // With the last two constructor flags swapped, the correction block is G41. The single
            // profile curve is written relative between G91 and G90, so 0,10 to 4,10 becomes Z4.0
            // X0.0. G40 ends the correction after it.
            Assert.Equal(new[] { "N40 G41*", "N50 G00 Z0.0 X10.0*", "N60 G91*", "N70 G01 Z4.0 X0.0 F100*", "N80 G90*", "N90 G40*" }, blocks.Skip(4).Take(6));
            list.Add(new NCCurve(Spline(0, 0, 1, 1, 2, 0), 100, false));
            // The insert copies the spline to index 3, between the profile line and LiftUp, so a
            // spline now lies within the profile part for both generators.
            list.Insert(3, list[4]);
            Assert.Throws<NotSupportedException>(() => new NCProfileWheelHeidenhain("P", list, true, false).CreateNcCode());
            Assert.Throws<NotSupportedException>(() => new NCProfileWheelFanuc("P", list, true, false, false).CreateNcCode());
        }

        public static IEnumerable<object[]> BadProfiles()
        {
            yield return new object[] { new List<GeomAdaptor_Curve>(), VerifierBase.VerifierError.NoElements };
            // A spline in the profile is refused as an invalid element.
            yield return new object[] { new List<GeomAdaptor_Curve> { Line(0, 0, 5, 0), Spline(5, 0, 6, 1, 7, 0) }, VerifierBase.VerifierError.InvalidElements };
            // The first line ends at x = 4 and the second starts at x = 5.
            yield return new object[] { new List<GeomAdaptor_Curve> { Line(0, 10, 4, 10), Line(5, 10, 9, 10) }, VerifierBase.VerifierError.ContourNotClosed };
            // The profile starts with a half circle, not a line.
            yield return new object[] { new List<GeomAdaptor_Curve> { Arc(3, 10, 3, 180, 0, false), Line(6, 10, 9, 10) }, VerifierBase.VerifierError.StartOrEndElementNotALine };
            // The first line rises from y = 10 to 12, so it is neither horizontal nor vertical.
            yield return new object[] { new List<GeomAdaptor_Curve> { Line(0, 10, 4, 12), Line(4, 12, 9, 12) }, VerifierBase.VerifierError.NoHorizontalOrVerticalStartOrEnd };
        }

        [Theory]
        [MemberData(nameof(BadProfiles))]
        public void BadProfilesAreRefusedWithTheirError(List<GeomAdaptor_Curve> profile, VerifierBase.VerifierError error)
        {
            Assert.Equal(error, Verified(profile).Error);
        }

        [Fact]
        public void DresserOnTheWrongSideAbortsTheTrack()
        {
            // Dresser(true) sets the last ProfilingTool argument to true, while the default
            // dresser passes false; the test expects the track computation to abort.
            Assert.Equal(VerifierBase.VerifierError.TCPTrackAbort_Other, Verified(Profile(), Dresser(true)).Error);
        }
    }

    // Workpiece verifiers and their NC programs.
    public class WorkpieceProfileTests
    {
        static WorkpieceProfileVerifierLoop Loop(double safety = 30, double prePosition = 20, bool external = true)
        {
            // Safety and pre-position defaults are 30 and 20; Wheel() is a radius-1 edge with its
            // TCP at the lowest point.
            var v = new WorkpieceProfileVerifierLoop(100, 0, true, safety, prePosition, true, WorkpieceProfileVerifierBase.GrindingWheelEdgeEnum.Center, true, external, 100, Profile(), Wheel(), ControlUnitType.Heidenhain);
            v.Verify();
            return v;
        }

        static WorkpieceProfileVerifierEquidistant Equidistant(double startAllowance)
        {
            // Only the start allowance varies; the other numbers set the allowance steps and the
            // feeds 100, 50 and 20 seen in the passes below.
            var v = new WorkpieceProfileVerifierEquidistant(100, 30, 20, startAllowance, 0, 0.2, 0.5, 0.1, 1, 100, 50, 20, true, WorkpieceProfileVerifierBase.GrindingWheelEdgeEnum.Center, true, true, Profile(), Wheel(), ControlUnitType.Heidenhain);
            v.Verify();
            return v;
        }

        [Fact]
        public void LoopMovesTheProfileToTheOriginAndGrindsItOnceAroundTheWheelTrack()
        {
            var v = Loop();
            Assert.Equal(VerifierBase.VerifierError.NoError, v.Error);
            // The track is moved down by 16, so the last line at y = 16 lies on y = 0. The wheel's
            // radius 1 makes the concave arc radius 2 and the convex one radius 4. The run goes up
            // to the pre-position 20, dives to -6 and lifts to the safety level 30. It then
            // returns over 0,30 to the origin.
            Assert.Equal(new[] { "Safety -1 L 0,0-0,20", "DiveIn 100 L 0,20-0,-6", "Profile 100 L 0,-6-4,-6", "Profile 100 C 4,-6-6,-4", "Profile 100 C 6,-4-10,0",
                "Profile 100 L 10,0-20,0", "LiftUp -1 L 20,0-20,30", "Safety -1 L 20,30-0,30", "Safety -1 L 0,30-0,0" }, Describe(v.NCCurves));
        }

        [Fact]
        public void EquidistantGrindsRoughingSmoothingAndSparkOutPassesInAlternatingDirections()
        {
            var v = Equidistant(1);
            Assert.Equal(VerifierBase.VerifierError.NoError, v.Error);
            var all = Describe(v.NCCurves);
            // The first dive ends at y = 11, one start allowance above the profile at y = 10.
            Assert.Equal(new[] { "Safety -1 L 5,41-0,36", "DiveIn 100 L 0,36-0,11" }, all.Take(2));
            // The run ends by lifting from the profile end 20,16 to y = 46, 30 above it.
            Assert.Equal("LiftUp -1 L 20,16-20,46", all.Last());
            // Passes at allowance 1 and 0.7 (roughing), 0.2 and 0.1 (smoothing), 0 (spark-out), every other one back from x = 20.
            Assert.Equal(new[] { "Profile 100 L 0,11-4,11", "Profile 100 L 4,10.7-0,10.7", "Profile 50 L 0,10.2-4,10.2", "Profile 50 L 4,10.1-0,10.1", "Profile 20 L 0,10-4,10" },
                all.Where(c => c.EndsWith("-4,11") || c.EndsWith("-0,10.7") || c.EndsWith("-4,10.2") || c.EndsWith("-0,10.1") || c.EndsWith("0,10-4,10")));
            Assert.Equal(27, all.Count);
            // Every NC curve has a matching TCP track curve.
            Assert.Equal(v.NCCurves.Count, v.TCPTrackCurves.Count);
        }

        [Fact]
        public void WorkpieceProgramsWriteDiameterValuesAndTheBAxisFrame()
        {
            var v = Loop();
            var heidenhain = Blocks(new NCWorkpieceProfileHeidenhain("P", v.NCCurves, true, true, false, true) { DecimalPlaces = 3 }.CreateNcCode());
            // X is twice the track's y (20 gives 40, -6 gives -12, 30 gives 60) and Z is its x.
            // The pair M145/M128 and the pair M129/M144 frame the moves, and the Safety and LiftUp
            // curves are written as G00 blocks.
            Assert.Equal(new[] { "% P  G71*", "N10 M120 LA10*", "N20 M145*", "N30 M128*", "N40 G90*", "N50 G00 Z0.000 X40.000*", "N60 G01 Z0.000 X-12.000 F100*",
                "N70 G01 Z4.000 X-12.000*", "N80 G03 Z6.000 X-8.000 R2.000*", "N90 G02 Z10.000 X0.000 R4.000*", "N100 G01 Z20.000 X0.000*",
                "N110 G00 Z20.000 X60.000*", "N120 G00 Z0.000 X60.000*", "N130 G00 Z0.000 X0.000*", "N140 M129*", "N150 M144*", "N99999999 %P  G71*" }, heidenhain);
            var fanuc = Blocks(new NCWorkpieceProfileFanuc("P", v.NCCurves, true, false) { DecimalPlaces = 3 }.CreateNcCode());
            // The '<P>'-framed generator writes the same coordinates and moves, without the M
            // frame and with blocks numbered from 100 in steps of 10.
            Assert.Equal(new[] { "%", "<P>", "N100 (-)", "N110 G90", "N120 G00 Z0.000 X40.000", "N130 G01 Z0.000 X-12.000 F100", "N140 G01 Z4.000 X-12.000",
                "N150 G03 Z6.000 X-8.000 R2.000", "N160 G02 Z10.000 X0.000 R4.000", "N170 G01 Z20.000 X0.000", "N180 G00 Z20.000 X60.000", "N190 G00 Z0.000 X60.000",
                "N200 G00 Z0.000 X0.000", "N210 M99", "%" }, fanuc);
        }

        [Fact]
        public void HeidenhainWorkpieceProgramRefusesSplines()
        {
            var list = new NCCurveList();
            list.Add(new NCCurve(Line(0, 30, 0, 10), 100, false, NCCurveType.DiveIn));
            list.Add(new NCCurve(Spline(0, 10, 1, 11, 2, 10), 100, false));
            // The '*'-terminated workpiece generator throws for the spline.
            Assert.Throws<NotImplementedException>(() => new NCWorkpieceProfileHeidenhain("P", list, false, true, false, false).CreateNcCode());
            var fanuc = Blocks(new NCWorkpieceProfileFanuc("P", list, true, false).CreateNcCode());
            // N130 would be the block after G90 and the DiveIn line, so the spline gets no block
            // in the '<P>'-framed program.
            Assert.DoesNotContain(fanuc, b => b.StartsWith("N130"));
        }

        [Fact]
        public void PositionsAllowancesAndWheelSizeAreChecked()
        {
            // A pre-position equal to the safety position is already refused. Internal grinding
            // with this wheel is refused as too large. A start allowance of 20 equals the
            // pre-position 20.
            Assert.Equal(VerifierBase.VerifierError.PrePositionGreaterEqualSafetyPosition, Loop(20, 20).Error);
            Assert.Equal(VerifierBase.VerifierError.GrindingWheelTooLarge, Loop(external: false).Error);
            Assert.Equal(VerifierBase.VerifierError.StartAllowanceGreaterEqualPrePosition, Equidistant(20).Error);
        }
    }

    // Non-circular programs and block formatting.
    public class NCProgramTests
    {
        /// <summary>
        /// The cam flat runs from -13.229 to 13.229, which is ±sqrt(175), at y = -15. The arc row
        /// has height 35, which is radius 20 plus the chord's distance 15 from the centre. The last
        /// two columns are the chord direction turned 90 degrees clockwise, (0,-1) for the line and
        /// (0,1) for the arc.
        /// </summary>
        static readonly string[] FanucTable = { "$NAME=P", "$MODE=OD", "$UNIT=METR", "$WHEEL=200.0000", "$SPEED=100.0", "$FILE=0", "$DIST=RPM", "/x\t\ty\t\tb\t\teNx\t\teNy\t\tcomment",
            "-13.229\t-15.000\t0.000\t0.000\t-1.000\t/Startpunkt", "13.229\t-15.000\t0.000\t0.000\t-1.000", "-13.229\t-15.000\t35.000\t0.000\t1.000" };

        [Fact]
        public void LegacyGeneratorsWriteTheCamAsBulgeTableAndAsG176Contour()
        {
            Assert.Equal(FanucTable, Blocks(new NCGFanuc("P", 100, 200, true, true, Cam()) { DecimalPlaces = 3 }.CreateNCCode()));
            // The start point goes into Q380 and Q381 and the correction side into Q386. The line
            // and the arc follow as G01 and G03 with the centre I0 J0 inside the contour frame.
            Assert.Equal(new[] { "% P  G71", ";Di=-26.458 Control: GrindPlus IT", "N10  G176 Begin Contour ~", "     Q380=-13.229 ;X ~", "     Q381=-15.000 ;Y ~", "     Q386=+2 ;COR*",
                "N20 M120 LA99*", "N30 G01 X+13.229 Y-15.000 F+500*", "N40 G03 X-13.229 Y-15.000 I+0.000 J+0.000*", "N50 G177 End Contour*", "N99999999 %P G71" },
                Blocks(new NCGHeidenhain("P", 500, true, true, false, 200, Cam()) { DecimalPlaces = 3 }.CreateNCCode()));
        }

        [Fact]
        public void CurveListGeneratorsWriteTheSameProgramsAndNumberTheCurves()
        {
            var curves = new NCCurveList(Cam(), 300, false);
            var program = new NCOORFanuc("P", 100, true, true, 200, curves) { DecimalPlaces = 3 }.CreateNcCode();
            Assert.Equal(FanucTable, Blocks(program));
            // NCOORFanuc on an NCCurveList and NCGFanuc on the raw curves must give the same text.
            Assert.Equal(new NCGFanuc("P", 100, 200, true, true, Cam()) { DecimalPlaces = 3 }.CreateNCCode(), program);
            // The line indexes are 0-based positions among the blocks: rows 9 and 10 of the table,
            // after 8 header rows and the start row.
            Assert.Equal(new[] { 9, 10 }, new[] { curves[0].NCLineIndex, curves[1].NCLineIndex });
            var heidenhain = new NCOORHeidenhain("P", false, false, true, 20, curves) { DecimalPlaces = 3 };
            Assert.Equal(new[] { "% P  G71*", ";Di=-46.458 Control: GrindPlus IT", "N10  G176 Begin Contour ~", "     Q380=-13.229 ;X ~", "     Q381=-15.000 ;Y ~", "     Q386=+0 ;COR*",
                "N20 M120 LA99*", "N30 G01 X13.229 Y-15.000 F300*", "N40 G03 X-13.229 Y-15.000 I0.000 J0.000*", "N50 G177 End Contour*", "N99999999 %P  G71*" }, Blocks(heidenhain.CreateNcCode()));
            // The same curves get indexes 7 and 8 from this generator, the positions of its G01
            // and G03 blocks, replacing the values from the first run.
            Assert.Equal(new[] { 7, 8 }, new[] { curves[0].NCLineIndex, curves[1].NCLineIndex });
            Assert.False(heidenhain.ErrorOccured);
        }

        [Theory]
        [InlineData(false, false, true, "$MODE=ID", "$SPEED=-100.0", "Q386=+2")]
        [InlineData(false, true, false, "$MODE=ID_BEHIND", "$SPEED=100.0", "Q386=+1")]
        [InlineData(true, false, false, "$MODE=OD", "$SPEED=100.0", "Q386=+2")]
        public void ModeSpeedSignAndCorrectionSideFollowGrindingAndRotation(bool external, bool behind, bool cw, string mode, string speed, string side)
        {
            var curves = new NCCurveList(Cam(), 300, false);
            // Both generators are given !cw as rotation. Internal and clockwise makes the speed
            // negative, and grinding behind gives mode ID_BEHIND with Q386 +1.
            var fanuc = Blocks(new NCOORFanuc("P", 100, !cw, external, 200, behind, curves).CreateNcCode());
            Assert.Contains(mode, fanuc);
            Assert.Contains(speed, fanuc);
            Assert.Contains(Blocks(new NCOORHeidenhain("P", !cw, external, false, 200, curves).CreateNcCode()), b => b.Trim().StartsWith(side));
        }

        [Fact]
        public void ArcWithoutDirectionMakesTheGeneratorsReturnNullAndEmptyListsThrow()
        {
            var curves = new List<GeomAdaptor_Curve> { Line(0, 0, 5, 0), PointArc(5, 0) };
            // PointArc has radius 0, so its turning direction cannot be found and the generator
            // returns null.
            Assert.Null(new NCGHeidenhain("P", 500, true, true, false, 200, curves).CreateNCCode());
            var generator = new NCOORHeidenhain("P", true, true, false, 200, new NCCurveList(curves, 1, false));
            Assert.Null(generator.CreateNcCode());
            Assert.True(generator.ErrorOccured);
            // An empty curve list throws ArgumentOutOfRangeException with both kinds of input.
            Assert.Throws<ArgumentOutOfRangeException>(() => new NCGFanuc("P", 1, 1, true, true, new List<GeomAdaptor_Curve>()).CreateNCCode());
            Assert.Throws<ArgumentOutOfRangeException>(() => new NCOORFanuc("P", 1, true, true, 1, new NCCurveList()).CreateNcCode());
            // A half circle whose chord rounds to just over the diameter has the height r.
            var half = new List<GeomAdaptor_Curve> { Arc(0, 0, 0.1, 15, 195) };
            // The height column is 0.100, the radius. The last two columns are (-sin 15°, cos
            // 15°): the chord from 15° to 195° points along (-cos 15°, -sin 15°), and turning that
            // 90 degrees clockwise gives them.
            Assert.EndsWith("\t0.100\t-0.259\t0.966", Blocks(new NCGFanuc("P", 1, 1, true, true, half) { DecimalPlaces = 3 }.CreateNCCode()).Last());
            Assert.EndsWith("\t0.100\t-0.259\t0.966", Blocks(new NCOORFanuc("P", 1, true, true, 1, new NCCurveList(half, 1, false)) { DecimalPlaces = 3 }.CreateNcCode()).Last());
        }

        [Fact]
        public void BuildersWriteLineAndArcBlocksForEachControl()
        {
            var line = Line(1, 2, 4, 6);
            var arc = Arc(0, 0, 2, 0, 90);
            var cw = Arc(0, 0, 2, 90, 0, false);
            var fanuc = new NCFanuc(2);
            var heidenhain = new NCHeidenhain(3) { XFactor = -1, YFactor = 2 };
            // With the third argument false the end point 4,6 is written absolute, and the feed
            // string follows as F50.
            Assert.Equal("N10 G01 X4.00 Y6.00 F50\r\n", fanuc.G01_XY(10, line, false, "50"));
            // With true the move is written relative: the line from 1,2 to 4,6 gives X3 Y4.
            Assert.Equal("N10 G01 X3.00 Y4.00\r\n", fanuc.G01_XY(10, line, true));
            // Absolute arcs give the centre absolutely as I0 J0.
            Assert.Equal("N20 G03 X0.00 Y2.00 I0.00 J0.00\r\n", fanuc.G0203_XY(20, arc, false));
            // The relative clockwise arc from 0,2 to 2,0 gives its centre relative to the start:
            // (0,0) minus (0,2) is J-2.
            Assert.Equal("N20 G02 X2.00 Y0.00 I0.00 J-2.00 F9\r\n", fanuc.G0203_XY(20, cw, true, "9"));
            // XFactor -1 and YFactor 2 map the end point 4,6 to Z-4 and X12, and the extra G42 is
            // appended before the '*'.
            Assert.Equal("N30 G01 Z-4.000 X12.000 F50 G42*\r\n", heidenhain.G01_ZX(30, line, false, "50", "G42"));
            // Relative with the factors, the step 3,4 becomes Z-3 X8; with the last argument false
            // the block has no '*' and no line break.
            Assert.Equal("N30 G00 Z-3.000 X8.000", heidenhain.G00_ZX(30, line, true, "", false));
            Assert.Equal("N40 G03 Z0.000 X4.000 R2.000*\r\n", heidenhain.G0203_ZX(40, arc, false));
            Assert.Equal("N50 G00 X12.000*\r\n", heidenhain.G00_X(50, line));
            Assert.Equal("N50 G00 Z-4.000*\r\n", heidenhain.G00_Z(50, line));
            // This overload writes no space after the block number; -1e-9 rounds to 0.00 without a
            // sign and 0.499 rounds to 0.50.
            Assert.Equal("N60G01 X0.00 Y0.50\r\n", fanuc.G01_XY(60, -1e-9, 0.499));
            Assert.Equal("4.00\t6.00\t0.00\t0.80\t-0.60\r\n", fanuc.G01_OOR(line));
            // The quarter arc from 2,0 to 0,2 has height 2 - 2·cos 45° ≈ 0.59, and its chord
            // direction (-0.71, 0.71) turned clockwise gives 0.71, 0.71.
            Assert.Equal("0.00\t2.00\t0.59\t0.71\t0.71\r\n", fanuc.G0203_OOR(arc));
            Assert.Equal(new[] { "%\r\n", "<P>\r\n", "% P  G70*\r\n", "N99999999 %P  G71*\r\n" },
                new[] { fanuc.FirstLastRow(), fanuc.ProgramName("P"), heidenhain.FirstRow("P", true), heidenhain.LastRow("P", false) });
            Assert.False(fanuc.Error);
            // For an arc of radius 0 the block has no G word and Error is set.
            Assert.Equal("N70X5.00 Y0.00 I5.00 J0.00\r\n", fanuc.G0203_XY(70, PointArc(5, 0), false));
            Assert.True(fanuc.Error);
        }

        [Fact]
        public void FanucDecimalPlacesKeepTheAxisFactors()
        {
            var list = new NCCurveList();
            list.Add(new NCCurve(Line(0, 0, 2, 3), -1, false, NCCurveType.Safety));
            list.Add(new NCCurve(Line(2, 3, 4, 3), 7, false));
            list.Add(new NCCurve(Line(4, 3, 4, 9), -1, false, NCCurveType.LiftUp));
            // At one decimal place the end point 2,3 of the Safety line still becomes Z-2.0 X-6.0
            // for the profile wheel.
            Assert.Contains("N120 G00 Z-2.0 X-6.0", Blocks(new NCProfileWheelFanuc("P", list, true, false, true) { DecimalPlaces = 1 }.CreateNcCode()));
            // The workpiece generator writes the same point as Z2.0 X6.0.
            Assert.Contains("N120 G00 Z2.0 X6.0", Blocks(new NCWorkpieceProfileFanuc("P", list, true, false) { DecimalPlaces = 1 }.CreateNcCode()));
        }
    }

    // Tool outline shapes and contour solids.
    public class GraphicTests
    {
        static void Valid(TopoDS_Shape shape, TopAbs_ShapeEnum type)
        {
            Assert.NotNull(shape);
            Assert.Equal(type, shape.ShapeType());
            // BRepCheck_Analyzer checks the topology and geometry of the shape.
            Assert.True(new BRepCheck_Analyzer(shape).IsValid());
        }

        [Fact]
        public void WheelsAreRevolvedSolidsAndDressersFlatFaces()
        {
            var wheel = new GrphGrindingWheel(100, 20);
            Valid(wheel.Get2DFace(), TopAbs_ShapeEnum.TopAbs_FACE);
            // The wheel stands on the origin: section 20 wide and 100 high, revolved about y = 50.
            Assert.Equal(new double[] { 0, 0, 0, 20, 100, 0 }, Bounds(wheel.Get2DFace()));
            Valid(wheel.Get3DShape(), TopAbs_ShapeEnum.TopAbs_SOLID);
            // Revolving spreads the 100-high section over z -50 to 50.
            Assert.Equal(new double[] { 0, 0, -50, 20, 100, 50 }, Bounds(wheel.Get3DShape()));

            var radiusWheel = new GrphRadiusWheel(100, 20, 0, 30, 5, 30, 10);
            Assert.Equal(10, radiusWheel.GetGeometrieEdges(0, true).Count);
            Valid(radiusWheel.Get2DFace(), TopAbs_ShapeEnum.TopAbs_FACE);
            Valid(radiusWheel.Get3DShape(), TopAbs_ShapeEnum.TopAbs_SOLID);

            // Indexes 0, 3 and 4 pick xmin, xmax and ymax out of Bounds.
            Assert.Equal(new[] { -1, 1, 0.5 }, new[] { 0, 3, 4 }.Select(i => Bounds(new GrphSingleDresser(0.5, 60, 0, 2).Get2DFace())[i]));
            Assert.Equal(new[] { -1, 5, 0.0 }, new[] { 0, 3, 4 }.Select(i => Bounds(new GrphFormDresser(1, 2, 1, 20, 20, 6).Get2DFace())[i]));
            foreach (GrphBase dresser in new GrphBase[] { new GrphSingleDresser(0.5, 60, 0, 2), new GrphFormDresser(1, 2, 1, 20, 20, 6) })
            {
                Valid(dresser.Get2DFace(), TopAbs_ShapeEnum.TopAbs_FACE);
                // For dressers the 3D shape is still a face.
                Assert.Equal(TopAbs_ShapeEnum.TopAbs_FACE, dresser.Get3DShape().ShapeType());
                // Edges and curves must come in equal numbers.
                Assert.Equal(dresser.GetGeometrieEdges(0, true).Count, dresser.GetGeometrieCurves(0, true).Count);
            }
        }

        [Fact]
        public void WheelEdgesAndTiltKeepOutlineAndSolidTogether()
        {
            var radiusAndFacette = new GrphGrindingWheel(new GrindingWheel(100, 20, 0, new EdgeRadius(2, 1, Edge.EdgeSide.Left), new EdgeFacette(1, 1, 1, Edge.EdgeSide.Right)));
            var undercuts = new GrphGrindingWheel(new GrindingWheel(100, 20, 0, new EdgeCorner(1, Edge.EdgeSide.Left, new Undercut(3, 0.5)), new EdgeRadius(2, 1, Edge.EdgeSide.Right, new Undercut(3, 0.5))));
            foreach (var wheel in new[] { radiusAndFacette, undercuts })
            {
                Valid(wheel.Get2DFace(), TopAbs_ShapeEnum.TopAbs_FACE);
                Valid(wheel.Get3DShape(), TopAbs_ShapeEnum.TopAbs_SOLID);
                // Edge radii, facets and undercuts change the outline but stay inside the plain
                // wheel's bounds.
                Assert.Equal(new double[] { 0, 0, -50, 20, 100, 50 }, Bounds(wheel.Get3DShape()));
            }
            Assert.Equal(10, radiusAndFacette.GetGeometrieEdges(0, true).Count);
            Assert.Equal(24, undercuts.GetGeometrieEdges(0, true).Count);

            // Tilted by 10 degrees the working corner stays at the origin and the solid is revolved about the shifted axis.
            var tilted = new GrphGrindingWheel(100, 20, 10 * Math.PI / 180);
            // The highest point is 100·cos 10° = 98.48, and the outline lies at x ≤ 0.
            Assert.Equal(new double[] { -36.45, 0, 0, 0, 98.48, 0 }, Bounds(tilted.Get2DFace()));
            Valid(tilted.Get3DShape(), TopAbs_ShapeEnum.TopAbs_SOLID);
            Assert.Equal(new double[] { -36.45, 0, -50, 0, 98.48, 50 }, Bounds(tilted.Get3DShape()));
        }

        [Fact]
        public void ImplausibleDimensionsGiveNoOutline()
        {
            foreach (GrphBase tool in new GrphBase[] { new GrphRadiusWheel(100, 8, 0, 30, 5, 30, 4), new GrphSingleDresser(2, 60, 0, 3), new GrphFormDresser(1, 2, 1, 20, 20, 1) })
            {
                // For these dimensions there are no edges and no face, and the curve list is empty
                // rather than null.
                Assert.Null(tool.GetGeometrieEdges(0, true));
                Assert.Null(tool.Get2DFace());
                Assert.Empty(tool.GetGeometrieCurves(0, true));
            }
        }

        [Fact]
        public void ClosedContourBecomesPrismAndOpenProfileRevolvedSolid()
        {
            var rectangle = Edges(Rectangle(0, 10, 20, 15).ToArray());
            Valid(GrphCollection.MakePrismFace(rectangle, true, 2), TopAbs_ShapeEnum.TopAbs_FACE);
            // The rectangle x 0 to 20, y 10 to 15 becomes a flat face at z = 2.
            Assert.Equal(new double[] { 0, 10, 2, 20, 15, 2 }, Bounds(GrphCollection.MakePrismFace(rectangle, true, 2)));
            var prism = GrphCollection.MakePrismSolid(rectangle, true, 3, 5);
            Valid(prism, TopAbs_ShapeEnum.TopAbs_SOLID);
            // The solid runs from z = -3 to 5, so the two numbers extend it to both sides, and it
            // has 6 faces like a box.
            Assert.Equal(new double[] { 0, 10, -3, 20, 15, 5 }, Bounds(prism));
            Assert.Equal(6, Count(prism, TopAbs_ShapeEnum.TopAbs_FACE));
            // Two lines do not close, and a single line gives no revolved solid.
            Assert.Null(GrphCollection.MakePrismSolid(Edges(Line(0, 0, 10, 0), Line(10, 0, 10, 5)), true, 3, 5));
            Assert.Null(GrphCollection.MakeRevolSolid(Edges(Line(0, -1, 10, -1)), true, true));
            var ring = GrphCollection.MakePrismFace(Edges(Slot().ToArray()), false, 0);
            Assert.Equal(1, Count(ring, TopAbs_ShapeEnum.TopAbs_FACE));
            // The face built from the slot with false spans ±20 in x and y.
            Assert.Equal(new double[] { -20, -20, 0, 20, 20, 0 }, Bounds(ring));

            var solid = GrphCollection.MakeRevolSolid(Edges(Profile().ToArray()), true, true);
            Valid(solid, TopAbs_ShapeEnum.TopAbs_SOLID);
            // The profile is revolved about the x axis: its highest point y = 16 gives ±16 in y
            // and z.
            Assert.Equal(new double[] { 0, -16, -16, 20, 16, 16 }, Bounds(solid));
            // Passing the origin as an explicit point gives the same solid.
            Assert.Equal(Bounds(solid), Bounds(GrphCollection.MakeRevolSolid(Edges(Profile().ToArray()), true, true, new gp_Pnt())));
            var both = GrphCollection.MakeRevolFace(Edges(Profile().ToArray()), true, true, false, 1);
            Valid(both, TopAbs_ShapeEnum.TopAbs_FACE);
            // The revolved face lies flat at z = 1 and reaches y ±16.
            Assert.Equal(new double[] { 0, -16, 1, 20, 16, 1 }, Bounds(both));
            // With the first flag false the result is a compound rather than a face.
            Assert.Equal(TopAbs_ShapeEnum.TopAbs_COMPOUND, GrphCollection.MakeRevolFace(Edges(Profile().ToArray()), false, true, false, 0).ShapeType());
        }

        [Fact]
        public void OpenContourGivesNoPrism()
        {
            // The open profile and an empty list both give no prism face.
            Assert.Null(GrphCollection.MakePrismFace(Edges(Profile().ToArray()), true, 0));
            Assert.Null(GrphCollection.MakePrismFace(new List<TopoDS_Shape>(), false, 0));
        }
    }
}
