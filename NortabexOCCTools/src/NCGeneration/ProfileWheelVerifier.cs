/*
 * Checks an open contour of lines and arcs and, if it passes, turns it into an NC path for a
 * profiling wheel, filling NCCurves, TCPTrackCurves and the index list that links them.
 * VerifyHeidenhain runs the steps in a fixed order. It adds overtravel lines, checks the start and
 * end, and has ProfilingParallel compute the tool-centre track. It then optionally offsets that
 * track by half the cutting diameter, reverses everything for right-to-left runs, sets the feed,
 * and lets addLoop add approach and retract moves. A failing check sets Error and returns before
 * any later step runs. invalidElements and hasGaps check curve types and sort the input into
 * contour order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GeomAdaptor;
using BRepAdaptor;
using TopoDS;
using BRepBuilderAPI;
using BRepTools;
using BOPTools;
using gp;
using GeomAPI;
using BRepPrimAPI;
using BRepAlgoAPI;
using Geom;
using BRep;
using Extrema;
using GeomAbs;
using Adaptor3d;
using Geom2dAPI;
using Adaptor2d;
using Geom2dAdaptor;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;
using Nortabex.OCCTools.Profiling;


namespace Nortabex.OCCTools.NCGeneration
{
	public class ProfileWheelVerifier : VerifierBase
	{
		private ProfilingTool _profilingTool = null;
		private Double _cuttingDiameter;
		private Boolean _toolRadiusCorrection;
		private Double _safetyXPosition;
		private int _feed;

		/// <summary>
		/// Run direction and wheel edge come from the constructor; LeftHorizontal and
		/// RightHorizontal are set by VerifyHeidenhain from the contour's end tangents and read by
		/// addLoop to place the approach point.
		/// </summary>
		protected Boolean FromLeftToRight;
		protected Boolean LeftEdge;
		protected Boolean LeftHorizontal;
		protected Boolean RightHorizontal;
        /// <summary>
        /// PreVerify resets this to identity, and nothing in this class changes it afterwards.
        /// </summary>
        public gp_Trsf CurveTransformation { get; protected set; }
        public Double OvertravelLeft { get; set; }
        public Double OvertravelRight { get; set; }

		public ProfileWheelVerifier(Double cuttingDiameter, Boolean toolRadiusCorrection, Double safetyXPosition, Boolean fromLeftToRight, Boolean leftEdge,
            int feed, List<GeomAdaptor_Curve> geometry, ProfilingTool profilingTool, ControlUnitType controlUnitType)
		{
			this._cuttingDiameter = cuttingDiameter;
			this._toolRadiusCorrection = toolRadiusCorrection;
			this._safetyXPosition = safetyXPosition;
			this.FromLeftToRight = fromLeftToRight;
			this.LeftEdge = leftEdge;
			this._feed = feed;
			this.Geometry = geometry;
			this._profilingTool = profilingTool;
			this._feed = feed;
		}

		/// <summary>
		/// Called before verification so that each run starts with an identity transformation.
		/// </summary>
		protected override void PreVerify()
		{
			this.CurveTransformation = new gp_Trsf();
		}

		protected override void VerifyHeidenhain()
		{
            // add start and end line
            Curves = GeomAdaptorToolCollection.Default.AddStartEndLine(Curves, OvertravelLeft, OvertravelRight);

			// horizontal or vertical start and end
			if ((Curves[0]).GetCurveType() != GeomAbs_CurveType.GeomAbs_Line || (Curves[Curves.Count - 1]).GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
			{
				this.Error = VerifierError.StartOrEndElementNotALine;
				return;
			}

            if (Selfintersection(Curves))
            {
                this.Error = VerifierError.Selfintersection;
                return;
            }
            // A new list over the same curve objects, so replacing entries of Curves later does
            // not change this copy.
            this.RearrangedContourCurves = new List<GeomAdaptor_Curve>(this.Curves);

			// Tolerance in radians, compared with vec.Angle, which lies between 0 and π.
			Double tol = 0.00000001;
			gp_Pnt pt = new gp_Pnt();
			gp_Vec vec = new gp_Vec();
			// D1 fills the point and the tangent at the first parameter; only the tangent's
			// direction is used.
			RearrangedContourCurves[0].D1(RearrangedContourCurves[0].FirstParameter(), ref pt, ref vec);
			Double angle = vec.Angle(new gp_Vec(1, 0, 0));
            // Example: tangent (1,0,0) gives angle 0 and sets true; (0,1,0) or (0,-1,0) give π/2
            // and (-1,0,0) gives π, all setting false; a 45° start fails with
            // NoHorizontalOrVerticalStartOrEnd.
            if (angle < tol)
            {
                this.LeftHorizontal = true;
            }
            else if (Math.Abs(angle - Math.PI / 2) < tol || Math.Abs(angle - Math.PI) < tol)
            {
                this.LeftHorizontal = false;
            }
            else
            {
                this.Error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
				return;
            }

			// The end tangent is taken at the last curve's LastParameter and sorted into
			// RightHorizontal the same way.
			RearrangedContourCurves[RearrangedContourCurves.Count - 1].D1(RearrangedContourCurves[RearrangedContourCurves.Count - 1].LastParameter(), ref pt, ref vec);
			angle = vec.Angle(new gp_Vec(1, 0, 0));
			if (angle < tol)
			{
				this.RightHorizontal = true;
			}
			else if (Math.Abs(angle - Math.PI / 2) < tol || Math.Abs(angle - Math.PI) < tol)
			{
				this.RightHorizontal = false;
			}
			else
			{
				this.Error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
				return;
			}
            if (Selfintersection(Curves))
            {
                this.Error = VerifierError.Selfintersection;
                return;
            }
			this.RearrangedContourCurves = new List<GeomAdaptor_Curve>(this.Curves);

            // Builds the tool-centre track from the extended contour; TCPTrackCurves is assigned
            // even when ProfilingParallel reports an error, which is then mapped to one of two
            // verifier errors.
            ProfilingParallel profilingParallel = new ProfilingParallel(this.Curves, this._profilingTool, this.OvertravelLeft, this.OvertravelRight, false, true);
            this.TCPTrackCurves = profilingParallel.TcpTrack;
            if (profilingParallel.Error != ProfilingParallel.ProfilingParallelError.NoError)
            {
				switch (profilingParallel.Error)
				{
					case ProfilingParallel.ProfilingParallelError.NoContactAtStartPoint:
						this.Error = VerifierError.TCPTrackAbort_NoContactAtStartPoint;
						break;
					default:
						this.Error = VerifierError.TCPTrackAbort_Other;
						break;
				}
                return;
            }

			// calculate TCPTrack
			if (profilingParallel.TcpTrack.Count == 0)
			{
				// An empty track without an error flag still fails, because addLoop reads the
				// first and last track curves.
				this.Error = VerifierError.UnknownError;
				return;
			}

			// tool radius correction
			if (this._cuttingDiameter > 0.0)
			{
                // The offset distance is minus half the cutting diameter, e.g. diameter 10 gives
                // -5, applied to the track as an open contour.
                ToolOffset toolOffset = new ToolOffset(this.TCPTrackCurves, -this._cuttingDiameter / 2, 0, TypeOfContour.Open);
				List<GeomAdaptor_Curve> toolOffsetContour = toolOffset.OffsetContour;
				this.TCPTrackCorrespondingNCIndex = this.ReverseCorrespondingList(toolOffset.CorrespondingIndex);

				// Tool arcs are removed and arcs too small for the cutter are replaced clockwise
				// before the NC list is built; the empty-offset check follows these calls.
				toolOffsetContour = this.DeleteToolArcs(toolOffsetContour, this._cuttingDiameter, true);
				toolOffsetContour = this.ReplaceTooSmallArcs(toolOffsetContour, this._cuttingDiameter, Direction.CW);
				this.NCCurves.MakeNCCurveList(toolOffsetContour, 0, true, NCCurveType.Profile);

				if (toolOffset.OffsetContour.Count == 0)
				{
					this.Error = VerifierError.UnknownError;
					return;
				}
			}
			else
			{
                // Without a cutting diameter the track itself becomes the NC path, with the
                // inverse of _toolRadiusCorrection as the flag, and the map is identity: NC curve
                // i belongs to track curve i.
                this.NCCurves.MakeNCCurveList(new List<GeomAdaptor_Curve>(this.TCPTrackCurves), 0, !this._toolRadiusCorrection, NCCurveType.Profile);
                
				this.TCPTrackCorrespondingNCIndex = new List<int>();
				for (int i = 0; i < this.NCCurves.Count; i++)
				{
					this.TCPTrackCorrespondingNCIndex.Add(i);
				}
			}

			// NC curves, track and map are reversed together so their indices stay aligned for
			// right-to-left runs.
			if (!this.FromLeftToRight)
			{
				this.NCCurves.ChangeDirection();
				this.TCPTrackCurves = GeomAdaptorTools.ChangeDirection(this.TCPTrackCurves);
				this.TCPTrackCorrespondingNCIndex = this.ReverseCorrespondingList(this.TCPTrackCorrespondingNCIndex);
			}

			// Every profile and radius-correction curve gets the configured feed; the approach and
			// retract curves that addLoop adds carry their own feed values.
			foreach (NCCurve ncCurve in this.NCCurves)
			{
				ncCurve.Feed = this._feed;
			}

            // add diveIn, lifUp, apply radius correction
			if (this.TCPTrackCurves != null && this.TCPTrackCurves.Count > 0)
			{
				// addLoop reads the first and last NC and track curves, hence the guard; the map
				// is converted with the final track count only after the loop curves are added.
				this.addLoop();

				this.TCPTrackCorrespondingNCIndex = this.SwitchCorrespondingList(this.TCPTrackCorrespondingNCIndex, this.TCPTrackCurves.Count);
			}
		}

		/// <summary>
		/// Returns true at the first curve that is neither a line nor a circle; an empty list gives
		/// false.
		/// </summary>
		protected override Boolean invalidElements()
		{
			foreach (GeomAdaptor_Curve curve in this.Curves)
			{
				if (curve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Line &&
					curve.GetCurveType() != GeomAbs_CurveType.GeomAbs_Circle)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Sorting replaces Curves with the ordered contour, so later steps work on the sorted
		/// curves, not the input order.
		/// </summary>
		protected override Boolean hasGaps()
		{
			SortContour sortContour = new SortContour(this.Curves, TypeOfContour.Open);
			this.Curves = sortContour.SortedContour;
			return sortContour.HasGaps;
		}

        /// <summary>
        /// Puts approach curves in front of the profile and retract curves behind it, in both
        /// NCCurves and TCPTrackCurves, and adds one map entry for each NC curve added.
        /// </summary>
        protected void addLoop()
        {
            NCCurveList diveInLoop = new NCCurveList();
			List<GeomAdaptor_Curve> diveInLoopTrackCurves = new List<GeomAdaptor_Curve>() ;
            // With cutting diameter 0 the radius is 0, so no radius-correction line is added and
            // both point shifts are zero.
            Double toolradius = this._cuttingDiameter / 2;
            // Read after any reversal, so these are the machining start and end of the path.
            gp_Pnt lineStart = this.NCCurves[0].Curve.Value(this.NCCurves[0].Curve.FirstParameter());
            gp_Pnt lineEnd = this.NCCurves[this.NCCurves.Count - 1].Curve.Value(this.NCCurves[this.NCCurves.Count - 1].Curve.LastParameter());
            // The segment where machining begins decides: the left end when running left to right,
            // otherwise the right end.
            Boolean horizontal = this.FromLeftToRight ? this.LeftHorizontal : this.RightHorizontal;
            Double leftEdge = this.LeftEdge ? -1 : 1;
            // The approach point is raised by the tool radius when the start segment is vertical.
            Double yTrans = !horizontal ? toolradius : 0;
            // A horizontal start moves the approach point along X by the radius, negative for the
            // left edge; e.g. r=5, LeftEdge, horizontal gives lineStart plus (-5, 0).
            Double xTrans = horizontal ? toolradius * leftEdge : 0;
			// Maps an NC point to its track point: (+r, -r) for the left edge, (-r, -r) for the
			// right; e.g. r=5, left edge: (10,20) becomes (15,15).
			gp_Vec translation = new gp_Vec(toolradius * (LeftEdge ? 1 : -1), -toolradius, 0);
            // The safety point lies at the safety Y above the start X when edge side and direction
            // differ, and above the end X when they match.
            gp_Pnt safetyPt = ((!this.LeftEdge && this.FromLeftToRight) || (this.LeftEdge && !this.FromLeftToRight)) ? new gp_Pnt(lineStart.X(), this._safetyXPosition, 0) : new gp_Pnt(lineEnd.X(), this._safetyXPosition, 0);

            gp_Pnt tempPt;
            gp_Pnt tempPt2;
            
            // diveIn
            if (toolradius > 0)
            {
                tempPt = new gp_Pnt();
                tempPt.SetX(lineStart.X() + xTrans);
                tempPt.SetY(lineStart.Y() + yTrans);
                // The radius-correction line runs from the offset point to lineStart at the first
                // curve's feed; its map entry is -1 because no track curve is added for it.
                this.NCCurves.Insert(0, new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt, lineStart).Edge()).Curve(), this.NCCurves[0].Feed, true, NCCurveType.RadiusCorrection));
                this.TCPTrackCorrespondingNCIndex.Insert(0, -1);
            }

			// When edge side and direction match, safetyPt lies above the end, so the approach
			// runs along the safety Y to above the offset start point; each segment is kept only
			// if its ends differ by more than 1e-10.
			if ((FromLeftToRight && LeftEdge) || (!FromLeftToRight && !LeftEdge))
			{
                // safety line before diveIn
                tempPt2 = new gp_Pnt(safetyPt.X(), this._safetyXPosition, 0);
                if (!tempPt2.IsEqual(safetyPt, 0.0000000001))
				{
                    diveInLoop.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(safetyPt, tempPt2).Edge()).Curve(), -1, false, NCCurveType.Safety));
                    diveInLoopTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(safetyPt.Translated(translation), tempPt2.Translated(translation)).Edge()).Curve());
				}

                // safety line to diveIn position
                tempPt = new gp_Pnt(lineStart.X() + xTrans, this._safetyXPosition, 0);
                if (!tempPt.IsEqual(tempPt2, 0.0000000001))
				{
					diveInLoop.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt2, tempPt).Edge()).Curve(), -1, false, NCCurveType.Safety));
					diveInLoopTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt2.Translated(translation), tempPt.Translated(translation)).Edge()).Curve());
				}

				// diveIn line
                tempPt2 = new gp_Pnt(lineStart.X() + xTrans, this._safetyXPosition, 0);
                if (!tempPt.IsEqual(tempPt2, 0.0000000001))
				{
                    diveInLoop.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt, tempPt2).Edge()).Curve(), -1, false, NCCurveType.DiveIn));
					diveInLoopTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt.Translated(translation), tempPt2.Translated(translation)).Edge()).Curve());
				}
			}
			else
			{
				// Otherwise safetyPt already lies above the start X and the feed segment begins
				// there.
				tempPt2 = safetyPt;
			}
            tempPt = tempPt2.MakeCopy();

			// feed first segment
            tempPt2 = new gp_Pnt(lineStart.X() + xTrans, lineStart.Y() + yTrans, 0);
            // The final approach moves from the safety position to the offset start point at _feed
            // and is skipped if the two points coincide.
            if (!tempPt2.IsEqual(tempPt, 0.0000000001))
            {
                diveInLoop.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt, tempPt2).Edge()).Curve(), this._feed, false, NCCurveType.DiveIn));
				diveInLoopTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt.Translated(translation), tempPt2.Translated(translation)).Edge()).Curve());
            }

            // The curves were collected in travel order; reversing them and then inserting each at
            // index 0 restores that order, e.g. [A,B] becomes [B,A], and inserting B then A gives
            // [A,B,…].
            diveInLoop.Reverse();
			diveInLoopTrackCurves.Reverse();
            for (int i = 0; i < diveInLoop.Count; i++)
            {
                this.NCCurves.Insert(0, diveInLoop[i]);
				// Each front insertion moves every existing track curve up one index, so stored
				// indices are shifted before the new curve's entry 0 is added.
				this.ShiftCorrespondingList(this.TCPTrackCorrespondingNCIndex, 1);

                this.TCPTrackCurves.Insert(0, diveInLoopTrackCurves[i]);
                this.TCPTrackCorrespondingNCIndex.Insert(0, 0);
            }
            diveInLoop =  new NCCurveList();

            // lifUp
			tempPt = (FromLeftToRight && LeftEdge) || (!FromLeftToRight && !LeftEdge) ? safetyPt : new gp_Pnt(lineEnd.X(), this._safetyXPosition, 0);
			// The retract runs from lineEnd straight to the safety Y at feed -1; its track curve
			// starts at the end of the last track curve, and its map entry is the previous last
			// entry plus 1.
			this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(lineEnd, tempPt).Edge()).Curve(), -1, false, NCCurveType.LiftUp));
            this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(TCPTrackCurves[TCPTrackCurves.Count - 1].Value(TCPTrackCurves[TCPTrackCurves.Count - 1].LastParameter()), tempPt.Translated(translation)).Edge()).Curve());
			this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);

            // safety behind lifUp
            if (!tempPt.IsEqual(safetyPt, 0.0000000001))
			{
				// If the lift point is not the safety point, a safety line runs along the safety Y
				// back to above the start X.
				tempPt2 = new gp_Pnt(safetyPt.X(), this._safetyXPosition, 0);
				this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt, tempPt2).Edge()).Curve(), -1, false, NCCurveType.Safety));
                this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);
				this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt.Translated(translation), tempPt2.Translated(translation)).Edge()).Curve());

				// safety line behind liftUp
                if (!tempPt2.IsEqual(safetyPt, 0.0000000001))
				{
					this.NCCurves.Add(new NCCurve(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt2, safetyPt).Edge()).Curve(), -1, false, NCCurveType.Safety));
					this.TCPTrackCorrespondingNCIndex.Add(this.TCPTrackCorrespondingNCIndex.Last() + 1);
					this.TCPTrackCurves.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(tempPt2.Translated(translation), safetyPt.Translated(translation)).Edge()).Curve());
				}
			}
		}
	}
}
