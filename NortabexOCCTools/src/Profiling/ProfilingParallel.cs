/*
 * Computes the path of a dressing tool's TCP as it follows an open 2D profile, keeping the tool in
 * contact without cutting into the rest of the profile. A constructor stores the inputs and then
 * calls GenerateAddingGeometry, MakeBoundingBox and Calculate in that order, because each step
 * reads lists the previous one fills. Calculate walks every profile curve and asks GetSolution
 * which tool contact element can touch a point without the tool intersecting the extended profile.
 * The resulting track pieces are trimmed at the ends, joined, cut where neighbours cross, and
 * bridged with axis-parallel lines. Failures are reported through Error rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gp;
using GeomAdaptor;
using Nortabex.OCCTools.Tools;
using TopoDS;
using BRepBuilderAPI;
using BRepAdaptor;
using System.Diagnostics;
using Adaptor3d;
using GeomAbs;
using Geom;
using Nortabex.ToolCollection.TCMath;
using Nortabex.OCCTools.Collections;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Nortabex.OCCTools.Profiling {
	/// <summary>
	///	Prozesssimulation (Tcp-Bahn Ermittlung) für das Abrichtprofilieren (mit paralleler Prozesssimulation).
	/// </summary>
	public class ProfilingParallel {
		#region constants
		/// <summary>
		/// Used as the parameter step and bisection tolerance on lines, as the lower bound for
		/// shrunken step sizes, and as the distance for treating points as equal.
		/// </summary>
		private const double _parameterTolerance = 1e-8;
		private const double _fineIterationTolerance = 1e-10;
		private const double _parameterAngularTolerance = 1.7453292519943297e-7; // = 0.00001° (double)
		private const double _fineIterationAngleTolerance = 1.7453292519943297e-9; // = 0.000001° (double)
		/// <summary>
		/// Distance above which two track or contact points are treated as separated, so a
		/// connecting path or gap fill is needed.
		/// </summary>
		private const double _gapTolerance = 1e-6;
		#endregion

		#region private
		/// <summary>
		/// Only ever added as an offset to contact vectors in GetSolutionWithId; it shifts all
		/// candidates equally, so ranking depends on the contact vectors alone.
		/// </summary>
		private readonly gp_Pnt _tcp = new gp_Pnt();
		/// <summary>
		/// Each box list below is filled by MakeBoundingBox and is indexed in step with its curve
		/// list.
		/// </summary>
		private List<GeomAdaptor_Curve> _profile;		// Convex-Profil (links-geöffnet)
		private List<GeomAdaptor_Curve> _totalProfile;  // einfach-gerundet und Aufmaß an den Seiten
		/// <summary>
		/// The two halves are checked for intersection in parallel tasks by GetSolutionWithId.
		/// </summary>
		private List<GeomAdaptor_Curve> _totalProfile1; // _totalProfile in der Mitte geteilt
		private List<GeomAdaptor_Curve> _totalProfile2; // _totalProfile in der Mitte geteilt
		private List<BoundingBox> _profileBnd; // Begrenzungsrahmen des Profils
		private List<BoundingBox> _totalProfileBnd1; // Begrenzungsrahmen von _totalProfile1
		private List<BoundingBox> _totalProfileBnd2; // Begrenzungsrahmen von _totalProfile2
		/// <summary>
		/// Holds the boxes of the tool's cutting geometry followed by those of its adding geometry,
		/// so index i must match the i-th curve of the translated tool.
		/// </summary>
		private List<BoundingBox> _dresserBnd; // Begrenzungsrahmen des Abrichtwerkzeuges
		private readonly ProfilingTool _profilingTool;
		/// <summary>
		/// Seite des Werkzeuges auf der das Profil liegt.
		/// </summary>
		private readonly bool _leftSide;
		/// <summary>
		/// Überlaufweg an der rechten Seite.
		/// </summary>
		private readonly double _overtravelRight;
		/// <summary>
		/// Überlaufweg an der linken Seite.
		/// </summary>
		private readonly double _overtravelLeft;
		/// <summary>
		/// Contact found at the start of the first profile curve and the latest one on the last
		/// curve; MakeStartEnd compares their IDs with the extreme tool contact IDs.
		/// </summary>
		private ContactElement _firstSolution;
		private ContactElement _lastSolution;
		private readonly bool _toolDirectionPositive;
		/// <summary>
		/// Set per curve in Calculate: the linear tolerances for lines, the angular ones for
		/// circles, because circle parameters are angles.
		/// </summary>
		private double _currentParameterTolerance;
		private double _currentIterationTolerance;
		/// <summary>
		/// The timing message box in the first constructor is shown only when this is true.
		/// </summary>
		private bool showWatches;
		/// <summary>
		/// These stopwatches are started and stopped around each call, so they accumulate total
		/// time over the whole calculation.
		/// </summary>
		private Stopwatch getSolutionStopwatch = new Stopwatch();
		private Stopwatch findCollisionStopwatch = new Stopwatch();
		private Stopwatch intersectionStopwatch = new Stopwatch();
		private Stopwatch translateStopwatch = new Stopwatch();
		#endregion
		#region properties
		/// <summary>
		///	TCP-Bahn (In Werkstückkoordinaten).
		/// </summary>
		public List<GeomAdaptor_Curve> TcpTrack { get; protected set; }
		/// <summary>
		/// Fehlerstatus.
		/// </summary>
		public ProfilingParallelError Error { get; protected set; }
		#endregion
		#region public
		/// <summary>
		///	Prozesssimulation (Tcp-Bahn Ermittlung) für das Abrichtprofilieren.
		/// </summary>
		/// <param name="profile">Profil (nicht Convex).</param>
		/// <param name="profilingTool">Abrichtwerkzeug.</param>
		/// <param name="overtravelLeft">Überlaufweg an der linken Seite.</param>
		/// <param name="overtravelRight">Überlaufweg an der rechten Seite.</param>
		/// <param name="leftSide">Nach links geöffnetes Profil.</param>
		/// <param name="toolDirectionPositive">Abrichtscheibe wird positiv verfahren (Richtung +Y).</param>
		public ProfilingParallel(List<GeomAdaptor_Curve> profile, ProfilingTool profilingTool, double overtravelLeft, double overtravelRight, bool leftSide = true, bool toolDirectionPositive = true) {
			#region set parameter
			// The profile is smoothed here instead of sorted; Calculate still sorts it again
			// before walking it.
			_profile = GeomAdaptorToolCollection.Default.SmoothPseudoSteadyTransitions(profile); // Convex-Profil
			_profilingTool = profilingTool;
			_leftSide = leftSide;
			_overtravelLeft = overtravelLeft;
			_overtravelRight = overtravelRight;
			_toolDirectionPositive = toolDirectionPositive;
			#endregion
			// GenerateAddingGeometry must run first: it builds _totalProfile and the tool's adding
			// geometry, which MakeBoundingBox boxes and Calculate then uses.
			GenerateAddingGeometry();
			MakeBoundingBox();
			Stopwatch watch = new Stopwatch();
			watch.Start();
			// Calculate fills TcpTrack and Error; the stopwatch only times it for the optional
			// report.
			Calculate();
			watch.Stop();
			if (showWatches) {
				// Elapsed milliseconds are divided by 1000, so all figures are seconds with six
				// decimals.
				MessageBox.Show("Total\t" + ((double)watch.ElapsedMilliseconds/1000).ToString("f6")
					+ "\r\nGetSolution\t" + ((double)getSolutionStopwatch.ElapsedMilliseconds/1000).ToString("f6")
					+ "\r\nFindCollsion\t" + ((double)findCollisionStopwatch.ElapsedMilliseconds/1000).ToString("f6")
					+ "\r\nIntersection\t" + ((double)intersectionStopwatch.ElapsedMilliseconds/1000).ToString("f6")
					+ "\r\nTranslate\t" + ((double)translateStopwatch.ElapsedMilliseconds/1000).ToString("f6"));
			}
		}
		/// <summary>
		///	Prozesssimulation (Tcp-Bahn Ermittlung) für das Abrichtprofilieren.
		/// </summary>
		/// <param name="profile">Profil (Convex).</param>
		/// <param name="profilingTool">Abrichtwerkzeug.</param>
		/// <param name="leftSide">Nach links geöffnetes Profil.</param>
		/// <param name="toolDirectionPositive">Abrichtscheibe wird positiv verfahren (Richtung +Y).</param>
		public ProfilingParallel(List<GeomAdaptor_Curve> profile, ProfilingTool profilingTool, bool leftSide = true, bool toolDirectionPositive = true) {
			#region set parameter
			_profile = new SortContour(profile, TypeOfContour.Open).SortedContour; // Convex-Profil, sorted before the boxes are built
			_profilingTool = profilingTool;
			_leftSide = leftSide;
			// This overload has no overtravel parameters and uses 5 for both sides.
			_overtravelLeft = 5;
			_overtravelRight = 5;
			_toolDirectionPositive = toolDirectionPositive;
			#endregion
			GenerateAddingGeometry();
			MakeBoundingBox();
			Calculate();
		}
		#endregion
		#region private
		/// <summary>
		/// Builds axis-aligned boxes for every curve of _totalProfile, the tool's cutting geometry
		/// and its adding geometry, then splits _totalProfile into two halves with their boxes. The
		/// reference points are reset before each curve because GetXMaxMinPoint and GetYMaxMinPoint
		/// take them by ref.
		/// </summary>
		private void MakeBoundingBox() {
			GeomAdaptorToolCollection fac = new GeomAdaptorToolCollection();
			_profileBnd = new List<BoundingBox>();
			gp_Pnt pXMax = new gp_Pnt(); // Punkt mit der maximalen x-Koordinate
			gp_Pnt pXMin = new gp_Pnt(); // Punkt mit der minimalen x-Koordinate
			gp_Pnt pYMax = new gp_Pnt(); // Punkt mit der maximalen y-Koordinate
			gp_Pnt pYMin = new gp_Pnt(); // Punkt mit der minimalen y-Koordinate
			var tot = new List<BoundingBox>();
			foreach (var crv in _totalProfile) {
				pXMax.SetX(0+1e-9);
				pXMin.SetX(-1e11);
				pYMax.SetY(1e11);
				pYMin.SetY(-1e11);
				fac.GetXMaxMinPoint(crv, ref pXMax, ref pXMin);
				fac.GetYMaxMinPoint(crv, ref pYMax, ref pYMin);
				tot.Add(new BoundingBox(pXMax.X(), pXMin.X(), pYMax.Y(), pYMin.Y(), _fineIterationTolerance));
			}
			// _totalProfile begins with a copy of _profile, so its first _profile.Count boxes
			// belong to the profile curves.
			_profileBnd = tot.GetRange(0, _profile.Count);

			_dresserBnd = new List<BoundingBox>();
			foreach (var crv in _profilingTool.CuttingGeometry) {
				pXMax.SetX(0+1e-9);
				pXMin.SetX(-1e11);
				pYMax.SetY(1e11);
				pYMin.SetY(-1e11);
				fac.GetXMaxMinPoint(crv, ref pXMax, ref pXMin);
				fac.GetYMaxMinPoint(crv, ref pYMax, ref pYMin);
				_dresserBnd.Add(new BoundingBox(pXMax.X(), pXMin.X(), pYMax.Y(), pYMin.Y(), _fineIterationTolerance));
			}
			foreach (var crv in _profilingTool.AddingGeometry) {
				pXMax.SetX(0+1e-9);
				pXMin.SetX(-1e11);
				pYMax.SetY(1e11);
				pYMin.SetY(-1e11);
				fac.GetXMaxMinPoint(crv, ref pXMax, ref pXMin);
				fac.GetYMaxMinPoint(crv, ref pYMax, ref pYMin);
				_dresserBnd.Add(new BoundingBox(pXMax.X(), pXMin.X(), pYMax.Y(), pYMin.Y(), _fineIterationTolerance));
			}

			// Integer halving puts the extra curve in the second half; with 9 curves the first
			// half gets 4 and the second 5.
			int sep = _totalProfile.Count / 2;
			_totalProfile1 = _totalProfile.GetRange(0, sep);
			_totalProfileBnd1 = tot.GetRange(0, sep);
			int max = _totalProfile.Count;
			_totalProfile2 = _totalProfile.GetRange(sep, max - sep);
			_totalProfileBnd2 = tot.GetRange(sep, max - sep);
		}
		/// <summary>
		/// Tests whether the tool can touch the profile at the start point of the first curve and
		/// the end point of the last one. If the end check fails it overwrites a start error, so
		/// only the last failure is kept.
		/// </summary>
		private void CheckStartAndEnd() {
			#region search solutions
			#region first element
			gp_Pnt pnt = new gp_Pnt();
			gp_Vec normal = new gp_Vec();
			gp_Ax1 tur = new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1));
			// Rotating the tangent by -90° on the left side or +90° on the right about +Z turns it
			// into the normal pointing toward the tool.
			double angle = _leftSide ? -Math.PI / 2 : Math.PI / 2;
			_profile[0].D1(_profile[0].FirstParameter(), ref pnt, ref normal);
			normal = normal.Normalized().Rotated(tur, angle);
			ContactElement cntct = GetSolution(pnt, normal, -1);
			if (cntct == null) {
				Error = ProfilingParallelError.NoContactAtStartPoint;
			}
			#endregion
			#region last element
			int lastCrv = _profile.Count - 1;
			_profile[lastCrv].D1(_profile[lastCrv].LastParameter(), ref pnt, ref normal);
			normal = normal.Normalized().Rotated(tur, angle);
			cntct = GetSolution(pnt, normal, -1);
			if (cntct == null) {
				Error = ProfilingParallelError.NoContactAtEndPoint;
			}
			#endregion
			#endregion
		}
		/// <summary>
		/// Evaluates the point and first derivative of a curve at a parameter, then turns the unit
		/// tangent into the side-dependent normal, the same way as CheckStartAndEnd.
		/// </summary>
		private void GetPointAndNormal(GeomAdaptor_Curve curve, double parameter, ref gp_Pnt pnt, ref gp_Vec normal) {
			double angle = _leftSide ? -Math.PI / 2 : Math.PI / 2;
			gp_Ax1 tur = new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1));
			curve.D1(parameter, ref pnt, ref normal);
			normal = normal.Normalized().Rotated(tur, angle);
		}
		/// <summary>
		/// Walks each profile curve in parameter steps, finds where the touching tool contact
		/// element changes, refines that change by bisection, and emits the TCP track piece for
		/// each stretch with a constant contact element. Between stretches it can insert pieces of
		/// tool geometry to bridge jumps. Any exception, including the stall check below, ends the
		/// whole run with CalculationAborted.
		/// </summary>
		private void Calculate() {
			try {
				TcpTrack = new List<GeomAdaptor_Curve>();
				SortContour sc = new SortContour(_profile, TypeOfContour.Open);
				_profile = sc.SortedContour;
				// With gaps in the sorted profile no contact search runs, and only the
				// post-processing below is applied to the empty track.
				if (!sc.HasGaps) {
					#region start / end check
					CheckStartAndEnd();
					if (Error != ProfilingParallelError.NoError) {
						return;
					}
					#endregion

					#region variables
					double cntPrm; // current parameter
					ContactElement crntCntct;
					bool contact = false;
					gp_Pnt pnt = new gp_Pnt();
					gp_Vec normal = new gp_Vec();
					GeomAdaptor_Curve crntCrv; // current Curve
					TopoDS_Shape tcpTrackEdge;
					TopoDS_Shape toolTrackEdge;
					gp_Trsf transformation = new gp_Trsf();
					// prmtrFrst marks the start of the current stretch; the track piece for a
					// stretch runs from it to cntPrm.
					double prmtrFrst; // Hier wird der erste Parameter des aktuellen Vorgangs notiert damit kein Gap entsteht
					double prmtrLast; // Parameter der Kontuerlinie, der letzz betrachtet wird
					ContactElement cntElmnt = null;
					ContactElement nextElement = null;
					ContactElement nxtClosestCntActElmnt = null;
					List<CollisionElement> colElms = new List<CollisionElement>();
					CollisionElement prblmtcElmnt = null;
					bool removeElement = false;
					int tmpIndex = 0;
					bool straightLeft;
					double tmpDouble = 0.2;
					int closestId = -1;
					#endregion
					// State carried between curves: closestId, nxtClosestCntActElmnt,
					// prblmtcElmnt, removeElement and tmpIndex describe how the previous stretch
					// ended.
					for (int i = 0; i < _profile.Count; i++) {
						crntCrv = _profile[i];
						cntPrm = crntCrv.FirstParameter();
						prmtrFrst = cntPrm;
						// Passed as getMaxXSolution, so on the first curve the lowest-Y candidate
						// is chosen and on later curves the highest-Y one.
						bool useId = i != 0;
						// Only lines and circles set the step and tolerances; any other curve type
						// keeps the values from the previous curve, or a step of 0.2 on the first.
						switch (crntCrv.GetCurveType()) {
							case GeomAbs_CurveType.GeomAbs_Line:
								tmpDouble = 0.2;
								_currentParameterTolerance = _parameterTolerance;
								_currentIterationTolerance = _fineIterationTolerance;
								break;
							case GeomAbs_CurveType.GeomAbs_Circle:
								tmpDouble = 0.01;
								_currentParameterTolerance = _parameterAngularTolerance;
								_currentIterationTolerance = _fineIterationAngleTolerance;
								break;
						}
						// A line directly followed by a circle may have to end early, the final
						// line-circle pair too.
						if (i < _profile.Count - 1 && crntCrv.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && _profile[i + 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle) {
							//	straight and circle follow
							//	straight line may be too long -> correct length necessary
							gp_Vec normalStraight = new gp_Vec();
							gp_Vec normalCircle = new gp_Vec();
							_profile[i].D1(_profile[i].LastParameter(), ref pnt, ref normalStraight);
							_profile[i + 1].D1((_profile[i + 1].FirstParameter() + _profile[i + 1].LastParameter()) / 2, ref pnt, ref normalCircle);
							ContactElement e1 = null;
							ContactElement e2 = null;
							// A positive signed angle about +Z from the line end tangent to the
							// circle's mid tangent means the profile turns counterclockwise into
							// the arc.
							if (normalStraight.AngleWithRef(normalCircle, new gp_Vec(0, 0, 1)) > 0) {
								GetPointAndNormal(crntCrv, crntCrv.LastParameter(), ref pnt, ref normal);
								List<ContactElement> solutions = _profilingTool.GetDresserContacts(pnt, normal);
								if (solutions.Count >= 2) {
									// e1 is the contact with the lowest ID and e2 the one with the
									// highest ID among the tool contacts at the line end.
									e1 = solutions.Where(solution => solution.ID == solutions.Min(minContact => minContact.ID)).First();
									e2 = solutions.Where(solution => solution.ID == solutions.Max(maxContact => maxContact.ID)).First();
								}
							}
							double len = crntCrv.LastParameter() - crntCrv.FirstParameter();
							double maxTransitionAngle;
							if (GeomAdaptorToolCollection.Default.SteadyTransition(crntCrv, _profile[i + 1], out maxTransitionAngle) && e1 != null && e2 != null && e1.ID != e2.ID && len > e1.Location.Distance(e2.Location)) {
								// The line's usable range is shortened by the distance between the
								// two contact locations; a line from 0 to 10 with a distance of
								// 1.5 ends at 8.5.
								prmtrLast = crntCrv.LastParameter() - e1.Location.Distance(e2.Location);
							} else {
								prmtrLast = _profile[i].LastParameter();
							}
						} else {
							prmtrLast = _profile[i].LastParameter();
						}
						// The step is reduced when the usable range is shorter than it: a line
						// range of 0.08 gives a step of 0.02, and the step never drops below
						// _parameterTolerance.
						if (prmtrLast - crntCrv.FirstParameter() < tmpDouble) {
							tmpDouble = (prmtrLast - crntCrv.FirstParameter()) / 4;
							if (tmpDouble < _parameterTolerance) {
								tmpDouble = _parameterTolerance;
							}
						}
						// The three previous start parameters detect a stall: if the walk returns
						// to the value it had three rounds ago, an exception aborts the
						// calculation.
						double pPar = 1;
						double ppPar = 2;
						double pppPar = 3;
						do {
							pppPar = ppPar;
							ppPar = pPar;
							pPar = cntPrm;
							if (pppPar == cntPrm) {
								throw new Exception();
							}
							straightLeft = false;
							GetPointAndNormal(_profile[i], cntPrm, ref pnt, ref normal);
							// Because && binds tighter than ||, closestId is dropped back to -1
							// when no solution exists with or without it, when it fails but a free
							// choice yields a lower ID, when a line is still at its start, or on a
							// circle whenever a free choice finds a solution or it is at its
							// start.
							if (GetSolution(pnt, normal, closestId, useId) == null && GetSolution(pnt, normal, -1, useId) == null || GetSolution(pnt, normal, closestId, useId) == null && GetSolution(pnt, normal, -1, useId) != null && GetSolution(pnt, normal, -1, useId).ID < closestId || (crntCrv.GetCurveType() == GeomAbs_CurveType.GeomAbs_Line && cntPrm - crntCrv.FirstParameter() < _currentParameterTolerance || crntCrv.GetCurveType() == GeomAbs_CurveType.GeomAbs_Circle && (GetSolution(pnt, normal, -1, useId) != null || cntPrm - crntCrv.FirstParameter() < _currentParameterTolerance))) { // use closestId or not
								closestId = -1;
							}
							GetPointAndNormal(_profile[i], cntPrm, ref pnt, ref normal);
							crntCntct = GetSolution(pnt, normal, closestId, useId);
							// If the previous stretch recorded a collision on this curve with the
							// same tool geometry index as the current contact, the stretch
							// restarts at the colliding profile parameter.
							if (prblmtcElmnt != null && prblmtcElmnt.CurveProfile.Equals(crntCrv) && crntCntct != null && prblmtcElmnt.IndexDresser == crntCntct.GeometryIndex) {
								cntPrm = prblmtcElmnt.ParameterProfile;
								prmtrFrst = cntPrm;
								GetPointAndNormal(_profile[i], cntPrm, ref pnt, ref normal);
								crntCntct = GetSolution(pnt, normal, closestId, useId);
							}
							contact = crntCntct != null;
							if (crntCntct != null) {
								cntElmnt = crntCntct.Clone();
								// Remembering the ID makes later GetSolution calls look for this
								// same contact element first.
								closestId = cntElmnt.ID;// wichtig, da sonst Werkzeug-Kontaktelement sich nach unten verschiebt, zu dem Zeitpunkt wenn es die Bahnkurve berührt, obwohl keine Kollision stattfindet
							} else {
								cntElmnt = null;
							}
							// Subtracting the step before the loop makes the first probe land on
							// cntPrm itself.
							cntPrm -= tmpDouble;
							do {
								cntPrm += tmpDouble;
								GetPointAndNormal(crntCrv, cntPrm, ref pnt, ref normal);
								crntCntct = this.GetSolution(pnt, normal, closestId, useId);
							} while (cntPrm <= prmtrLast && ((contact && crntCntct != null && cntElmnt.ID == crntCntct.ID) || (!contact && crntCntct == null) || (crntCntct != null && nxtClosestCntActElmnt != null && crntCntct.Location.X() <= nxtClosestCntActElmnt.Location.X() - _gapTolerance)));

							ContactElement crntCntct1;
							// A state change is bracketed between the previous probe, not earlier
							// than prmtrFrst, and the current probe, clamped to prmtrLast.
							if (!straightLeft && ((contact && (crntCntct == null || cntElmnt.ID != crntCntct.ID || cntPrm > prmtrLast)) || !contact && crntCntct != null)) {
								double prmtrFrst1, prmtrLast1;
								prmtrFrst1 = cntPrm - tmpDouble > prmtrFrst ? cntPrm - tmpDouble : prmtrFrst;
								prmtrLast1 = cntPrm > prmtrLast ? prmtrLast : cntPrm;
								if (cntPrm > crntCrv.LastParameter()) {
									prmtrLast1 = prmtrLast;
								}
								do {
									// Bisection keeps prmtrFrst1 on the side where the state
									// equals the stretch start and prmtrLast1 on the changed side;
									// nextElement tracks the last matching contact.
									cntPrm = (prmtrFrst1 + prmtrLast1) / 2;
									GetPointAndNormal(crntCrv, cntPrm, ref pnt, ref normal);
									crntCntct = GetSolution(pnt, normal, closestId, useId);
									if (contact) {
										if (crntCntct != null && crntCntct.ID == cntElmnt.ID) {
											prmtrFrst1 = cntPrm;
											nextElement = crntCntct.Clone();
										} else {
											prmtrLast1 = cntPrm;
										}
									} else {
										if (crntCntct != null) {
											prmtrLast1 = cntPrm;
										} else {
											prmtrFrst1 = cntPrm;
										}
									}
								} while (prmtrLast1 - prmtrFrst1 > _currentIterationTolerance && Math.Abs((prmtrFrst1 + prmtrLast1) / 2 - cntPrm) >= _currentIterationTolerance);
								// If the final probe landed on the changed side, the parameter
								// falls back to the last point with the starting state.
								if ((crntCntct == null && contact != false) || (crntCntct != null && contact == false)) {
									cntPrm = prmtrFrst1;
									GetPointAndNormal(crntCrv, cntPrm, ref pnt, ref normal);
									crntCntct = GetSolution(pnt, normal, closestId, useId);
								}

								if (crntCntct != null) {
									// A boundary within ten iteration tolerances of the range end
									// snaps to prmtrLast when the same contact element still fits
									// there, so no tiny remainder is left.
									if (prmtrLast - cntPrm < 10 * _currentIterationTolerance) {
										GetPointAndNormal(crntCrv, prmtrLast, ref pnt, ref normal);
										crntCntct1 = GetSolution(pnt, normal, closestId, useId);
										if (crntCntct1 != null && crntCntct1.ID == crntCntct.ID) {
											cntPrm = prmtrLast;
											crntCntct = crntCntct1.Clone();
										}
									}
									nextElement = crntCntct.Clone();
								}
							}
							List<GeomAdaptor_Curve> gap = new List<GeomAdaptor_Curve>();
							if (contact) {
								// _firstSolution is set once on the first curve; _lastSolution is
								// overwritten for every stretch on the last curve, so it ends as
								// the final one.
								if (i == 0 && _firstSolution == null) {
									_firstSolution = crntCntct;
								} else if (i == _profile.Count - 1) {
									_lastSolution = crntCntct;
								}
								#region gap between arc and straight - try to fill the gap
								// Case of a new curve entered right after the previous one ended
								// in contact: if the turn exceeds the angular tolerance in the
								// side's direction, tool curves between the old and new contact
								// points fill the jump. On the right side the two points must also
								// be more than _gapTolerance apart.
								if (removeElement && tmpIndex + 1 == i && prmtrFrst == _profile[i].FirstParameter() && nxtClosestCntActElmnt != null) {
									double maxTransitionAngle = 0;
									GeomAdaptorToolCollection.Default.SteadyTransition(_profile[i - 1], _profile[i], out maxTransitionAngle);
									if (_leftSide && maxTransitionAngle < -_parameterAngularTolerance || !_leftSide && maxTransitionAngle > _parameterAngularTolerance && _profilingTool.TCP.Translated(cntElmnt.ContactVector).Distance(_profilingTool.TCP.Translated(nxtClosestCntActElmnt.ContactVector)) > _gapTolerance) {
										gap = _profilingTool.GetCurvesBetween(_profilingTool.TCP.Translated(cntElmnt.ContactVector), _profilingTool.TCP.Translated(nxtClosestCntActElmnt.ContactVector), false);
									}
								} else if (cntElmnt != null && nxtClosestCntActElmnt != null && nxtClosestCntActElmnt.Location.Distance(cntElmnt.Location) > _gapTolerance && prblmtcElmnt != null && !removeElement) {
									if (!_profilingTool.TCP.Translated(cntElmnt.ContactVector).IsEqual(prblmtcElmnt.ContactPointLocal, _gapTolerance)) {
										gap = _profilingTool.GetCurvesBetween(_profilingTool.TCP.Translated(cntElmnt.ContactVector), prblmtcElmnt.ContactPointLocal, false);
									} else if (nxtClosestCntActElmnt.Location.Distance(cntElmnt.Location) > _gapTolerance) {
										gap = _profilingTool.GetCurvesBetween(_profilingTool.TCP.Translated(cntElmnt.ContactVector), _profilingTool.TCP.Translated(nxtClosestCntActElmnt.ContactVector), false);
									}
								} else if (cntElmnt != null && nxtClosestCntActElmnt != null && nxtClosestCntActElmnt.Location.Distance(cntElmnt.Location) > _gapTolerance) {
									// Otherwise the current contact point is shifted by the
									// difference of the two contact locations before bridging to
									// the next element.
									gp_Vec locationDifference = new gp_Vec(cntElmnt.Location, nxtClosestCntActElmnt.Location);
									gap = _profilingTool.GetCurvesBetween(_profilingTool.TCP.Translated(locationDifference).Translated(nxtClosestCntActElmnt.ContactVector), _profilingTool.TCP.Translated(nxtClosestCntActElmnt.ContactVector), false);
								} else if (crntCntct != null && nxtClosestCntActElmnt != null && nxtClosestCntActElmnt.Location.Distance(cntElmnt.Location) > _gapTolerance) {
									gap = _profilingTool.GetCurvesBetween(_profilingTool.TCP.Translated(cntElmnt.ContactVector), _profilingTool.TCP.Translated(nxtClosestCntActElmnt.ContactVector), false);
								}
								if (gap.Count > 0) {
									// The bridging curves are reversed, placed so the first one
									// starts at the next element's location, and turned 180° about
									// the Z axis through that start point.
									gap = GeomAdaptorToolCollection.Default.ChangeDirection(gap);
									gp_Pnt ctntTrS = nxtClosestCntActElmnt.Location;
									gp_Pnt ctptTrckS = gap[0].Value(gap[0].FirstParameter());
									transformation.SetTranslation(new gp_Vec(ctptTrckS, ctntTrS));
									gp_Ax1 rotteAxis1 = new gp_Ax1(gap[0].Value(gap[0].FirstParameter()), new gp_Dir(0, 0, 1));
									for (int j = 0; j < gap.Count; j++) {
										if (gap[j].Value(gap[j].LastParameter()).Distance(gap[j].Value(gap[j].FirstParameter())) > _gapTolerance) {
											// Rotate changes the underlying curve of gap[j]
											// itself; pieces shorter than _gapTolerance are
											// skipped entirely.
											gap[j].Curve().Rotate(rotteAxis1, Math.PI);
											tcpTrackEdge = new BRepBuilderAPI_MakeEdge(gap[j].Curve(), gap[j].FirstParameter(), gap[j].LastParameter()).Shape();
											// The transform is built with copy set to true, so the
											// added track edge has its own geometry.
											toolTrackEdge = new BRepBuilderAPI_Transform(tcpTrackEdge, transformation, true).Shape();
											TcpTrack.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(toolTrackEdge)).Curve());
										}
									}
								}
								#endregion

								#region TCP-Track
								// A stretch yields a track piece only when it is longer than the
								// current parameter tolerance.
								if (cntPrm - prmtrFrst > _currentParameterTolerance) {
									bool pointTcp = false;
									if (cntElmnt.Type != ContactElement.ContactType.Arc) {
										// The TCP sits at the contact point minus the contact
										// vector, so the profile piece is translated by the
										// negated vector.
										transformation.SetTranslation(cntElmnt.ContactVector.Multiplied(-1));
										tcpTrackEdge = new BRepBuilderAPI_MakeEdge(crntCrv.Curve(), prmtrFrst, cntPrm).Shape();
									} else {
										if (crntCrv.GetCurveType() != GeomAbs_CurveType.GeomAbs_Circle) {
											transformation.SetTranslation(cntElmnt.ContactVector.Multiplied(-1));
											tcpTrackEdge = new BRepBuilderAPI_MakeEdge(crntCrv.Curve(), prmtrFrst, cntPrm).Shape();
										} else {
											// An arc contact on a circular profile gives a
											// concentric circle offset by the arc's radius,
											// translated by the negated vector from TCP to arc
											// centre.
											ContactElementArc ctntArc = (ContactElementArc)cntElmnt;
											transformation.SetTranslation(ctntArc.TCPToCenter.Multiplied(-1));
											gp_Circ circ = crntCrv.Circle().MakeCopy();
											int circDir = new GeomAdaptorToolCollection().GetCircleDirection(crntCrv, new gp_Vec(0, 0, 1));
											// Circle orientation and side decide the sign: a
											// profile radius of 5 with an arc radius of 1,
											// direction 1 and left side gives 6, and on the right
											// side 4.
											if (circDir == 1) {
												if (_leftSide) {
													circ.SetRadius(circ.Radius() + ctntArc.Radius);
												} else {
													circ.SetRadius(circ.Radius() - ctntArc.Radius);
												}
											} else {
												if (_leftSide) {
													circ.SetRadius(circ.Radius() - ctntArc.Radius);
												} else {
													circ.SetRadius(circ.Radius() + ctntArc.Radius);
												}
											}
											// A zero offset radius means the arc centre stays at
											// one point, so no edge is added for that stretch.
											if (circ.Radius() != 0) {
												tcpTrackEdge = new BRepBuilderAPI_MakeEdge(circ, prmtrFrst, cntPrm).Shape();
											} else {
												tcpTrackEdge = new TopoDS_Shape();
												pointTcp = true;
											}
										}
									}
									if (!pointTcp) {
										toolTrackEdge = new BRepBuilderAPI_Transform(tcpTrackEdge, transformation, true).Shape();
										GeomAdaptor_Curve crtnTrack = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(toolTrackEdge)).Curve();
										TcpTrack.Add(crtnTrack);
									}
								}
								#endregion

								// After any emitted piece or gap fill, collisions are looked up
								// just past the boundary with the tool placed at nextElement, for
								// the next stretch to use.
								if (cntPrm - prmtrFrst > _currentParameterTolerance || gap.Count > 0) {
									#region Kollisionspunkt
									tmpIndex = i;
									GetPointAndNormal(crntCrv, (cntPrm + 0.000000000001), ref pnt, ref normal);
									colElms = FindCollisionElements(pnt, nextElement); // save index of profile and dresser tool with parameters
									// Of all collisions found, the one with the highest tool
									// geometry index is kept.
									prblmtcElmnt = colElms.OrderByDescending(entry => entry.IndexDresser).FirstOrDefault();
									#endregion
									if (nextElement != null) {
										nxtClosestCntActElmnt = nextElement.Clone();
										if (cntPrm - prmtrFrst > _currentParameterTolerance) {
											// The preferred contact ID only moves on when this
											// stretch actually advanced along the curve.
											closestId = nxtClosestCntActElmnt.ID;
										}
									} else {
										nxtClosestCntActElmnt = null;
									}
									// Marks that contact held to the end of the usable range; the
									// gap filling at the start of the next curve depends on it.
									removeElement = contact && cntPrm >= prmtrLast - _currentParameterTolerance;
								}
							}
							prmtrFrst = cntPrm;
							// The next stretch starts one hundredth of a parameter tolerance past
							// the boundary so the march leaves it.
							cntPrm += _currentParameterTolerance / 100;
						} while (cntPrm < prmtrLast - _currentIterationTolerance);
					}
				}
				// Order matters: ends are trimmed on the separate pieces, then pieces are joined,
				// crossings are cut, and only remaining gaps are bridged.
				MakeStartEnd();
				TcpTrack = GeomAdaptorToolCollection.Default.JoinCurves(TcpTrack);
				RemoveIntersections();
				CloseGaps();
			} catch {
				// TcpTrack keeps whatever pieces were added before the exception.
				Error = ProfilingParallelError.CalculationAborted;
			}
		}
		private void RemoveIntersections() {
			// Only adjacent pieces that do not meet are intersected. When they cross exactly once,
			// both are cut at the crossing.
			for (int i = 0; i < TcpTrack.Count - 1; i++) {
				if (TcpTrack[i].Value(TcpTrack[i].LastParameter()).Distance(TcpTrack[i + 1].Value(TcpTrack[i + 1].FirstParameter())) > _gapTolerance) {
					Nortabex.OCCTools.Tools.Intersection intersection = new Nortabex.OCCTools.Tools.Intersection(TcpTrack[i], TcpTrack[i + 1]);
					if (intersection.InCurveIntersectionPoints.Count == 1) {
						// Both neighbours are trimmed at the single crossing so they meet there;
						// pieces that miss each other or cross more than once are left for
						// CloseGaps.
						TcpTrack[i] = new GeomAdaptor_Curve(TcpTrack[i].Curve(), TcpTrack[i].FirstParameter(), intersection.InCurveParameter1[0]);
						TcpTrack[i + 1] = new GeomAdaptor_Curve(TcpTrack[i + 1].Curve(), intersection.InCurveParameter2[0], TcpTrack[i + 1].LastParameter());
					}
				}
			}
		}
		/// <summary>
		/// Bridges every remaining gap between consecutive track pieces with axis-parallel lines;
		/// the index returned by AddGapPath moves the loop past the inserted pieces.
		/// </summary>
		private void CloseGaps() {
			for (int i = 0; i < TcpTrack.Count - 1; i++) {
				if (TcpTrack.Count > 0 && TcpTrack[i].Value(TcpTrack[i].LastParameter()).Distance(TcpTrack[i + 1].Value(TcpTrack[i + 1].FirstParameter())) > _gapTolerance) {
					i = AddGapPath(i);
				}
			}
		}
	 	/// <summary>
	 	/// Trims the first and last track piece when the profile starts or ends with a line whose
	 	/// normal is nearly parallel to Y and the tool has a contact element beyond the one used
	 	/// there. Runs only for profiles with more than two curves.
	 	/// </summary>
	 	private void MakeStartEnd() {
			if (_profile.Count > 2) {
				gp_Pnt pnt = new gp_Pnt();
				gp_Vec normal = new gp_Vec();
				List<ContactElement> list;
				ContactElement contactElement;
				double distance;
				double overtravel;
				if (_profile[0].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line) {
					GetPointAndNormal(_profile[0], _profile[0].FirstParameter(), ref pnt, ref normal);
					if (Math.Abs(normal.X()) < _gapTolerance) {
						list = _profilingTool.GetDresserContacts(pnt, normal);
						// Aggregate picks the contact with the lowest ID; it throws on an empty
						// list, which Calculate's catch turns into CalculationAborted.
						contactElement = list.Aggregate((c1, c2) => c1.ID < c2.ID ? c1 : c2);
						if (contactElement.ID < _firstSolution.ID) {
							// Distance between the tool's extreme contact and the first solution,
							// measured between their contact vectors.
							distance = contactElement.ContactVector.Added(_firstSolution.ContactVector.Multiplied(-1)).Magnitude();
							if (TcpTrack[0].LastParameter() - TcpTrack[0].FirstParameter() < distance) {
								overtravel = _overtravelLeft > .1 ? _overtravelLeft : .1;
								// Keeps only the last overtravel length, at least 0.1, of the
								// first piece, measured in its parameter.
								TcpTrack[0] = new GeomAdaptor_Curve(TcpTrack[0].Curve(), TcpTrack[0].LastParameter() - overtravel, TcpTrack[0].LastParameter());
							} else {
								// This exception is also caught by Calculate and ends as
								// CalculationAborted.
								throw new NotImplementedException("Fehler bei der Berechnung des Startelements.");
							}
						}
					}
				}
				int lastInProfile = _profile.Count - 1;
				int lastInTrack = TcpTrack.Count - 1;
				if (_profile[lastInProfile].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line){
					GetPointAndNormal(_profile[lastInProfile], _profile[lastInProfile].LastParameter(), ref pnt, ref normal);
					if (Math.Abs(normal.X()) < _gapTolerance) {
						List<ContactElement> list2 = _profilingTool.GetDresserContacts(pnt, normal);
						// Mirror of the start case, with the highest contact ID and _lastSolution.
						ContactElement contactElement2 = list2.Aggregate((c1, c2) => c1.ID > c2.ID ? c1 : c2);
						if (contactElement2.ID > _lastSolution.ID) {
							double distance2 = contactElement2.ContactVector.Added(_lastSolution.ContactVector.Multiplied(-1)).Magnitude();
							if (TcpTrack[lastInTrack].LastParameter() - TcpTrack[lastInTrack].FirstParameter() < distance2) {
								double overtravel2 = _overtravelRight > .1 ? _overtravelRight : .1;
								// A short last piece is cut to the right overtravel, at least 0.1,
								// from its start; a longer one is shortened at its end by
								// distance2.
								TcpTrack[lastInTrack] = new GeomAdaptor_Curve(TcpTrack[lastInTrack].Curve(), TcpTrack[lastInTrack].FirstParameter(), TcpTrack[lastInTrack].FirstParameter() + overtravel2);
							} else {
								TcpTrack[lastInTrack] = new GeomAdaptor_Curve(TcpTrack[lastInTrack].Curve(), TcpTrack[lastInTrack].FirstParameter(), TcpTrack[lastInTrack].LastParameter() - distance2);
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// Inserts up to two axis-parallel lines from the end of piece index to the start of piece
		/// index + 1. When the next start lies further along Y in the tool's travel direction, the
		/// path runs first along X at the old Y and then along Y; otherwise first along Y and then
		/// along X. Segments shorter than the tolerance are left out.
		/// </summary>
		private int AddGapPath(int index) {
			gp_Pnt ctntTrS = TcpTrack[index].Value(TcpTrack[index].LastParameter());
			gp_Pnt ctptTrckS = TcpTrack[index + 1].Value(TcpTrack[index + 1].FirstParameter());
			if ((!_toolDirectionPositive && ctptTrckS.Y() < ctntTrS.Y()) || (_toolDirectionPositive && ctptTrckS.Y() > ctntTrS.Y())) {
				gp_Pnt ptToCheck1 = new gp_Pnt(ctptTrckS.X(), ctntTrS.Y(), ctptTrckS.Z());
				if (ctntTrS.Distance(ptToCheck1) > _parameterTolerance) {
					TopoDS_Edge gap_Y = new BRepBuilderAPI_MakeEdge(ctntTrS, new gp_Pnt(ctptTrckS.X(), ctntTrS.Y(), ctptTrckS.Z())).Edge();
					TcpTrack.Insert(index + 1, new BRepAdaptor_Curve(gap_Y).Curve());
					// With both lines inserted, the first sits at index + 1 and the second at
					// index + 2, and the method returns index + 2 so CloseGaps resumes at the
					// original next piece.
					index++;
				}
				ptToCheck1 = new gp_Pnt(ctptTrckS.X(), ctntTrS.Y(), ctptTrckS.Z());
				if (ptToCheck1.Distance(ctptTrckS) > _parameterTolerance) {
					TopoDS_Edge gap_X = new BRepBuilderAPI_MakeEdge(new gp_Pnt(ctptTrckS.X(), ctntTrS.Y(), ctptTrckS.Z()), ctptTrckS).Edge();
					TcpTrack.Insert(index + 1, new BRepAdaptor_Curve(gap_X).Curve());
				}
			} else {
				gp_Pnt ptToCheck2 = new gp_Pnt(ctntTrS.X(), ctptTrckS.Y(), ctntTrS.Z());
				if (ctntTrS.Distance(ptToCheck2) > _gapTolerance) {
					TopoDS_Edge gap_X = new BRepBuilderAPI_MakeEdge(ctntTrS, new gp_Pnt(ctntTrS.X(), ctptTrckS.Y(), ctntTrS.Z())).Edge();
					TcpTrack.Insert(index + 1, new BRepAdaptor_Curve(gap_X).Curve());
					index++;
				}
				ptToCheck2 = new gp_Pnt(ctntTrS.X(), ctptTrckS.Y(), ctntTrS.Z());
				if (ptToCheck2.Distance(ctptTrckS) > _parameterTolerance) {
					TopoDS_Edge gap_Y = new BRepBuilderAPI_MakeEdge(new gp_Pnt(ctntTrS.X(), ctptTrckS.Y(), ctntTrS.Z()), ctptTrckS).Edge();
					TcpTrack.Insert(index + 1, new BRepAdaptor_Curve(gap_Y).Curve());
				}
			}
			index = index + 1;
			return index;
		}
		/// <summary>
		/// Places the tool so that the given contact element touches pnt, then collects every point
		/// where a tool curve touches a profile curve, except the touch at pnt itself. Each element
		/// records both curves, their indices and parameters, the tool position, and the touch
		/// point in global and tool coordinates. contactElement must not be null.
		/// </summary>
		private List<CollisionElement> FindCollisionElements(gp_Pnt pnt, ContactElement contactElement) {
			findCollisionStopwatch.Start();
			List<CollisionElement> colElms = new List<CollisionElement>();
			gp_Pnt dstrLctn = pnt.Translated(contactElement.ContactVector.Multiplied(-1));
			List<GeomAdaptor_Curve> tool = _profilingTool.TranslatedTool(dstrLctn);
			Contact ct1 = new Contact();
			gp_Vec trnslOfToolToProfile = new gp_Vec(_profilingTool.TCP,dstrLctn);
			for (int i = 0; i < tool.Count; i++) {
				for (int j = 0; j < _profile.Count; j++) {
					//different approach using bounding boxes
					if (_profileBnd[j].Intersects(_dresserBnd[i], trnslOfToolToProfile.X(),trnslOfToolToProfile.Y()) && ct1.GetContact(tool[i], _profile[j])) {
						for (int k = 0; k < ct1.Parameter1.Count; k++) {
							if (!tool[i].Value(ct1.Parameter1[k]).IsEqual(pnt, _parameterTolerance)) {
								CollisionElement colEle = new CollisionElement();
								colEle.IndexDresser = i;
								colEle.CurveDresser = tool[i];
								colEle.ParameterDresser = ct1.Parameter1[k];
								colEle.IndexProfile = j;
								colEle.CurveProfile = _profile[j];
								colEle.ParameterProfile = ct1.Parameter2[k];
								colEle.TcpPLocation = dstrLctn.MakeCopy();
								colEle.ContactPointGlobal = tool[i].Value(ct1.Parameter1[k]).MakeCopy();
								// Moving the global point by the vector from the tool position
								// back to the TCP gives the point in the tool's own coordinates.
								colEle.ContactPointLocal = colEle.ContactPointGlobal.Translated(new gp_Vec(colEle.TcpPLocation, _profilingTool.TCP));
								colElms.Add(colEle);
							}
						}
					}
				}
			}
			// The translated tool curves and location are local to this call and are released
			// here.
			foreach (var crv in tool) {
				crv.Dispose();
			}
			dstrLctn.Dispose();
			findCollisionStopwatch.Stop();
			return colElms;
		}
		/// <summary>
		/// Sets doesIntersec when any tool curve crosses any of the given profile curves, using
		/// translated boxes as a prefilter. Both parallel tasks pass the same variable, so once
		/// either finds a crossing the other stops at its next check.
		/// </summary>
		private void CheckIntersectionDresserProfile(List<GeomAdaptor_Curve> currentDresser, gp_Vec translation, List<GeomAdaptor_Curve> profileCurves, List<BoundingBox> profileBoundingBoxs, ref bool doesIntersec) {
			for (int i = 0; i < currentDresser.Count; i++) {
				if (doesIntersec) {
					return;
				}
				for (int j = 0; j < profileCurves.Count; j++) {
					if (doesIntersec) {
						break;
					}
					if (profileBoundingBoxs[j].Intersects(_dresserBnd[i], translation.X(), translation.Y())) {
						intersectionStopwatch.Start();
						Intersection intersection = new Intersection(currentDresser[i], profileCurves[j], _parameterTolerance, _parameterAngularTolerance, _parameterTolerance, true);
						intersectionStopwatch.Stop();
						if (intersection.InCurveIntersectionPoints.Count > 0) {
							doesIntersec = true;
							break;
						}
					}
				}
			}
		}
		/// <summary>
		///	Berührelement am Punkt abrufen.
		/// </summary>
		/// <param name="pnt">Zu berührender Punkt.</param>
		/// <param name="normal">Zu berührende Normale.</param>
		/// <param name="possibleId">Beste Berührelement-Id.</param>
		/// <param name="getMaxXSolution">Berührelement mit maximalen X-Wert zurückgeben (sonst minimalen X-Wert).</param>
		/// <returns></returns>
		private ContactElement GetSolution(gp_Pnt pnt, gp_Vec normal, int possibleId, bool getMaxXSolution = true) {
			return GetSolutionWithId(pnt, normal, possibleId, -1, getMaxXSolution);
		}
		/// <summary>
		/// Berührelement am Punkt abrufen.
		/// </summary>
		/// <param name="pnt">Zu berührender Punkt.</param>
		/// <param name="normal">Zu berührende Normale.</param>
		/// <param name="possibleId">Beste Berührelement-Id.</param>
		/// <param name="id">Erzwungene Berührelement-Id.</param>
		/// <param name="getMaxXSolution">Berührelement mit maximalen X-Wert zurückgeben (sonst minimalen X-Wert).</param>
		/// <returns></returns>
		private ContactElement GetSolutionWithId(gp_Pnt pnt, gp_Vec normal, int possibleId, int id, bool getMaxXSolution = true) {
			getSolutionStopwatch.Start();
			List<ContactElement> solutions = new List<ContactElement>();
			List<ContactElement> contactElements = _profilingTool.GetDresserContacts(pnt, normal);
			//	check all contact elements
			foreach (ContactElement element in contactElements) {
				// The tool position puts this element's contact point on pnt: position equals pnt
				// minus the contact vector.
				gp_Pnt location = pnt.Translated(element.ContactVector.Multiplied(-1));
				List<GeomAdaptor_Curve> currentDresser = _profilingTool.TranslatedTool(location);
				gp_Vec translation = new gp_Vec(_profilingTool.TCP, location);
				//	check intersection with profile
				bool doesIntersec = false;
				Task first = Task.Factory.StartNew(() => {
					#region Task #1
					CheckIntersectionDresserProfile(currentDresser, translation, _totalProfile1, _totalProfileBnd1, ref doesIntersec);
					#endregion
				});
				Task second = Task.Factory.StartNew(() => {
					#region Task #2
					CheckIntersectionDresserProfile(currentDresser, translation, _totalProfile2, _totalProfileBnd2, ref doesIntersec);
					#endregion
				});
				// Both halves must finish before doesIntersec is read.
				Task.WaitAll(first, second);
				if (!doesIntersec) {
					solutions.Add(element);
				}
			}
			//	find closest element
			if (solutions.Count > 0) {
				if (id < 0) {
					if (possibleId >= 0) {
						for (int i = 0; i < solutions.Count; i++) {
							if (solutions[i].ID == possibleId) {
								getSolutionStopwatch.Stop();
								return solutions[i];
							}
						}
						getSolutionStopwatch.Stop();
						return null;
					}
					int minIndex = -1;
					// Despite the parameter's name, the highest Y decides first and the highest X
					// only breaks ties in Y; the other branch uses the lowest Y, then the lowest
					// X.
					if (getMaxXSolution) {
						double minX = -1e11;
						double maxY = -1e11;
						for (int i = 0; i < solutions.Count; i++) {
							if (_tcp.Y() + solutions[i].ContactVector.Y() > maxY) {
								minX = _tcp.X() + solutions[i].ContactVector.X();
								maxY = _tcp.Y() + solutions[i].ContactVector.Y();
								minIndex = i;
							} else if (_tcp.Y() + solutions[i].ContactVector.Y() == maxY && _tcp.X() + solutions[i].ContactVector.X() > minX) {
								minX = _tcp.X() + solutions[i].ContactVector.X();
								maxY = _tcp.Y() + solutions[i].ContactVector.Y();
								minIndex = i;
							}
						}
					}
					if (!getMaxXSolution) {
						double maxX = 1e11;
						double minY = 1e11;
						for (int i = 0; i < solutions.Count; i++) {
							if (_tcp.Y() + solutions[i].ContactVector.Y() < minY) {
								maxX = _tcp.X() + solutions[i].ContactVector.X();
								minY = _tcp.Y() + solutions[i].ContactVector.Y();
								minIndex = i;
							} else if (_tcp.Y() + solutions[i].ContactVector.Y() == minY && _tcp.X() + solutions[i].ContactVector.X() < maxX) {
								maxX = _tcp.X() + solutions[i].ContactVector.X();
								minY = _tcp.Y() + solutions[i].ContactVector.Y();
								minIndex = i;
							}
						}
					}
					getSolutionStopwatch.Stop();
					// minIndex is always set here, because the start values 1e11 and -1e11 are
					// beaten by any real candidate.
					return solutions[minIndex];
				} else {
					for (int i = 0; i < solutions.Count; i++) {
						if (solutions[i].ID == id) {
							getSolutionStopwatch.Stop();
							return solutions[i];
						}
					}
				}
			}
			getSolutionStopwatch.Stop();
			return null;
		}
		#region AddingGeometry
		/// <summary>
		/// Builds _totalProfile from the profile, a 0.1-rounded offset copy, and a 50-unit straight
		/// extension at the last point, and gives the tool extra adding geometry: chords of its own
		/// outline. These extra curves make intersection checks catch the tool passing through the
		/// profile, and the tool entering its interior.
		/// </summary>
		private void GenerateAddingGeometry() {
			_totalProfile = new List<GeomAdaptor_Curve>(_profile);
			GeomAdaptorToolCollection nFac = new GeomAdaptorToolCollection();
			gp_Pnt newPnt;
			TopoDS_Edge ttE;
			int side = _leftSide ? -1 : 1;
			// The offset distance is 0.1 and its sign follows the tool direction: -0.1 for
			// positive travel, 0.1 otherwise.
			double sign = _toolDirectionPositive ? -0.1 : 0.1;
			RoundContour round = new RoundContour(_profile, System.Math.Abs(sign), false, TypeOfContour.Open);
			round.Round();
			// If rounding fails, only the extension below is added to the profile copy.
			if (round.Error == RoundContour.RoundingError.NoError) {
		  	ToolOffset off = new ToolOffset(round.RoundedContour, sign, 0, TypeOfContour.Open);
		  	_totalProfile.AddRange(off.OffsetContour);
		  }
			// Wird verlängert, damit es nicht zu Klemmern an der ersten oder letzten Kante kommt
			int last = _profile.Count - 1;
			newPnt = _profile[last].Value(_profile[last].LastParameter());
			// The extension runs along -Y on the left side and +Y on the right, starting at the
			// last profile point.
			ttE = new BRepBuilderAPI_MakeEdge(newPnt, new gp_Pnt(newPnt.X(), newPnt.Y() + side * 50, 0)).Edge();
			_totalProfile.Add(new BRepAdaptor_Curve(ttE).Curve());
			gp_Pnt pntYMax, pntYMin;
			nFac.GetYMaxMinPoint(_profilingTool.CuttingGeometry, out pntYMin, out pntYMax);
			List<gp_Pnt> pL;
			List<gp_Vec> nL;
			GeomAdaptor_Curve m;
			List<GeomAdaptor_Curve> addElems = new List<GeomAdaptor_Curve>();
			List<GeomAdaptor_Curve> dresserCrvs = new List<GeomAdaptor_Curve>(_profilingTool.CuttingGeometry);
			// A closing line is added to a copy of the cutting geometry when its first and last
			// points differ, so the line intersections below see a closed outline.
			if (dresserCrvs[0].Value(dresserCrvs[0].FirstParameter()).Distance(dresserCrvs[dresserCrvs.Count-1].Value(dresserCrvs[dresserCrvs.Count-1].LastParameter())) > _parameterTolerance) {
				dresserCrvs.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(dresserCrvs[dresserCrvs.Count-1].Value(dresserCrvs[dresserCrvs.Count-1].LastParameter()),dresserCrvs[0].Value(dresserCrvs[0].FirstParameter())).Edge()).Curve());
			}
			for (int i = 0; i < _profilingTool.CuttingGeometry.Count - 1; i++) {
				newPnt = _profilingTool.CuttingGeometry[i].Value(_profilingTool.CuttingGeometry[i].LastParameter());
				// A line along Y through each inner vertex of the cutting geometry; its sorted
				// intersections with the closed outline are taken in pairs as chords inside the
				// tool.
				m = new GeomAdaptor_Curve(new Geom_Line(new gp_Lin(newPnt, new gp_Dir(0, 1, 0))));
				List<double> ints = nFac.IntersectionCurveWithContour(m, dresserCrvs, out pL, out nL);
				// An odd or empty intersection count cannot be paired, so that line contributes
				// nothing.
				if (ints.Count > 0 && ints.Count % 2 == 0) {
					ints.Sort();
					for (int j = 0; j < ints.Count; j = j + 2) {
						addElems.Add(new GeomAdaptor_Curve(m.Curve(), ints[j], ints[j + 1]));
					}
				}
			}
			// Ten lines along X spaced 0.3333 apart, starting from the top of the tool for
			// positive travel or from the bottom otherwise; a top at Y = 10 gives lines from
			// 9.6667 down to 6.667.
			for (int i = 1; i <= 10; i++) {
				if (_toolDirectionPositive) {
					m = new GeomAdaptor_Curve(new Geom_Line(new gp_Lin(new gp_Pnt(0, pntYMax.Y() - i * 0.3333, 0), new gp_Dir(1, 0, 0))));
				} else {
					m = new GeomAdaptor_Curve(new Geom_Line(new gp_Lin(new gp_Pnt(0, pntYMin.Y() + i * 0.3333, 0), new gp_Dir(1, 0, 0))));
				}
				List<double> ints = nFac.IntersectionCurveWithContour(m, _profilingTool.CuttingGeometry, out pL, out nL);
				if (ints.Count > 0 && ints.Count % 2 == 0) {
					ints.Sort();
					for (int j = 0; j < ints.Count; j = j + 2) {
						addElems.Add(new GeomAdaptor_Curve(m.Curve(), ints[j], ints[j + 1]));
					}
				}
			}
			// The chords become the tool's adding geometry, which MakeBoundingBox boxes after the
			// cutting geometry.
			_profilingTool.AddAddingGeometry(addElems);
		}
		#endregion
		#endregion
		/// <summary>
		/// One touch between a tool curve and a profile curve, as found by FindCollisionElements;
		/// Calculate uses it to restart a stretch at ParameterProfile and to bridge toward
		/// ContactPointLocal.
		/// </summary>
		protected class CollisionElement {
			public GeomAdaptor_Curve CurveDresser;
			public double ParameterDresser;
			public GeomAdaptor_Curve CurveProfile;
			public double ParameterProfile;
			public gp_Pnt TcpPLocation;
			public gp_Pnt ContactPointGlobal;
			public gp_Pnt ContactPointLocal;
			public int IndexDresser;
			public int IndexProfile;
		}
		#region enums
		/// <summary>
		///	Der Vorgang ist im Fehlerstatus, geben Sie den Fehlerstatus in Ihrer UI aus.
		/// </summary>
		public enum ProfilingParallelError {
			/// <summary>
			/// Kein Fehler aufgetreten.
			/// </summary>
			NoError = 0,
			/// <summary>
			/// Das Profil und das Werkzeug berühren sich nicht an der Startposition des Profils.
			/// </summary>
			NoContactAtStartPoint = 1,
			/// <summary>
			/// Das Profil und das Werkzeug berühren sich nicht an der Endposition des Profils.
			/// </summary>
			NoContactAtEndPoint = 2,
			/// <summary>
			/// Die Berechnung der TCP-Bahn wurde abgebrochen.
			/// </summary>
			CalculationAborted = 3,
		}
		#endregion
	}
}
