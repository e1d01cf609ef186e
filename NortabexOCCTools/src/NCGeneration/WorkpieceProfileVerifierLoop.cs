/*
 * Finishes a single-contour grinding toolpath after the base verification. It orients the NC
 * curves and the TCP track to the cutting direction, sets one feed on all of them, and wraps them
 * with approach and retract moves. The approach is built as Safety rapids, a DiveIn and an
 * optional RadiusCorrection lead-in, in the order CreateNcCode in the Fanuc generator consumes
 * them. Each approach and retract move is mirrored in the TCP track, shifted by a wheel-radius
 * offset, and TCPTrackCorrespondingNCIndex is extended alongside. The Center wheel edge changes
 * the offsets and may add an extra Y move at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using gp;
using Adaptor3d;
using Nortabex.OCCTools.Collections;
using TopAbs;
using BRepAdaptor;
using BRepBuilderAPI;
using Nortabex.OCCTools.Profiling;

namespace Nortabex.OCCTools.NCGeneration
{
    //! Class containes and performs the grinding verification functions of the WinCCU ContourFeeding
    /*! The WorkpieceProfileVerifierLoop class contains all neccessary function to perfrom the grinding NC-test.
     * It is a derived class from WorkpieceProfileVerifierBase, where most of the methods are defined.
    */ 
    // ReSharper disable once InconsistentNaming
    public class WorkpieceProfileVerifierLoop : WorkpieceProfileVerifierBase
    {
        /// <summary>
        /// Feed written onto every NC curve after verification; it is also used for the added
        /// dive-in and for the Center-edge Y move.
        /// </summary>
        private readonly int _feed;
		
        public WorkpieceProfileVerifierLoop(double toolDiameter, double cuttingDiameter, bool toolRadiusCorrection, double safetyXPosition, double xPrePosition, bool fromLeftToRight, WorkpieceProfileVerifierBase.GrindingWheelEdgeEnum grindingWheelEdge, bool startPositionLeft, bool externalGrinding, int feed, List<GeomAdaptor_Curve> geometry, ProfilingTool profilingTool, ControlUnitType controlUnitType)
            : base(toolDiameter, cuttingDiameter, toolRadiusCorrection, safetyXPosition, xPrePosition, fromLeftToRight, grindingWheelEdge, startPositionLeft, externalGrinding, geometry, profilingTool, controlUnitType)
        {
            this._feed = feed;
        }

        //! Calls the Heidenhain Verify procedure and augments the base implementation
        protected override void VerifyHeidenhain()
        {
            base.VerifyHeidenhain();
							
			// On a base error, reorientation and the loop are skipped, leaving NCCurves and the
			// TCP track as the base produced them.
			if(Error == VerifierError.NoError)
			{
				// Right-to-left cutting reverses the NC curves, the TCP track and the
				// correspondence list together, so that their entries keep pairing up.
				if (FromLeftToRight == false)
				{
					NCCurves.ChangeDirection();
                    TCPTrackCurves = GeomAdaptorTools.ChangeDirection(TCPTrackCurves);
                    this.TCPTrackCorrespondingNCIndex = this.ReverseCorrespondingList(this.TCPTrackCorrespondingNCIndex);
				}

                // Feeds are set before addLoop, so the radius-correction lead-in copies _feed from
                // the first curve, while the approach and retract moves added there keep -1 and
                // are written as rapids.
                foreach (NCCurve ncCurve in NCCurves)
				{
					ncCurve.Feed = this._feed;
				}
                
                if (TCPTrackCurves != null && TCPTrackCurves.Count > 0)
                {
                    TcpTrackCurvesWithoutLoop = new List<GeomAdaptor_Curve>(TCPTrackCurves);
                    // addLoop reads the first and last NC curve and the last TCP curve, so both
                    // lists need entries.
                    this.addLoop();
                    this.TCPTrackCorrespondingNCIndex = this.SwitchCorrespondingList(this.TCPTrackCorrespondingNCIndex, this.TCPTrackCurves.Count);
                }
                
            }
        }

        /// <summary>
        /// The approach ends at the profile start shifted by (xOffset, yZero), and from that point
        /// a RadiusCorrection curve leads onto the profile.
        /// </summary>
        protected override void addLoop()
        {   
			// Start und Endpunkt für die Parameter y bestimmen.
            bool isMaxPointHorizontal = false;

            bool isMinPointHorizontal = false;
            // These two flags, set by horizontalStartEnd from the TCP track, choose whether the
            // entry point is shifted in X or in Y.
            horizontalStartEnd(this.TCPTrackCurves, ref isMaxPointHorizontal, ref isMinPointHorizontal);
			
            var safetyCurves = new NCCurveList();
            var safetyCurvesTcp = new List<GeomAdaptor_Curve>();
            // td is half the cutting diameter. With a zero cutting diameter, every offset is zero
            // and no lead-in is added.
            double td = CuttingDiameter/2;

	        // Both points are taken before any curve is inserted, so they are the start and end of
	        // the unwrapped profile.
	        var startpoint = NCCurves[0].Curve.Value(NCCurves[0].Curve.FirstParameter());
	        gp_Pnt endPoint = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());

		    var grindingWheelEdge = this.GrindingWheelEdge;

            double startSide = StartPositionLeft ? -1 : 1;
		    // Example with td = 5 and StartPositionLeft: a non-horizontal maximum gives yZero -5
		    // and xOffset 0, a horizontal one gives yZero 0 and xOffset -5; tcpOffset is (-5, 5)
		    // in both cases.
		    double yZero = !isMaxPointHorizontal ? -td : 0.0;
		    double xOffset = isMaxPointHorizontal ? td * startSide : 0.0;
            gp_Vec tcpOffset = new gp_Vec(td * (!StartPositionLeft ? 1 : -1), td, 0.0);

            // For the Center edge, the TCP copies coincide with the NC moves, and the entry shift
            // is td against the cutting direction in X, or +td in Y when the maximum is
            // horizontal.
            if (grindingWheelEdge == GrindingWheelEdgeEnum.Center)
            {
                xOffset = !isMaxPointHorizontal ? td * (FromLeftToRight ? -1 : 1) : 0.0;
                yZero = isMaxPointHorizontal ? td : 0.0;
                tcpOffset = new gp_Vec();
            }

            gp_Pnt originPoint = new gp_Pnt();
            gp_Pnt posEndSave;

            // Hinzufügen von Linien zum Radiuskorrekturwechsel
            if (td > 0.0)
            {
                // The lead-in runs from the shifted point to the profile start with the first
                // curve's feed. Its -1 entry in the correspondence list is added without a TCP
                // curve.
                if (xOffset != 0.0 || yZero != 0.0)
                {
                    posEndSave = new gp_Pnt();
                    posEndSave.SetX(startpoint.X() + xOffset);
                    posEndSave.SetY(startpoint.Y() + yZero);
                    this.NCCurves.Insert(0, new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posEndSave, startpoint).Edge()).Curve(), NCCurves[0].Feed, true, NCCurveType.RadiusCorrection));
                    this.TCPTrackCorrespondingNCIndex.Insert(0, -1);
                }
            }

            gp_Pnt posStartSave;

            // In these two cases the approach starts at the origin and rises to SafetyXPosition at
            // X = 0 before crossing over the shifted start. Otherwise the pre-position move starts
            // straight from the origin.
            if (FromLeftToRight == true && StartPositionLeft == false || FromLeftToRight == false && StartPositionLeft == true)
            {
                // Anfahren der Sicherheitsposition
                posStartSave = new gp_Pnt(0.0, SafetyXPosition, 0.0);
                // Each move is skipped when its end points coincide within 1e-10, so no
                // zero-length edges are built.
                if (posStartSave.IsEqual(originPoint, 0.0000000001) == false)
                {
                    safetyCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(originPoint, posStartSave).Edge()).Curve(), -1, false, NCCurveType.Safety));
                    safetyCurvesTcp.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(originPoint.Translated(tcpOffset), posStartSave.Translated(tcpOffset)).Edge()).Curve());
                }

                // Safety-Punkt über dem Startpunkt
                posEndSave = new gp_Pnt(startpoint.X() + xOffset, SafetyXPosition, 0.0);
                if (posEndSave.IsEqual(posStartSave, 0.0000000001) == false)
                {
                    safetyCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posStartSave, posEndSave).Edge()).Curve(), -1, false, NCCurveType.Safety));
                    safetyCurvesTcp.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posStartSave.Translated(tcpOffset), posEndSave.Translated(tcpOffset)).Edge()).Curve());
                }

                posStartSave = new gp_Pnt(startpoint.X() + xOffset, SafetyXPosition, 0.0);
            }
            else
            {
                // Safety-Punkt ist StartPunkt
                posStartSave = originPoint;
            }

            // Stelle für die Vorpositionierung
            posEndSave = new gp_Pnt(startpoint.X() + xOffset, XPrePosition, 0.0);
            if (posEndSave.IsEqual(posStartSave, 0.0000000001) == false)
            {
                safetyCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posStartSave, posEndSave).Edge()).Curve(), -1, false, NCCurveType.Safety));
                safetyCurvesTcp.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posStartSave.Translated(tcpOffset), posEndSave.Translated(tcpOffset)).Edge()).Curve());
            }

            //"xOffset": Ausgleich für DiveIn
            posStartSave = new gp_Pnt(startpoint.X() + xOffset, startpoint.Y() + yZero, 0.0);
            // The dive-in ends exactly where the radius-correction curve, if there is one, begins.
            if (posStartSave.IsEqual(posEndSave, 0.0000000001) == false)
            {
                safetyCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posEndSave, posStartSave).Edge()).Curve(), this._feed, false, NCCurveType.DiveIn));
                safetyCurvesTcp.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posEndSave.Translated(tcpOffset), posStartSave.Translated(tcpOffset)).Edge()).Curve());
            }
            
            // The moves were collected in travel order. Reversing them and inserting each at index
            // 0 restores that order ahead of the profile: [A, B, C] is inserted as C, then B, then
            // A, ending as A, B, C.
            safetyCurves.Reverse();
            safetyCurvesTcp.Reverse();


            for (int i = 0; i < safetyCurves.Count; i++)
            {
                this.NCCurves.Insert(0, safetyCurves[i]);
                // ShiftCorrespondingList is called once per NC curve inserted at the front, before
                // the new TCP curve gets a 0 entry.
                this.ShiftCorrespondingList(this.TCPTrackCorrespondingNCIndex, 1);
                this.TCPTrackCurves.Insert(0, safetyCurvesTcp[i]);
                this.TCPTrackCorrespondingNCIndex.Insert(0, 0);
            }
	
	        #region Spitzweg

            // With the Center edge and a non-horizontal minimum, a feed move goes from the end
            // point to the Y of the last curve's start at unchanged X. The TCP track gets a
            // matching move from its own last point.
            if (grindingWheelEdge == GrindingWheelEdgeEnum.Center && !isMinPointHorizontal)
            {
                posEndSave = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.FirstParameter());
                posEndSave = new gp_Pnt(endPoint.X(), posEndSave.Y(), posEndSave.Z());

                // Zurückmachen!
                posStartSave = posEndSave.MakeCopy();

                this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(endPoint, posEndSave).Edge()).Curve(), this._feed, !this.ToolRadiusCorrection, NCCurveType.Profile));
                
                posStartSave.SetX(this.TCPTrackCurves[this.TCPTrackCurves.Count - 1].Value(this.TCPTrackCurves[this.TCPTrackCurves.Count - 1].LastParameter()).X());
                this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(this.TCPTrackCurves[this.TCPTrackCurves.Count - 1].Value(this.TCPTrackCurves[this.TCPTrackCurves.Count - 1].LastParameter()), posStartSave.Translated(tcpOffset)).Edge()).Curve());

                this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);

                // endPoint is moved so that the retract starts from the end of this extra move.
                endPoint = NCCurves[NCCurves.Count - 1].Curve.Value(NCCurves[NCCurves.Count - 1].Curve.LastParameter());
            }
	
		    #endregion

            // In the origin cases the retract goes straight back to the origin; otherwise the
            // wheel first lifts to SafetyXPosition above the end point.
            posEndSave = (FromLeftToRight == true && StartPositionLeft == false || FromLeftToRight == false && StartPositionLeft == true) ? originPoint : new gp_Pnt(endPoint.X(), SafetyXPosition, 0.0);

            // Solange der Punkt nicht gleich dem Endpunkt ist, kommt der Rückzug!
		    if (posEndSave.IsEqual(endPoint, 0.00000001) == false)
		    {
			    // This LiftUp is skipped when the end already lies at the target within 1e-8, a
			    // looser tolerance than the other checks.
			    this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(endPoint, posEndSave).Edge()).Curve(), -1, false, NCCurveType.LiftUp));
                this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(this.TCPTrackCurves[this.TCPTrackCurves.Count - 1].Value(this.TCPTrackCurves[this.TCPTrackCurves.Count - 1].LastParameter()), posEndSave.Translated(tcpOffset)).Edge()).Curve());
                this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);
		    }

            // Wenn der Speichper nicht bereits auf Sicherheitsposition ist muss zurückgefahren werden!
            if (posEndSave.IsEqual(originPoint, 0.0000000001) == false)
            {
                // Reached only when the retract did not end at the origin: a rapid along
                // SafetyXPosition to X = 0, then to the origin, both tagged Safety.
                gp_Pnt safetyPointCurve = new gp_Pnt(0.0, this.SafetyXPosition, 0.0);

                this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posEndSave, safetyPointCurve).Edge()).Curve(), -1, false, NCCurveType.Safety));
                this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);
                this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(posEndSave.Translated(tcpOffset), safetyPointCurve.Translated(tcpOffset)).Edge()).Curve());

                this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(safetyPointCurve, originPoint).Edge()).Curve(), -1, false, NCCurveType.Safety));
                this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);
                this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(safetyPointCurve.Translated(tcpOffset), originPoint.Translated(tcpOffset)).Edge()).Curve());
            }
        }
    }
}
