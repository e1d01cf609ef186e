/*
 * Base for workpiece profile verifiers: checks an open contour of lines and arcs and builds from
 * it the tool-centre track and the NC profile curves. VerifyHeidenhain first adds overtravel
 * lines. It then rejects settings known to fail for the Loop and Equidistant subclasses, a wheel
 * too large for internal grinding, self-intersection, and ends that are neither horizontal nor
 * vertical. For Loop verifiers it then moves the contour so that a reference point lands at the
 * origin. ProfilingParallel yields the track, which is offset by half the cutting diameter when
 * one is set; subclasses supply addLoop.
 */
using System;
using System.Collections.Generic;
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
using Nortabex.OCCTools.Profiling;
using Nortabex.OCCTools.Tools;


namespace Nortabex.OCCTools.NCGeneration
{
	public abstract class WorkpieceProfileVerifierBase : VerifierBase
	{
		public enum GrindingWheelEdgeEnum
		{
			Left,
			Right,
			Center
		}

		protected ProfilingTool ProfilingTool;
		protected Double CuttingDiameter;
		protected Boolean ToolRadiusCorrection;
		protected Double SafetyXPosition;
		/// <summary>
		/// For Loop verifiers this must be below SafetyXPosition, and for Equidistant verifiers it
		/// must be above the start allowance.
		/// </summary>
		protected Double XPrePosition;
		protected Boolean FromLeftToRight;
		protected GrindingWheelEdgeEnum GrindingWheelEdge { get; set; }
        protected Boolean StartPositionLeft;
        protected Boolean ExternalGrinding;
        public Double OvertravelLeft { get; set; }
        public Double OvertravelRight { get; set; }
        public List<GeomAdaptor_Curve> TcpTrackCurvesWithoutLoop { get; protected set; }
        /// <summary>
        /// Identity after PreVerify; for Loop verifiers VerifyHeidenhain sets it to the translation
        /// applied to Curves.
        /// </summary>
        public gp_Trsf CurveTransformation { get; protected set; }
        public Double Feed { get; set; }

		protected abstract void addLoop();
        
        public WorkpieceProfileVerifierBase(
			Double toolDiameter,
			Double cuttingDiameter,
			Boolean toolRadiusCorrection,
			Double safetyXPosition,
			Double xPrePosition,
			Boolean fromLeftToRight,
			GrindingWheelEdgeEnum grindingWheelEdge,
			Boolean startPositionLeft,
			Boolean externalGrinding,
			List<GeomAdaptor_Curve> geometry,
			ProfilingTool profilingTool,
            ControlUnitType controlUnitType)
		{
			this.ToolDiameter = toolDiameter;
			this.CuttingDiameter = cuttingDiameter;
			this.ToolRadiusCorrection = toolRadiusCorrection;
			this.SafetyXPosition = safetyXPosition;
			this.XPrePosition = xPrePosition;
			this.FromLeftToRight = fromLeftToRight;
			this.GrindingWheelEdge = grindingWheelEdge;
			this.StartPositionLeft = startPositionLeft;
			this.ExternalGrinding = externalGrinding;
			this.Geometry = geometry;
			this.ProfilingTool = profilingTool;
		}

		protected override void PreVerify()
		{
			this.CurveTransformation = new gp_Trsf();
		}
		protected override void VerifyHeidenhain()
		{
			// add start and end line
			Curves = GeomAdaptorToolCollection.Default.AddStartEndLine(Curves, OvertravelLeft, OvertravelRight);

			gp_Pnt minPt = new gp_Pnt();
			gp_Pnt maxPt = new gp_Pnt();

			// known problems
			if (this is WorkpieceProfileVerifierLoop &&
				this.SafetyXPosition <= this.XPrePosition)
			{
				// The two subclass checks run before any geometry work, so invalid settings fail
				// fast.
				this.Error = VerifierError.PrePositionGreaterEqualSafetyPosition;
				return;
			}
			if (this is WorkpieceProfileVerifierEquidistant &&
				((WorkpieceProfileVerifierEquidistant)this).m_StartAllowance >= XPrePosition)
			{
				this.Error = VerifierError.StartAllowanceGreaterEqualPrePosition;
				return;
			}

			GeomAdaptorTools.GetYMaxMinPoint(Curves, out minPt, out maxPt);
			// Internal grinding only: with maxY = -30, ToolDiameter 50 and SafetyXPosition 5, -60
			// > -55 is false and the check passes; with ToolDiameter 70, -60 > -75 fails with
			// GrindingWheelTooLarge.
			if (!this.ExternalGrinding && maxPt.Y() * 2 > -(this.ToolDiameter + this.SafetyXPosition))
			{
				Error = VerifierError.GrindingWheelTooLarge;
				return;
			}

            if (Selfintersection(Curves))
            {
                this.Error = VerifierError.Selfintersection;
                return;
            }
			// Keeps the untransformed curves, since the Loop branch below replaces entries of
			// Curves, not of this copy.
			this.RearrangedContourCurves = new List<GeomAdaptor_Curve>(this.Curves);

			// horizontal or vertical start and end
			this.Error = horizontalStartEnd(this.RearrangedContourCurves);
			if (this.Error != VerifierError.NoError)
				return;

			gp_Pnt firstLineEnd;
			TopoDS_Shape shape;
			int i;
			if (this is WorkpieceProfileVerifierLoop)
			{
				// The reference point is the start of the first curve when starting left,
				// otherwise the end of the last curve.
				firstLineEnd = this.StartPositionLeft ? Curves[0].Value(Curves[0].FirstParameter()) : Curves[Curves.Count - 1].Value(Curves[Curves.Count - 1].LastParameter());
				this.CurveTransformation = new gp_Trsf();
                // Translates from the reference point to the origin, with the top Y of the contour
                // moved to 0; e.g. starting left with first X = -10, OvertravelLeft 10 and maxY
                // -30, the point (0,-30) moves to (0,0).
                this.CurveTransformation.SetTranslation(new gp_Pnt(firstLineEnd.X() - (this.StartPositionLeft ? -OvertravelLeft : OvertravelRight), maxPt.Y(), 0), new gp_Pnt());

				for (i = 0; i < this.Curves.Count; i++)
				{
					shape =
						new BRepBuilderAPI_MakeEdge(
							this.Curves[i].Curve(),
							this.Curves[i].FirstParameter(),
							this.Curves[i].LastParameter()).Shape();
					// Each curve is rebuilt as an edge over its parameter range, transformed into
					// a copy and read back as a curve, replacing its entry in Curves.
					shape = new BRepBuilderAPI_Transform(shape, CurveTransformation, true).Shape();
					this.Curves[i] = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(shape)).Curve();
				}
			}

