using System;
using System.Collections.Generic;
using BRepAdaptor;
using Nortabex.OCCTools.Collections;
using gp;
using GeomAdaptor;
using GeomAbs;
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;
using Adaptor3d;
using TopAbs;

namespace Nortabex.OCCTools.NCGeneration
{
    // ReSharper disable once InconsistentNaming
    public class WorkpieceProfileVerifierEquidistant : WorkpieceProfileVerifierBase
    {
        /// <summary>
        /// Outermost allowance; roughing passes step inward from here down to m_SwitchToSmoothing.
        /// </summary>
        internal double m_StartAllowance = 0.0;
        private double m_EndAllowance = 0.0;
        private double m_SwitchToSmoothing = 0.0;
        private double m_InfeedRoughing = 0.0;
        private double m_InfeedSmoothing = 0.0;
        private int m_NumberOfSpakringOutPasses;
        private int m_FeedRateRoughing;
        private int m_FeedRateSmoothing;
        private int m_FeedRateSparkingOut;

        /// <summary>
        /// The base receives a cutting diameter of 0.0 and no tool radius correction, so the offset
        /// passes below carry the whole allowance.
        /// </summary>
        public WorkpieceProfileVerifierEquidistant(double wheelDiameter, double safetyXPosition, double xPrePosition, double startAllowance, double endAllowance, double switchToSmoothing, double infeedAmountRoughing, double infeedSmoothing, int numberOfSparkingOutPasses, int feedRateRoughing, int feedRateSmoothing, int feedRateSparkingOut, bool fromLeftToRight, WorkpieceProfileVerifierBase.GrindingWheelEdgeEnum grindingWheelEdge, bool startPositionLeft, bool externalGrinding, List<GeomAdaptor_Curve> geometry, ProfilingTool profilingTool, ControlUnitType controlUnitType) : base(wheelDiameter, 0.0, false, safetyXPosition, xPrePosition, fromLeftToRight, grindingWheelEdge, startPositionLeft, externalGrinding, geometry, profilingTool, controlUnitType)
        {
            this.m_StartAllowance = startAllowance;
            this.m_EndAllowance = endAllowance;
            this.m_SwitchToSmoothing = switchToSmoothing;
            this.m_InfeedRoughing = infeedAmountRoughing;
            this.m_InfeedSmoothing = infeedSmoothing;
            this.m_NumberOfSpakringOutPasses = numberOfSparkingOutPasses;
            this.m_FeedRateRoughing = feedRateRoughing;
            this.m_FeedRateSmoothing = feedRateSmoothing;
            this.m_FeedRateSparkingOut = feedRateSparkingOut;
        }

        // overrides WorkpieceProlifeVerifierBase-VerifyHeidenhain() mainly by makeEquidistance()
        protected override void VerifyHeidenhain()
        {
            base.VerifyHeidenhain();
            if (NCCurves.Count > 0 == true)
            {
                // Generate equidistant to base profile inside NCCurves
                makeEquidistance();
            }

            // The wheel-centre track is a copy of the finished NC curves, so TCP index i matches
            // NC curve i before SwitchCorrespondingList runs.
            TCPTrackCurves = new List<GeomAdaptor_Curve>(NCCurves.Curves);

            TCPTrackCorrespondingNCIndex = new List<int>();
            for (int i = 0; i < NCCurves.Count; i++)
            {
                TCPTrackCorrespondingNCIndex.Add(i);
            }

            TCPTrackCorrespondingNCIndex = SwitchCorrespondingList(TCPTrackCorrespondingNCIndex, TCPTrackCurves.Count);
        }

