/*
 * Checks a closed grinding contour around the rotation centre at the origin and prepares it for NC
 * output, with one step sequence per control unit: Heidenhain, Fanuc and general. Each Verify
 * method runs a step counter through a switch over Curves. It orders the direction, tests the
 * centre for internal work and rejects self-intersections. It then finds inner corners by a trial
 * rounding with half the wheel diameter, picks a start point on the X axis and, on the Heidenhain
 * and general paths, can swap the contour for a wheel-centre offset. The loop stops at the first
 * step that sets Error, or when the counter reaches 99. On success the contour begins at the
 * chosen point, NCCurves is filled, and TCPTrackCurves with TCPTrackCorrespondingNCIndex map each
 * piece of the tool-centre track to an NC curve.
 */
using System;
using System.Collections.Generic;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCMath;
using Nortabex.ToolCollection.TCGrinding;
using GeomAdaptor;
using gp;
using Geom;
using GeomAbs;
using BRepAdaptor;
using BRepBuilderAPI;

namespace Nortabex.OCCTools.NCGeneration
{
    /// <summary>
    /// Curves, Error, NCCurves, Settings, ToolDiameter, CriticalAngle and the track lists are not
    /// declared here, so they come from VerifierBase. Every step reads and replaces the shared
    /// Curves list in turn.
    /// </summary>
    public class OORVerifier : VerifierBase
    {
        /// <summary>
        /// External grinding orders the contour CCW and internal grinding orders it CW. The flag
        /// also skips the centre-inside test and selects the last X-axis crossing as the start. The
        /// constructor always overwrites the true default.
        /// </summary>
        private bool m_ExternalGrinding = true;
        /// <summary>
        /// Only VerifyGeneral reads this. There it skips the centre-inside test for internal
        /// contours in the same way external grinding does.
        /// </summary>
        private bool m_JigGrinding;
        /// <summary>
        /// When set, the inner-corner check runs whatever NoInnerCornerControl says. The Heidenhain
        /// and general paths then replace the contour by its offset in step 5 and use the NC list
        /// itself as the tool-centre track. In VerifyFanuc it only forces the inner-corner check.
        /// </summary>
        private bool m_WRK;
        /// <summary>
        /// Read only for internal grinding. True takes the last X-axis crossing as the start and
        /// keeps the centre-height error sign. False takes the first crossing, negates the error
        /// and, in VerifyFanuc, rotates the finished contour by π.
        /// </summary>
        private bool m_BehindCenter = true;
        /// <summary>
        /// Sets the order of the final contour in the Heidenhain path and whether its tool-centre
        /// track is reversed. VerifyGeneral orders by grinding side or always CCW instead, and
        /// VerifyFanuc does not read it.
        /// </summary>
        private bool m_RotationDirectionCCW = true;
        /// <summary>
        /// Passed as the lift argument to ToolOffset in the WRK offset step. The property keeps it
        /// between 0 and 1.
        /// </summary>
        private double m_LiftValue;
        /// <summary>
        /// The correction runs only when this is true and CenterHeightError is not zero, so either
        /// one alone turns it off.
        /// </summary>
        private bool m_CenterHeightErrorCorrection;
        private double m_CenterHeightError;
        /// <summary>
        /// When true and m_WRK is false, step 3 skips the trial rounding. The Heidenhain and
        /// general paths then also build no tool-centre track in step 7. VerifyFanuc builds the
        /// track anyway.
        /// </summary>
        private bool m_NoInnerCornerControl;
        /// <summary>
        /// When true, the chosen X-axis crossing becomes the start point without testing that the
        /// contour runs perpendicular to the axis there.
        /// </summary>
        private bool m_NoXAxisPerpendicularStartPoint;

        /// <summary>
        /// Set only when step 3 runs its trial rounding, and left unchanged when the check is
        /// skipped. Callers can read its error and modification state after verification.
        /// </summary>
        public RoundContour RoundContour { get; protected set; }

        public bool JigGrinding
        {
            get { return m_JigGrinding; }
            set { m_JigGrinding = value; }
        }

        /// <summary>
        /// Values are clamped into 0..1 on assignment. For example 1.5 is stored as 1, -0.2 as 0,
        /// and 0.35 is kept.
        /// </summary>
        public double LiftValue
        {
            get { return m_LiftValue; }
            set
            {
                if (value < 0)
                {
                    m_LiftValue = 0;
                }
                else if (value > 1)
                {
                    m_LiftValue = 1;
                }
                else
                {
                    m_LiftValue = value;
                }
            }
        }
        public bool CenterHeightErrorCorrection
        {
            get { return m_CenterHeightErrorCorrection; }
            set { m_CenterHeightErrorCorrection = value; }
        }
        public double CenterHeightError
        {
            get { return m_CenterHeightError; }
            set { m_CenterHeightError = value; }
        }
        public bool NoInnerCornerControl
        {
            get { return m_NoInnerCornerControl; }
            set { m_NoInnerCornerControl = value; }
        }
        public bool NoXAxisPerpendicularStartPoint
        {
            get { return m_NoXAxisPerpendicularStartPoint; }
            set { m_NoXAxisPerpendicularStartPoint = value; }
        }

        /// <summary>
        /// The constructor stores only the basic machine and geometry settings. JigGrinding,
        /// LiftValue and the centre-height and corner options stay false or 0 unless their
        /// properties are set before verification runs.
        /// </summary>
        public OORVerifier(double wheelDiameter, bool externalGrinding, bool behindCenter, bool rotationDirectionCcw, ControlUnitType controlUnitType, bool wrk, List<GeomAdaptor_Curve> geometry)
        {
            ToolDiameter = wheelDiameter;
            m_ExternalGrinding = externalGrinding;
            m_BehindCenter = behindCenter;
            m_RotationDirectionCCW = rotationDirectionCcw;
            ControlUnit = controlUnitType;
            m_WRK = wrk;
            Geometry = geometry;
        }