			ProfilingParallel profilingParallel = new ProfilingParallel(this.Curves, this.ProfilingTool, this.OvertravelLeft, this.OvertravelRight, true, false);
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
				Error = VerifierError.UnknownError;
				return;
			}

			// tool radius correction
			if (this.CuttingDiameter > 0.0)
			{
                // The offset here is plus half the cutting diameter, and its CorrespondingIndex is
                // used as it is; arcs are then pruned and too-small arcs replaced
                // counter-clockwise.
                ToolOffset toolOffset = new ToolOffset(this.TCPTrackCurves, this.CuttingDiameter / 2, 0, TypeOfContour.Open);
				List<GeomAdaptor_Curve> toolOffsetContour = toolOffset.OffsetContour;
				this.TCPTrackCorrespondingNCIndex = toolOffset.CorrespondingIndex;

                toolOffsetContour = this.DeleteToolArcs(toolOffsetContour, this.CuttingDiameter, false);
                toolOffsetContour = this.ReplaceTooSmallArcs(toolOffsetContour, this.CuttingDiameter, Direction.CCW);
				this.NCCurves.MakeNCCurveList(toolOffsetContour, 0, true, NCCurveType.Profile);

				if (toolOffset.OffsetContour.Count == 0)
				{
					Error = VerifierError.UnknownError;
					return;
				}
			}
			else
			{
                // Without a cutting diameter the track is the NC path, and the map is identity.
                this.NCCurves.MakeNCCurveList(this.TCPTrackCurves, 0, !this.ToolRadiusCorrection, NCCurveType.Profile);
				this.TCPTrackCorrespondingNCIndex = new List<int>();
				for (i = 0; i < this.NCCurves.Count; i++)
				{
					this.TCPTrackCorrespondingNCIndex.Add(i);
				}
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
		/// Replaces Curves with the sorted contour as a side effect, so later steps see the ordered
		/// curves.
		/// </summary>
		protected override Boolean hasGaps()
		{
			SortContour sortContour = new SortContour(this.Curves, TypeOfContour.Open);
			this.Curves = sortContour.SortedContour;
			return sortContour.HasGaps;
		}

		/// <summary>
		/// For callers that need only the error; the horizontal and vertical flags are discarded.
		/// </summary>
		protected VerifierError horizontalStartEnd(List<GeomAdaptor_Curve> curves)
		{
			Boolean horizontalStart = false;
			Boolean horizontalEnd = false;

			return horizontalStartEnd(curves, ref horizontalStart, ref horizontalEnd);
		}

		/// <summary>
		/// Both ends are always checked; if either fails the result is
		/// NoHorizontalOrVerticalStartOrEnd, and a failing end leaves its ref flag unchanged.
		/// </summary>
		protected VerifierError horizontalStartEnd(List<GeomAdaptor_Curve> curves, ref Boolean horizontalStart, ref Boolean horizontalEnd)
		{
			VerifierError error = VerifierError.NoError;
			Double tol = 0.00000001;
			gp_Pnt pt = new gp_Pnt();
			gp_Vec vec = new gp_Vec();
			curves[0].D1(curves[0].FirstParameter(), ref pt, ref vec);
			Double angle = vec.Angle(new gp_Vec(1, 0, 0));
			// Angle 0 or π, that is a tangent along +X or -X, counts as horizontal; π/2 covers
			// both +Y and -Y tangents.
			if (angle < tol || Math.Abs(Math.PI - angle) < tol)
			{
				horizontalStart = true;
			}
			else if (Math.Abs(angle - Math.PI / 2) < tol)
			{
				horizontalStart = false;
			}
			else
			{
				error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
			}

			curves[curves.Count - 1].D1(curves[curves.Count - 1].LastParameter(), ref pt, ref vec);
			angle = vec.Angle(new gp_Vec(1, 0, 0));
			if (angle < tol || Math.Abs(Math.PI - angle) < tol)
			{
				horizontalEnd = true;
			}
			else if (Math.Abs(angle - Math.PI / 2) < tol)
			{
				horizontalEnd = false;
			}
			else
			{
				error = VerifierError.NoHorizontalOrVerticalStartOrEnd;
			}

			return error;
		}
	}
}