        // Generate equidistant to base profile inside NCCurves
        private void makeEquidistance()
        {            
            // Step Nr. 1: Add the sparking-out toolpath
            bool isCurrentLoopBackwards = true;
            gp_Pnt startpoint, endpoint;

            // Prepare backforwards contour for changing roughing direction!
            GeomAdaptorToolCollection myToolCollection = new GeomAdaptorToolCollection();

            // Contour for sparking-out
            var sparkingcontour = new List<GeomAdaptor_Curve>(NCCurves.Curves);
            
            // Compensate Endallowance if necessary...
            if (m_EndAllowance > 0.0)
            {
                // Round contour has to be used to avoid seperating lines....

                double radClamping = m_EndAllowance;

                // Rounding with the end allowance radius before offsetting by minus that radius
                // keeps the offset open contour from splitting into separate lines at corners.
                RoundContour myRounderAfter = new RoundContour(sparkingcontour, radClamping, true, TypeOfContour.Open);
                myRounderAfter.Round();
                sparkingcontour = myRounderAfter.RoundedContour;

                ToolOffset myToolOffsetAfter = new ToolOffset(sparkingcontour, -radClamping, 0.0, TypeOfContour.Open);
                sparkingcontour = myToolOffsetAfter.OffsetContour;

                // This call rebuilds NCCurves from the contour, replacing the base profile with
                // the first sparking-out pass.
                NCCurves.MakeNCCurveList(new List<GeomAdaptor_Curve>(sparkingcontour), m_FeedRateSparkingOut, false, NCCurveType.Profile);
            }
            else
            {
                NCCurves.MakeNCCurveList(new List<GeomAdaptor_Curve>(sparkingcontour), m_FeedRateSparkingOut, false, NCCurveType.Profile);
            }
            
            // Change start/end of sparking in FromLeftToRight!
            if (changeLastDirection() == true)
            {
                sparkingcontour = myToolCollection.ChangeDirection(sparkingcontour);
                NCCurves.MakeNCCurveList(new List<GeomAdaptor_Curve>(sparkingcontour), m_FeedRateSparkingOut, false, NCCurveType.Profile);
                // The flag tracks whether the contour now held in sparkingcontour is reversed, and
                // each pass flips it.
                isCurrentLoopBackwards = !isCurrentLoopBackwards;
            }
            
            // Add "sparking without infeed" cycles
            TcpTrackCurvesWithoutLoop = new List<GeomAdaptor_Curve>(sparkingcontour);
            // The loop runs one less than the pass count because the first sparking pass is
            // already in NCCurves; with 0 or 1 passes no extra pass is added.
            for (int sparkPass = 0; sparkPass < m_NumberOfSpakringOutPasses - 1; sparkPass++)
            {
                sparkingcontour = myToolCollection.ChangeDirection(sparkingcontour);
                isCurrentLoopBackwards = !isCurrentLoopBackwards;
                NCCurves.AddRange(new List<GeomAdaptor_Curve>(sparkingcontour), m_FeedRateSparkingOut, false);
            }

            // Step Nr. 2: Add the smoothing part of the toolpath
            int loopsSmoothing = (int)Math.Ceiling((m_SwitchToSmoothing - m_EndAllowance) / m_InfeedSmoothing);
            // Example: switch 0.3, end allowance 0.05, infeed 0.1 gives Ceiling(2.5) = 3 passes
            // stepping 0.1, 0.1 and a remainder of 0.05. An infeed of zero gives an infinite
            // quotient, and the int cast of that is not a usable count.
            for (int loop = 0; loop < loopsSmoothing; loop++)
            {
                // Determine smoothing allowance (Step-Over)
                double radSmooth = ((loop + 1) * m_InfeedSmoothing < m_SwitchToSmoothing - m_EndAllowance) ? m_InfeedSmoothing : m_SwitchToSmoothing - m_EndAllowance - (loop * m_InfeedSmoothing);

                // Compensate rounding radius
                RoundContour myRounderSmooth = new RoundContour(sparkingcontour, -radSmooth, true, TypeOfContour.Open);
                myRounderSmooth.Round();
                sparkingcontour = myRounderSmooth.RoundedContour;

                // Make equdistant                 
                ToolOffset myToolOffsetSmooth = new ToolOffset(sparkingcontour, -radSmooth, 0.0, TypeOfContour.Open);
                sparkingcontour = myToolOffsetSmooth.OffsetContour;

                // Change start/end of sparking in FromLeftToRight!
                if (isCurrentLoopBackwards == true)
                {
                    // Each new offset is cut in the opposite direction to the previous pass, so
                    // the contour is reversed when the pass before it ran backwards.
                    sparkingcontour = myToolCollection.ChangeDirection(sparkingcontour);
                }
                isCurrentLoopBackwards = !isCurrentLoopBackwards;

                // Have to VERY EXACTLY fit together - Bug?!!
                startpoint = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
                // The connecting line joins the previous pass end to this pass start exactly, so
                // the NC path has no gaps.
                endpoint = sparkingcontour[0].Value(sparkingcontour[0].FirstParameter());

                // Feed depends if Zustellung = 0 (Smooth)
                int feed = (loop == 0 ? m_FeedRateSparkingOut : m_FeedRateSmoothing);

                NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(startpoint, endpoint).Edge()).Curve(), feed, false, NCCurveType.Profile));
                NCCurves.AddRange(new List<GeomAdaptor_Curve>(sparkingcontour), m_FeedRateSmoothing, false);                              
            }            

            // Step Nr. 3: Add the roughing part of the toolpath
            // Add roughing loops
            int maximumEquidistants = (int)Math.Ceiling((m_StartAllowance - m_SwitchToSmoothing) / m_InfeedRoughing);
            // Example: start allowance 1.0, switch 0.3, infeed 0.25 gives Ceiling(2.8) = 3 passes
            // of 0.25, 0.25 and 0.2, ending exactly at the start allowance.
            for (int loop = 0; loop < maximumEquidistants; loop++)
            {
                // Determine roughing allowance (Step-Over)
                double radRoughing = (m_SwitchToSmoothing + (loop + 1) * m_InfeedRoughing < m_StartAllowance) ? m_InfeedRoughing : m_StartAllowance - (loop * m_InfeedRoughing + m_SwitchToSmoothing);

                // Compensate rounding radius
                RoundContour myRounderRoughing = new RoundContour(sparkingcontour, -radRoughing, true, TypeOfContour.Open);
                myRounderRoughing.Round();
                sparkingcontour = myRounderRoughing.RoundedContour;

                // Make equidistant?
                ToolOffset myToolOffsetRoughing = new ToolOffset(sparkingcontour, -radRoughing, 0.0, TypeOfContour.Open);
                sparkingcontour = myToolOffsetRoughing.OffsetContour;

                // Change start/end of sparking in FromLeftToRight!
                if (isCurrentLoopBackwards == true)
                {
                    sparkingcontour = myToolCollection.ChangeDirection(sparkingcontour);
                }
                isCurrentLoopBackwards = !isCurrentLoopBackwards;

                // Have to VERY EXACTLY fit together - Bug?!!
                startpoint = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
                endpoint = sparkingcontour[0].Value(sparkingcontour[0].FirstParameter());

                // If Zustellung = 0 then we have to add feed for .H-Line
                int feed = (loop == 0 ? m_FeedRateSmoothing : m_FeedRateRoughing);

                NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(startpoint, endpoint).Edge()).Curve(), feed, false, NCCurveType.Profile));
                NCCurves.AddRange(new List<GeomAdaptor_Curve>(sparkingcontour), m_FeedRateRoughing, false);                        
            }

            // Change directions of all curves!
            NCCurves.ChangeDirection();

            // Finally add loop
            addLoop();
        }

        // Set NC-code curve order and direction to NC-programm default (FromLeftToRight)
        private bool changeLastDirection()
        {
            int sparkingtypescount = m_NumberOfSpakringOutPasses;
            // This repeats the pass counts of makeEquidistance, so the parity is right only while
            // both formulas stay the same.
            sparkingtypescount += (int)Math.Ceiling((m_SwitchToSmoothing - m_EndAllowance) / m_InfeedSmoothing);
            sparkingtypescount += (int)Math.Ceiling((m_StartAllowance - m_SwitchToSmoothing) / m_InfeedRoughing);

            // While FromLeftToRight Direction of the toolpath profile direction has to be changed...
            return (FromLeftToRight == true && sparkingtypescount % 2 != 0) || (FromLeftToRight == false && sparkingtypescount % 2 != 1);
        }

        protected override void addLoop()
        {
            // This must run after NCCurves.ChangeDirection, so that index 0 is the first roughing
            // pass.
            gp_Pnt startPoint = NCCurves[0].Curve.Value(NCCurves[0].Curve.FirstParameter());
            gp_Pnt endPoint = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());

            gp_Pnt maxYPoint = new gp_Pnt();
            gp_Pnt minYPoint = new gp_Pnt();
            GeomAdaptorToolCollection myCurvesForPart = new GeomAdaptorToolCollection();
            myCurvesForPart.GetYMaxMinPoint(RearrangedContourCurves, out minYPoint, out maxYPoint);

            List<GeomAdaptor_Curve> safetyCurvesTcp = new List<GeomAdaptor_Curve>();

            // The approach starts 5 units beyond the start point in X and 5 units above the
            // pre-position level derived from the highest contour Y.
            gp_Pnt approachPoint = new gp_Pnt((startPoint.X() + 5), (maxYPoint.Y() + XPrePosition + 5), 0.0);                                  // Approach (safety position of Y-Axis)
            gp_Pnt realsafetyPoint = new gp_Pnt(startPoint.X(), (maxYPoint.Y() + XPrePosition), 0.0);                                           // in safety position of X-Axis of part
            safetyCurvesTcp.Add(new BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(approachPoint, realsafetyPoint).Edge()).Curve());   // 1st approach to Smoothing Allowance as "safety"
            safetyCurvesTcp.Add(new BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(realsafetyPoint, startPoint).Edge()).Curve());   // 2nd Approach to Smoothing Allowance as "safety"

            // Inserting at the front puts the approach line at index 0 and the dive-in at index 1,
            // which the following type assignments rely on.
            NCCurves.InsertRange(0, safetyCurvesTcp, -1, false);

            // 1. Approach in Y to Smoothing Allowance as "safety"
            NCCurves[0].Type = NCCurveType.Safety;

            // 2. approach as DIVE-IN
            NCCurves[1].Type = NCCurveType.DiveIn;

            // Insert Feed because it is new profile based on NCCurves (and beause of Step-Over)
            NCCurves[safetyCurvesTcp.Count - 1].Feed = m_FeedRateRoughing;

            // leave in safety position of X-Axis of part!
            realsafetyPoint = new gp_Pnt(endPoint.X(), (maxYPoint.Y() + SafetyXPosition), 0.0);

            // Add upcoming line if too far away...
            if (endPoint.IsEqual(realsafetyPoint, 0.0000000001) == false)
            {
                // Feed -1 marks a rapid move.
                NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(endPoint, realsafetyPoint).Edge()).Curve(), -1, false, NCCurveType.LiftUp));
            }
        }
    }
}