        /// <summary>
        /// Unlike the other two sequences, this one does not reset Error before its loop. Because
        /// the loop is a do-while, step 0 always runs once, but later steps run only while Error is
        /// NoError.
        /// </summary>
        protected override void VerifyHeidenhain()
        {
            // Steps 0 to 7 advance one at a time. A step that fails sets Error and leaves the
            // counter where it is, and 99 marks normal completion.
            int step = 0;
            // Step 4 fills this in, step 5 may replace it with a point on the offset contour, and
            // step 6 splits the contour at it.
            gp_Pnt startPoint = new gp_Pnt();
            do
            {
                switch (step)
                {
                    case 0: //set direction
                        // External contours are ordered CCW and internal ones CW about the
                        // rotation centre; an empty result means the contour could not be ordered.
                        Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0),
                            m_ExternalGrinding ? Direction.CCW : Direction.CW);
                        // SetDirection returns an empty list when it cannot order the contour, so
                        // an empty Curves list stops the sequence.
                        if (Curves.Count > 0)
                        {
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.SortingContourFailed;
                        }
                        break;
                    case 1: //check if center inside contour
                        // External contours need no centre test. An internal contour must enclose
                        // the origin, otherwise RotationCenterOutsideOfContour ends the sequence.
                        if (m_ExternalGrinding)
                        {
                            step++;
                        }
                        else
                        {
                            if (GeomAdaptorTools.IsPointInContour(Curves, new gp_Pnt(0, 0, 0)))
                            {
                                step++;
                            }
                            else
                            {
                                Error = VerifierError.RotationCenterOutsideOfContour;
                            }
                        }
                        break;
                    case 2: //search for selfintersection
                        // Any self-intersection found by the base check stops the sequence with
                        // VerifierError.Selfintersection.
                        if (!Selfintersection(Curves))
                        {
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.Selfintersection;
                        }
                        break;
                    case 3: //check for inner corners
                        // With m_WRK set, the check always runs. Without it, NoInnerCornerControl
                        // can turn it off.
                        if (m_WRK || !m_NoInnerCornerControl)
                        {
                            // Rounds the contour with the wheel radius and stops at the first
                            // change. Any change means a corner the wheel cannot follow. Only the
                            // error and modification flags are used from this, not the rounded
                            // geometry.
                            RoundContour = new RoundContour(Curves, ToolDiameter / 2, m_ExternalGrinding, TypeOfContour.Closed)
                                               {
                                                   BreakAfterFirstModification = true
                                               };
                            RoundContour.Round();
                            // RoundingSplinesFailed and RoundingFailed map to their own errors. A
                            // clean run that still had to modify the contour becomes InnerCorners,
                            // and any other rounding error is not mapped here.
                            switch (RoundContour.Error)
                            {
                                case RoundContour.RoundingError.RoundingSplinesFailed:
                                    Error = VerifierError.RoundingSplinesFailed;
                                    break;
                                case RoundContour.RoundingError.RoundingFailed:
                                    Error = VerifierError.InnerCornerDetectionFailed;
                                    break;
                                case RoundContour.RoundingError.NoError:
                                    if (RoundContour.ModificationDone) Error = VerifierError.InnerCorners;
                                    break;
                            }
                            // ContourNotClosed is reported only when a modification was also done,
                            // so an unclosed result without a modification lets the sequence
                            // continue.
                            if (RoundContour.ModificationDone && RoundContour.Error == RoundContour.RoundingError.ContourNotClosed)
                            {
                                Error = VerifierError.ContourNotClosed;
                            }
                        }
                        // Error may already be set by the mapping above, and then the step counter
                        // stays put and the loop ends.
                        if (Error == VerifierError.NoError)
                        {
                            step++;
                        }
                        break;
                    case 4: //find start point
                        // Start points are sought where the X axis of the working plane crosses
                        // the contour.
                        Geom_Line xaxis = new Geom_Line(Settings.Plane.XAxis());
                        List<gp_Pnt> intersectionPoints = new List<gp_Pnt>();
                        List<gp_Vec> intersectionTangenten = new List<gp_Vec>();
                        // The call fills the points and tangents alongside the parameters, and the
                        // code relies on the tangent list being in the same order as the parameter
                        // list.
                        List<double> xAxisConParameters = GeomAdaptorTools.IntersectionCurveWithContour(new GeomAdaptor_Curve(xaxis), Curves, out intersectionPoints, out intersectionTangenten);
                        if (xAxisConParameters.Count > 0)
                        {
                            gp_Pnt currentPoint;
                            gp_Vec currentTangente;
                            // The condition reduces to external grinding or behind-centre internal
                            // grinding. Both take the last crossing. For example, with crossings
                            // listed as parameters -20 and 30, 30 is used, and internal grinding
                            // in front of the centre takes -20.
                            if (m_ExternalGrinding || (!m_ExternalGrinding && m_BehindCenter))
                            {
                                currentPoint = xaxis.Value(xAxisConParameters[xAxisConParameters.Count - 1]);
                                currentTangente = intersectionTangenten[intersectionTangenten.Count - 1];
                            }
                            else
                            {
                                currentPoint = xaxis.Value(xAxisConParameters[0]);
                                currentTangente = intersectionTangenten[0];
                            }
                            if (!m_NoXAxisPerpendicularStartPoint)
                            {
                                bool startPointFound = false;
                                // gp_Vec.Angle returns 0..π, so this accepts a tangent that points
                                // almost along +Y at the crossing. A tangent along -Y gives about
                                // π and fails this test.
                                if (currentTangente.Angle(new gp_Vec(0, 1, 0)) < CriticalAngle)
                                {
                                    startPointFound = true;
                                    startPoint = currentPoint.MakeCopy();
                                }
                                if (!startPointFound)
                                {
                                    // Fallback: OORStartPoints searches the whole contour, and the
                                    // first candidate whose rotation angle lies within
                                    // CriticalAngle of 0 or of 2π is taken. For example, with
                                    // CriticalAngle 0.01, an angle of 6.28 passes because 2π-6.28
                                    // is about 0.003.
                                    OORStartPoints startPoints = new OORStartPoints(Curves);
                                    startPoints.FindStartPoints();
                                    for (int i = 0; i < startPoints.StartPoints.Count; i++)
                                    {
                                        if ((startPoints.RotationAngles[i] < CriticalAngle) || ((2 * Math.PI) - startPoints.RotationAngles[i]) < CriticalAngle)
                                        {
                                            startPointFound = true;
                                            startPoint = startPoints.StartPoints[i].MakeCopy();
                                            break;
                                        }
                                    }
                                }
                                // No candidate at all ends the sequence with NotTangential.
                                if (!startPointFound)
                                {
                                    Error = VerifierError.NotTangential;
                                }
                                else
                                {
                                    step++;
                                }
                            }
                            else
                            {
                                // With the perpendicular test turned off, the crossing point is
                                // used as it is.
                                startPoint = currentPoint;
                                step++;
                            }
                        }
                        else
                        {
                            // A contour that never meets the X axis is reported as NotTangential
                            // too.
                            Error = VerifierError.NotTangential;
                        }
                        break;
                    case 5: //offset contour (WRK)
                        // Keeps a new list of the curves before any offset replaces Curves. The
                        // list holds the same curve objects.
                        RearrangedContourCurves = new List<GeomAdaptor_Curve>(Curves);
                        if (m_WRK)
                        {
                            // The direction is set again here because the offset side depends on
                            // it: CCW for external grinding, CW for internal.
                            Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0),
                                                                   m_ExternalGrinding ? Direction.CCW : Direction.CW);
                            // Offsets the contour by the wheel radius with the lift value. The
                            // direction set just before decides the side.
                            ToolOffset contourOffset = new ToolOffset(Curves, ToolDiameter / 2, m_LiftValue, TypeOfContour.Closed);
                            contourOffset.Settings.MaximumAngleVariation = 0.0005;
                            // With the correction active, the offset is taken as discrete points,
                            // corrected, and rebuilt below as straight segments in place of
                            // OffsetContour.
                            if (m_CenterHeightErrorCorrection && m_CenterHeightError != 0)
                            {
                                List<double> tempXValues = new List<double>();
                                List<double> tempYValues = new List<double>();
                                // Splits the offset points into parallel X and Y lists, because
                                // CenterHeightErrorCorrection takes them that way and returns
                                // corrected lists of the same shape.
                                for (int i = 0; i < contourOffset.OffsetPoints.Count; i++)
                                {
                                    tempXValues.Add(contourOffset.OffsetPoints[i].X());
                                    tempYValues.Add(contourOffset.OffsetPoints[i].Y());
                                }
                                CenterHeightErrorCorrection cECorrection;
                                // The error sign follows the side the start point was taken from.
                                // For example, with an error of 0.02, external or behind-centre
                                // grinding passes 0.02 and internal grinding in front of the
                                // centre passes -0.02.
                                if ((m_ExternalGrinding) || (!m_ExternalGrinding && m_BehindCenter))
                                {
                                    cECorrection = new CenterHeightErrorCorrection(m_CenterHeightError, tempXValues, tempYValues);
                                }
                                else
                                {
                                    cECorrection = new CenterHeightErrorCorrection(-m_CenterHeightError, tempXValues, tempYValues);
                                }
                                List<gp_Pnt> correctedPoints = new List<gp_Pnt>();
                                for (int i = 0; i < cECorrection.CorrectedXValues.Count; i++)
                                {
                                    correctedPoints.Add(new gp_Pnt(cECorrection.CorrectedXValues[i], cECorrection.CorrectedYValues[i], 0));
                                }
                                // The corrected contour is a chain of lines through the corrected
                                // points, so any arcs of the offset become line segments.
                                Curves = new GeomAdaptorToolCollection().ConvertPointsToLines(correctedPoints);
                            }
                            else
                            {
                                Curves = contourOffset.OffsetContour;
                            }
                            // The offset moved the X-axis crossings, so the start point is taken
                            // again on the new contour. The parameters are sorted ascending here,
                            // so the last entry is the largest.
                            xaxis = new Geom_Line(Settings.Plane.XAxis());
                            xAxisConParameters = GeomAdaptorTools.IntersectionCurveWithContour(new GeomAdaptor_Curve(xaxis), Curves);
                            Sort sort = new Sort(xAxisConParameters);
                            sort.QuickSort();
                            if (sort.SortedDatas.Count > 0)
                            {
                                if (m_ExternalGrinding || (!m_ExternalGrinding && m_BehindCenter))
                                {
                                    startPoint = xaxis.Value(sort.SortedDatas[sort.SortedDatas.Count - 1]);
                                }
                                else
                                {
                                    startPoint = xaxis.Value(sort.SortedDatas[0]);
                                }
                                Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0), m_RotationDirectionCCW ? Direction.CCW : Direction.CW);
                            }
                            else
                            {
                                // The step counter is still raised below, but the loop ends
                                // because Error is set.
                                Error = VerifierError.NoStartPointFound;
                            }
                            Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0), m_RotationDirectionCCW ? Direction.CCW : Direction.CW);
                        }
                        // Raised for both WRK and non-WRK. Without WRK, Curves and startPoint pass
                        // on from step 4 unchanged.
                        step++;
                        break;
                    case 6: //search start point
                        // The contour is put into the machine rotation order before the start
                        // point is placed on it, so the first curve after step 6 runs in that
                        // direction.
                        Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0), m_RotationDirectionCCW ? Direction.CCW : Direction.CW);
                        // At most two passes. The first either finds a curve that already starts
                        // at the point or splits the one curve containing it. The second then
                        // finds the split point as the start of the second half.
                        int count = 0;
                        bool pointfound = false;
                        do
                        {
                            foreach (GeomAdaptor_Curve curCurve in Curves)
                            {
                                // A match needs only ten times the general tolerance, so a start
                                // point found on slightly different geometry can still match a
                                // curve start.
                                if (curCurve.Value(curCurve.FirstParameter()).IsEqual(startPoint, Settings.Tolerance * 10))
                                {
                                    pointfound = true;
                                    break;
                                }
                            }
                            if (pointfound) break;
                            // Exactly one curve must contain the point. With none or several,
                            // Error is set, and it stays set even if the second pass then finds
                            // the point, so the outer loop stops.
                            List<int> indizes = GeomAdaptorTools.FindCurveToPoint(Curves, startPoint);
                            if (indizes.Count == 1)
                            {
                                List<GeomAdaptor_Curve> tempCurves = GeomAdaptorTools.SplitCurve(Curves[indizes[0]], startPoint);
                                // A split that does not yield two pieces leaves the list
                                // unchanged, and the second pass searches it again.
                                if (tempCurves.Count == 2)
                                {
                                    Curves[indizes[0]] = tempCurves[0];
                                    Curves.Insert(indizes[0] + 1, tempCurves[1]);
                                }
                            }
                            else
                            {
                                Error = VerifierError.NoStartPointFound;
                            }
                            count++;
                        } while (count < 2 && !pointfound);
                        if (pointfound)
                        {
                            // Rotates the order of the list so the curve beginning at startPoint
                            // comes first, keeping the direction set in this step.
                            Curves = GeomAdaptorTools.SetFirstElementWithStartPoint(Curves, startPoint);
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.NoStartPointFound;
                        }
                        break;
                    case 7: //make NC contour
                        // The NC list is built from the final Curves, which under WRK is already
                        // the offset wheel-centre path.
                        NCCurves.MakeNCCurveList(Curves, 0, false, NCCurveType.Profile);
                        if (m_WRK)
                        {
                            // Under WRK the NC curves are the tool-centre path, so the track
                            // copies them and index i maps to NC curve i.
                            TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                            TCPTrackCorrespondingNCIndex = new List<int>();
                            for (int i = 0; i < TCPTrackCurves.Count; i++)
                            {
                                TCPTrackCorrespondingNCIndex.Add(i);
                            }
                        }
                        else if (!m_NoInnerCornerControl)
                        {
                            // Without WRK, the track is the NC contour offset by the wheel radius.
                            // It is first ordered in grinding-side direction so the offset lands
                            // on the wheel side. CorrespondingIndex tells which NC curve each
                            // offset piece came from.
                            TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                            TCPTrackCurves = GeomAdaptorTools.SetDirection(TCPTrackCurves, new gp_Pnt(), m_ExternalGrinding ? Direction.CCW : Direction.CW);
                            ToolOffset TCPOffset = new ToolOffset(TCPTrackCurves, ToolDiameter / 2, 0, TypeOfContour.Closed);
                            TCPTrackCurves = TCPOffset.OffsetContour;
                            TCPTrackCorrespondingNCIndex = TCPOffset.CorrespondingIndex;
                            // The offset track runs in grinding-side order, CCW external or CW
                            // internal. When the machine rotation differs, as with external CW or
                            // internal CCW, the track and its index list are reversed to follow
                            // the NC order.
                            if ((m_ExternalGrinding && !m_RotationDirectionCCW) || (!m_ExternalGrinding && m_RotationDirectionCCW))
                            {
                                TCPTrackCurves = GeomAdaptorTools.ChangeDirection(TCPTrackCurves);
                                TCPTrackCorrespondingNCIndex = ReverseCorrespondingList(TCPTrackCorrespondingNCIndex);
                            }
                        }
                        // Ends the loop. Without WRK and with NoInnerCornerControl set, the track
                        // lists are left as they were.
                        step = 99;
                        break;
                }
            }
            while (Error == VerifierError.NoError && step != 99);
        }

        /// <summary>
        /// The Fanuc sequence has no WRK offset. Instead it splits arcs and removes small curves,
        /// orders the table in grinding-side order, and builds the NC list inside step 7.
        /// </summary>
        protected override void VerifyFanuc()
        {
            // Same step counter scheme as the other sequences. Error is reset first, so an error
            // left from an earlier run does not stop this one.
            int step = 0;
            gp_Pnt startPoint = new gp_Pnt();
            Error = VerifierError.NoError;
            do
            {
                switch (step)
                {
                    case 0: //set direction
                        // The grinding-side order set here is kept through all later steps of this
                        // sequence.
                        Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0),
                            m_ExternalGrinding ? Direction.CCW : Direction.CW);
                        if (Curves.Count > 0)
                        {
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.SortingContourFailed;
                        }
                        break;
                    case 1: //check if center inside contour
                        if (m_ExternalGrinding)
                        {
                            step++;
                        }
                        else
                        {
                            // The origin must lie inside an internal contour, or the sequence
                            // stops with RotationCenterOutsideOfContour.
                            if (GeomAdaptorTools.IsPointInContour(Curves, new gp_Pnt(0, 0, 0)))
                            {
                                step++;
                            }
                            else
                            {
                                Error = VerifierError.RotationCenterOutsideOfContour;
                            }
                        }
                        break;
                    case 2: //search for selfintersection
                        if (!Selfintersection(Curves))
                        {
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.Selfintersection;
                        }
                        break;
                    case 3: // check inner corners
                        // There is no offset step in this sequence, so m_WRK only decides whether
                        // this check is forced.
                        if (m_WRK || !m_NoInnerCornerControl)
                        {
                            // The trial rounding and the mapping of its errors work as in
                            // VerifyHeidenhain. The rounded geometry is not used.
                            RoundContour = new RoundContour(Curves, ToolDiameter / 2, m_ExternalGrinding, TypeOfContour.Closed)
                                               {
                                                   BreakAfterFirstModification = true
                                               };
                            RoundContour.Round();
                            switch (RoundContour.Error)
                            {
                                case RoundContour.RoundingError.RoundingSplinesFailed:
                                    Error = VerifierError.RoundingSplinesFailed;
                                    break;
                                case RoundContour.RoundingError.RoundingFailed:
                                    Error = VerifierError.InnerCornerDetectionFailed;
                                    break;
                                case RoundContour.RoundingError.NoError:
                                    if (RoundContour.ModificationDone) Error = VerifierError.InnerCorners;
                                    break;
                            }
                            if (RoundContour.ModificationDone && RoundContour.Error == RoundContour.RoundingError.ContourNotClosed)
                            {
                                Error = VerifierError.ContourNotClosed;
                            }
                        }
                        if (Error == VerifierError.NoError)
                        {
                            step++;
                        }
                        break;
                    case 4: //get start points
                        Geom_Line xaxis = new Geom_Line(Settings.Plane.XAxis());
                        List<gp_Pnt> intersectionPoints = new List<gp_Pnt>();
                        List<gp_Vec> intersectionTangenten = new List<gp_Vec>();
                        // The crossing is chosen by the same last-or-first rule as the other
                        // sequences, with the tangent test and the OORStartPoints fallback.
                        List<double> xAxisConParameters = GeomAdaptorTools.IntersectionCurveWithContour(new GeomAdaptor_Curve(xaxis), Curves, out intersectionPoints, out intersectionTangenten);
                        if (xAxisConParameters.Count > 0)
                        {
                            gp_Pnt currentPoint;
                            gp_Vec currentTangente;
                            if (m_ExternalGrinding || (!m_ExternalGrinding && m_BehindCenter))
                            {
                                currentPoint = xaxis.Value(xAxisConParameters[xAxisConParameters.Count - 1]);
                                currentTangente = intersectionTangenten[intersectionTangenten.Count - 1];
                            }
                            else
                            {
                                currentPoint = xaxis.Value(xAxisConParameters[0]);
                                currentTangente = intersectionTangenten[0];
                            }
                            if (!m_NoXAxisPerpendicularStartPoint)
                            {
                                bool startPointFound = false;
                                if (currentTangente.Angle(new gp_Vec(0, 1, 0)) < CriticalAngle)
                                {
                                    startPointFound = true;
                                    startPoint = currentPoint.MakeCopy();
                                }
                                if (!startPointFound)
                                {
                                    OORStartPoints startPoints = new OORStartPoints(Curves);
                                    startPoints.FindStartPoints();
                                    for (int i = 0; i < startPoints.StartPoints.Count; i++)
                                    {
                                        if ((startPoints.RotationAngles[i] < CriticalAngle) || ((2 * Math.PI) - startPoints.RotationAngles[i]) < CriticalAngle)
                                        {
                                            startPointFound = true;
                                            startPoint = startPoints.StartPoints[i].MakeCopy();
                                            break;
                                        }
                                    }
                                }
                                if (!startPointFound)
                                {
                                    Error = VerifierError.NotTangential;
                                }
                                else
                                {
                                    step++;
                                }
                            }
                            else
                            {
                                startPoint = currentPoint;
                                step++;
                            }
                        }
                        else
                        {
                            Error = VerifierError.NotTangential;
                        }
                        break;
                    //SPLIT ARCS > 180
                    case 5:
                        // The index runs over the list while it grows. Each inserted half sits at
                        // the next index and is checked in turn.
                        for (int i = 0; i < Curves.Count; i++)
                        {
                            GeomAdaptor_Curve curCurve = Curves[i];
                            if (curCurve.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle)
                            {
                                double firstParameter = curCurve.FirstParameter();
                                double lastParameter = curCurve.LastParameter();
                                // Brings the end parameter past the start, so the span is measured
                                // forward even when the arc's parameters wrap around 2π.
                                while (firstParameter > lastParameter)
                                {
                                    lastParameter += (2 * Math.PI);
                                }

                                // Arcs spanning π or more are cut in two at the parameter
                                // midpoint. For example, an arc from 0 to 4 becomes 0 to 2 and 2
                                // to 4, and neither half reaches π, so neither is split again.
                                if ((lastParameter - firstParameter) >= Math.PI)
                                {
                                    lastParameter = curCurve.LastParameter();
                                    gp_Circ circle = curCurve.Circle();
                                    Curves[i] = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circle, firstParameter, (firstParameter + lastParameter) / 2).Edge()).Curve();
                                    Curves.Insert(i + 1, new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(circle, (firstParameter + lastParameter) / 2, lastParameter).Edge()).Curve());
                                }
                            }
                        }
                        step++;
                        break;
                    //ELIMINATE SMALL CURVES
                    case 6:
                        // Removes very short curves with a limit of 1e-05 before the start point
                        // is placed, so the split in step 7 works on the reduced list.
                        Curves = GeomAdaptorTools.EliminateSmallArcs(Curves, 1e-05);
                        step++;
                        break;
                    case 7: //search start point
                        // The start point from step 4 is located in the list as changed by steps 5
                        // and 6, using the same two-pass split as the other sequences.
                        Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0), m_ExternalGrinding ? Direction.CCW : Direction.CW);
                        int count = 0;
                        bool pointfound = false;
                        do
                        {
                            foreach (GeomAdaptor_Curve curCurve in Curves)
                            {
                                if (curCurve.Value(curCurve.FirstParameter()).IsEqual(startPoint, Settings.Tolerance * 10))
                                {
                                    pointfound = true;
                                    break;
                                }
                            }
                            if (pointfound) break;
                            List<int> indizes = GeomAdaptorTools.FindCurveToPoint(Curves, startPoint);
                            if (indizes.Count == 1)
                            {
                                List<GeomAdaptor_Curve> tempCurves = GeomAdaptorTools.SplitCurve(Curves[indizes[0]], startPoint);
                                if (tempCurves.Count == 2)
                                {
                                    Curves[indizes[0]] = tempCurves[0];
                                    Curves.Insert(indizes[0] + 1, tempCurves[1]);
                                }
                            }
                            else
                            {
                                Error = VerifierError.NoStartPointFound;
                            }
                            count++;
                        } while (count < 2 && !pointfound);
                        if (pointfound)
                        {
                            Curves = GeomAdaptorTools.SetFirstElementWithStartPoint(Curves, startPoint);
                            // For internal grinding in front of the centre, the contour that now
                            // begins at the first X-axis crossing is turned by π with
                            // GeomAdaptorTools.Rotate before output.
                            if (!m_ExternalGrinding && !m_BehindCenter)
                            {
                                Curves = GeomAdaptorTools.Rotate(Curves, Math.PI);
                            }
                            // Unlike the other sequences, this shares the list with Curves instead
                            // of copying it, so the rearranged contour is the rotated output
                            // order.
                            RearrangedContourCurves = Curves;
                            NCCurves.MakeNCCurveList(Curves, 0, false, NCCurveType.Profile);

                            // The tool-centre track is always built here, whatever m_WRK or
                            // NoInnerCornerControl say.
                            TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                            TCPTrackCurves = GeomAdaptorTools.SetDirection(TCPTrackCurves, new gp_Pnt(), m_ExternalGrinding ? Direction.CCW : Direction.CW);
                            ToolOffset TCPOffset = new ToolOffset(TCPTrackCurves, ToolDiameter / 2, 0, TypeOfContour.Closed);
                            TCPTrackCurves = TCPOffset.OffsetContour;
                            // The offset is built in grinding-side order, the order of the NC
                            // curves, so the track and its index list match them as they are.
                            TCPTrackCurves = GeomAdaptorTools.SetDirection(TCPTrackCurves, new gp_Pnt(), m_ExternalGrinding ? Direction.CCW : Direction.CW);
                            TCPTrackCorrespondingNCIndex = TCPOffset.CorrespondingIndex;

                            // Completion happens inside this step, so a failure leaves the counter
                            // at 7 and the set Error ends the loop.
                            step = 99;
                        }
                        else
                        {
                            Error = VerifierError.NoStartPointFound;
                        }
                        break;
                }
            }
            while (Error == VerifierError.NoError && step != 99);
        }

        /// <summary>
        /// Follows the Heidenhain steps with three differences. Jig grinding skips the centre test,
        /// step 6 always orders the contour CCW, and step 7 reverses the track for internal
        /// grinding only. Error is reset at the start.
        /// </summary>
        protected override void VerifyGeneral()
        {
            int step = 0;
            gp_Pnt startPoint = new gp_Pnt();
            Error = VerifierError.NoError;
            do
            {
                switch (step)
                {
                    case 0: //set direction
                        Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0),
                            m_ExternalGrinding ? Direction.CCW : Direction.CW);
                        if (Curves.Count > 0)
                        {
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.SortingContourFailed;
                        }
                        break;
                    case 1: //check if center inside contour
                        // Jig grinding is treated like external grinding here, so no inside test
                        // is made even for an internal contour.
                        if (m_ExternalGrinding || m_JigGrinding)
                        {
                            step++;
                        }
                        else
                        {
                            if (GeomAdaptorTools.IsPointInContour(Curves, new gp_Pnt(0, 0, 0)))
                            {
                                step++;
                            }
                            else
                            {
                                Error = VerifierError.RotationCenterOutsideOfContour;
                            }
                        }

                        break;
                    case 2: //search for selfintersection
                        if (!Selfintersection(Curves))
                        {
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.Selfintersection;
                        }
                        break;
                    case 3: //checking for inner corners
                        if (m_WRK || !m_NoInnerCornerControl)
                        {
                            // Trial rounding with the wheel radius, stopping at the first
                            // modification. The error mapping below is the same as in the other
                            // sequences.
                            RoundContour = new RoundContour(Curves, ToolDiameter / 2, m_ExternalGrinding, TypeOfContour.Closed)
                                               {
                                                   BreakAfterFirstModification = true
                                               };
                            RoundContour.Round();
                            switch (RoundContour.Error)
                            {
                                case RoundContour.RoundingError.RoundingSplinesFailed:
                                    Error = VerifierError.RoundingSplinesFailed;
                                    break;
                                case RoundContour.RoundingError.RoundingFailed:
                                    Error = VerifierError.InnerCornerDetectionFailed;
                                    break;
                                case RoundContour.RoundingError.NoError:
                                    if (RoundContour.ModificationDone) Error = VerifierError.InnerCorners;
                                    break;
                            }
                            if (RoundContour.ModificationDone && RoundContour.Error == RoundContour.RoundingError.ContourNotClosed)
                            {
                                Error = VerifierError.ContourNotClosed;
                            }
                        }
                        if (Error == VerifierError.NoError)
                        {
                            step++;
                        }
                        break;
                    case 4: //find start points
                        Geom_Line xaxis = new Geom_Line(Settings.Plane.XAxis());
                        List<gp_Pnt> intersectionPoints = new List<gp_Pnt>();
                        List<gp_Vec> intersectionTangenten = new List<gp_Vec>();
                        List<double> xAxisConParameters = GeomAdaptorTools.IntersectionCurveWithContour(new GeomAdaptor_Curve(xaxis), Curves, out intersectionPoints, out intersectionTangenten);
                        if (xAxisConParameters.Count > 0)
                        {
                            gp_Pnt currentPoint;
                            gp_Vec currentTangente;
                            // Same start-point rule: the last crossing for external or
                            // behind-centre grinding, the first for internal grinding in front of
                            // the centre.
                            if (m_ExternalGrinding || (!m_ExternalGrinding && m_BehindCenter))
                            {
                                currentPoint = xaxis.Value(xAxisConParameters[xAxisConParameters.Count - 1]);
                                currentTangente = intersectionTangenten[intersectionTangenten.Count - 1];
                            }
                            else
                            {
                                currentPoint = xaxis.Value(xAxisConParameters[0]);
                                currentTangente = intersectionTangenten[0];
                            }
                            if (!m_NoXAxisPerpendicularStartPoint)
                            {
                                bool startPointFound = false;
                                // Accepts the crossing only when its tangent is within
                                // CriticalAngle of +Y, otherwise OORStartPoints is searched for a
                                // usable candidate.
                                if (currentTangente.Angle(new gp_Vec(0, 1, 0)) < CriticalAngle)
                                {
                                    startPointFound = true;
                                    startPoint = currentPoint.MakeCopy();
                                }
                                if (!startPointFound)
                                {
                                    OORStartPoints startPoints = new OORStartPoints(Curves);
                                    startPoints.FindStartPoints();
                                    for (int i = 0; i < startPoints.StartPoints.Count; i++)
                                    {
                                        if ((startPoints.RotationAngles[i] < CriticalAngle) || ((2 * Math.PI) - startPoints.RotationAngles[i]) < CriticalAngle)
                                        {
                                            startPointFound = true;
                                            startPoint = startPoints.StartPoints[i].MakeCopy();
                                            break;
                                        }
                                    }
                                }
                                if (!startPointFound)
                                {
                                    Error = VerifierError.NotTangential;
                                }
                                else
                                {
                                    step++;
                                }
                            }
                            else
                            {
                                startPoint = currentPoint;
                                step++;
                            }
                        }
                        else
                        {
                            Error = VerifierError.NotTangential;
                        }
                        break;
                    case 5: //offset contour (WRK)
                        // Copy of the contour before any WRK offset.
                        RearrangedContourCurves = new List<GeomAdaptor_Curve>(Curves);
                        if (m_WRK)
                        {
                            Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0),
                                                                   m_ExternalGrinding ? Direction.CCW : Direction.CW);
                            // Offset by the wheel radius and lift value on the grinding side set
                            // just before. Unlike the Heidenhain path, the result is not reordered
                            // by machine rotation here.
                            ToolOffset contourOffset = new ToolOffset(Curves, ToolDiameter / 2, m_LiftValue, TypeOfContour.Closed);
                            contourOffset.Settings.MaximumAngleVariation = 0.0005;
                            if (m_CenterHeightErrorCorrection && m_CenterHeightError != 0)
                            {
                                List<double> tempXValues = new List<double>();
                                List<double> tempYValues = new List<double>();
                                for (int i = 0; i < contourOffset.OffsetPoints.Count; i++)
                                {
                                    tempXValues.Add(contourOffset.OffsetPoints[i].X());
                                    tempYValues.Add(contourOffset.OffsetPoints[i].Y());
                                }
                                CenterHeightErrorCorrection cECorrection;
                                // As in VerifyHeidenhain, internal grinding in front of the centre
                                // passes the centre-height error negated.
                                if ((m_ExternalGrinding) || (!m_ExternalGrinding && m_BehindCenter))
                                {
                                    cECorrection = new CenterHeightErrorCorrection(m_CenterHeightError, tempXValues, tempYValues);
                                }
                                else
                                {
                                    cECorrection = new CenterHeightErrorCorrection(-m_CenterHeightError, tempXValues, tempYValues);
                                }
                                List<gp_Pnt> correctedPoints = new List<gp_Pnt>();
                                for (int i = 0; i < cECorrection.CorrectedXValues.Count; i++)
                                {
                                    correctedPoints.Add(new gp_Pnt(cECorrection.CorrectedXValues[i], cECorrection.CorrectedYValues[i], 0));
                                }
                                Curves = new GeomAdaptorToolCollection().ConvertPointsToLines(correctedPoints);
                            }
                            else
                            {
                                Curves = contourOffset.OffsetContour;
                            }
                            xaxis = new Geom_Line(Settings.Plane.XAxis());
                            // The start point is taken again on the offset contour, from the
                            // ascending parameters: the largest for external or behind-centre
                            // grinding, the smallest otherwise.
                            xAxisConParameters = GeomAdaptorTools.IntersectionCurveWithContour(new GeomAdaptor_Curve(xaxis), Curves);
                            Sort sort = new Sort(xAxisConParameters);
                            sort.QuickSort();
                            if (sort.SortedDatas.Count > 0)
                            {
                                if (m_ExternalGrinding || (!m_ExternalGrinding && m_BehindCenter))
                                {
                                    startPoint = xaxis.Value(sort.SortedDatas[sort.SortedDatas.Count - 1]);
                                }
                                else
                                {
                                    startPoint = xaxis.Value(sort.SortedDatas[0]);
                                }
                            }
                            else
                            {
                                // Error is set and the step counter still rises, but the loop ends
                                // at its condition.
                                Error = VerifierError.NoStartPointFound;
                            }
                        }
                        step++;
                        break;
                    case 6: //search start point
                        // Always CCW in this sequence, whatever m_RotationDirectionCCW or the
                        // grinding side say. The NC list built in step 7 therefore runs CCW.
                        Curves = GeomAdaptorTools.SetDirection(Curves, new gp_Pnt(0, 0, 0), Direction.CCW);
                        int count = 0;
                        bool pointfound = false;
                        do
                        {
                            foreach (GeomAdaptor_Curve curCurve in Curves)
                            {
                                if (curCurve.Value(curCurve.FirstParameter()).IsEqual(startPoint, Settings.Tolerance * 10))
                                {
                                    pointfound = true;
                                    break;
                                }
                            }
                            if (pointfound) break;
                            // Zero or several containing curves set NoStartPointFound, and a later
                            // successful pass does not clear it.
                            List<int> indizes = GeomAdaptorTools.FindCurveToPoint(Curves, startPoint);
                            if (indizes.Count == 1)
                            {
                                List<GeomAdaptor_Curve> tempCurves = GeomAdaptorTools.SplitCurve(Curves[indizes[0]], startPoint);
                                if (tempCurves.Count == 2)
                                {
                                    Curves[indizes[0]] = tempCurves[0];
                                    Curves.Insert(indizes[0] + 1, tempCurves[1]);
                                }
                            }
                            else
                            {
                                Error = VerifierError.NoStartPointFound;
                            }
                            count++;
                        } while (count < 2 && !pointfound);
                        if (pointfound)
                        {
                            // The curve beginning at the start point is moved to the front,
                            // keeping the CCW order.
                            Curves = GeomAdaptorTools.SetFirstElementWithStartPoint(Curves, startPoint);
                            step++;
                        }
                        else
                        {
                            Error = VerifierError.NoStartPointFound;
                        }
                        break;
                    case 7: //make NC contour
                        NCCurves.MakeNCCurveList(Curves, 0, false, NCCurveType.Profile);
                        if (m_WRK)
                        {
                            // Under WRK, the NC curves are already the offset path, so the track
                            // maps one-to-one onto them.
                            TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                            TCPTrackCorrespondingNCIndex = new List<int>();
                            for (int i = 0; i < TCPTrackCurves.Count; i++)
                            {
                                TCPTrackCorrespondingNCIndex.Add(i);
                            }
                        }
                        else if (!m_NoInnerCornerControl)
                        {
                            TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);
                            // The NC contour is offset by the wheel radius on the grinding side,
                            // and CorrespondingIndex links each offset piece to its NC curve.
                            TCPTrackCurves = GeomAdaptorTools.SetDirection(TCPTrackCurves, new gp_Pnt(), m_ExternalGrinding ? Direction.CCW : Direction.CW);
                            ToolOffset TCPOffset = new ToolOffset(TCPTrackCurves, ToolDiameter / 2, 0, TypeOfContour.Closed);
                            TCPTrackCurves = TCPOffset.OffsetContour;
                            TCPTrackCorrespondingNCIndex = TCPOffset.CorrespondingIndex;
                            // The NC list runs CCW after step 6 and internal offsets are built CW,
                            // so for internal grinding the track and its index list are reversed
                            // to match. External tracks already run CCW.
                            if (!m_ExternalGrinding)
                            {
                                TCPTrackCurves = GeomAdaptorTools.ChangeDirection(TCPTrackCurves);
                                TCPTrackCorrespondingNCIndex = ReverseCorrespondingList(TCPTrackCorrespondingNCIndex);
                            }
                        }
                        step = 99;
                        break;
                }
            }
            while (Error == VerifierError.NoError && step != 99);
        }

        /// <summary>
        /// Returns true at the first curve that is neither a line, a circle nor a B-spline. An
        /// empty Curves list gives false.
        /// </summary>
        protected override bool invalidElements()
        {
            foreach (GeomAdaptor_Curve curCurve in Curves)
            {
                if (curCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line && curCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Circle && curCurve.GetCurveType() != GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Besides answering, this replaces Curves with the sorted contour from SortContour, so
        /// calling it changes the list order that the Verify sequences later work on.
        /// </summary>
        protected override bool hasGaps()
        {
            SortContour sortContour = new SortContour(Curves, TypeOfContour.Closed);
            Curves = sortContour.SortedContour;
            return sortContour.HasGaps;
        }
    }
}
