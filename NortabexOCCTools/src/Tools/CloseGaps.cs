/*
 * Joins a sequence of curves end to start by repairing each gap between one curve's end and the
 * next one's start. For a gap, Close stores the first curve's end point and tangent and the second
 * curve's start point and tangent in shared fields. It then tries four strategies in turn: trim
 * both curves at their intersection, stretch a line to meet its neighbour, add two segments
 * meeting where the tangent lines cross, or bridge the gap with one straight segment. The first
 * strategy that succeeds leaves its replacement curves in _currentClosedCurves, which the
 * constructors splice into ClosedCurves, and Error reports the outcome.
 */
using System;
using System.Collections.Generic;

using GeomAPI;
using GeomAbs;

using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Tools
{
    public class CloseGaps
    {
        private GeomAdaptor.GeomAdaptor_Curve _currentCurve1;
        private GeomAdaptor.GeomAdaptor_Curve _currentCurve2;
        /// <summary>
        /// Replacement for the pair under repair, in order: the first curve (trimmed or kept), any
        /// new segments, then the second curve. Close resets it before each attempt.
        /// </summary>
        private List<GeomAdaptor.GeomAdaptor_Curve> _currentClosedCurves;

        /// <summary>
        /// The first curve's end point and unit end tangent, and the second curve's start point and
        /// unit start tangent. CalculateStartingValues fills them and every strategy reads them.
        /// </summary>
        private gp.gp_Pnt _endPointCurve1 = new gp.gp_Pnt();
        private gp.gp_Vec _endTangentCurve1 = new gp.gp_Vec();
        private gp.gp_Pnt _startPointCurve2 = new gp.gp_Pnt();
        private gp.gp_Vec _startTangentCurve2 = new gp.gp_Vec();

        /// <summary>
        /// One degree in radians. ChangeLinePoint keeps a rebuilt line only if its direction is
        /// within this angle of the tangent it must continue.
        /// </summary>
        private double _angularTolerance = 0.017453292519943295;

        public enum ClosingError
        {
            NoError,
            NoGapsFound,
            NotAbleToCloseAllGaps,
            UnknowError
        }

        /// <summary>
        /// With the list constructor this is the input list itself, changed in place. It stays null
        /// if an exception interrupts the pass.
        /// </summary>
        public List<GeomAdaptor.GeomAdaptor_Curve> ClosedCurves { get; protected set; }
        public ClosingError Error { get; protected set; }

        /// <summary>
        /// Walks adjacent pairs and closes any pair whose end and start are more than 1e-6 apart.
        /// It then also checks the last curve against the first, so the input is treated as a
        /// closed loop.
        /// </summary>
        public CloseGaps(List<GeomAdaptor.GeomAdaptor_Curve> curves)
        {
            bool addFirstToEnd = false;
            // Error stays NoGapsFound if no pair is farther apart than the threshold. The first
            // gap turns it into NoError, and after any failed close it stays
            // NotAbleToCloseAllGaps.
            Error = ClosingError.NoGapsFound;
            try
            {
                for (int i = 0; i < curves.Count - 1; i++)
                {
                    if (curves[i].Value(curves[i].LastParameter()).Distance(curves[i + 1].Value(curves[i + 1].FirstParameter())) > 0.000001)
                    {
                        Error = Error == ClosingError.NoGapsFound ? ClosingError.NoError : Error;
                        if (Close(curves[i], curves[i + 1]))
                        {
                            // After the first removal the pair's second curve slides into index i,
                            // so two removals at i take out both curves before the n replacements
                            // go in.
                            curves.RemoveAt(i);
                            curves.RemoveAt(i);
                            curves.InsertRange(i, _currentClosedCurves);
                            // Adding n-2 here plus the loop's i++ lands on i+n-1, the last
                            // replacement curve, which is then paired with the next curve.
                            // Example: with n = 3 at i = 4, the replacements fill 4..6 and the
                            // next check starts at 6.
                            i += _currentClosedCurves.Count - 2;
                        }
                        else
                        {
                            Error = ClosingError.NotAbleToCloseAllGaps;
                        }
                    }
                    // Once the last pair is handled, the curve now at index 0 is moved to the end
                    // and i is stepped back, so the loop rechecks index Count-2: the old last
                    // curve against the old first. The flag makes this happen once, and the result
                    // begins with whatever followed the moved curve. For two curves, pair (0,1) is
                    // checked, then (1,0). With fewer than two curves the loop never runs.
                    if (!addFirstToEnd && i == curves.Count - 2)
                    {
                        curves.Add(curves[0]);
                        curves.RemoveAt(0);
                        addFirstToEnd = true;
                        i--;
                    }
                }
                ClosedCurves = curves;
            }
            catch (Exception)
            {
                Error = ClosingError.UnknowError;
            }
        }

        /// <summary>
        /// Closes a single pair without checking its gap first. If every strategy fails, the two
        /// curves are returned unchanged.
        /// </summary>
        public CloseGaps(GeomAdaptor.GeomAdaptor_Curve curve1, GeomAdaptor.GeomAdaptor_Curve curve2)
        {
            Error = ClosingError.NoGapsFound;
            if (Close(curve1, curve2))
            {
                ClosedCurves = _currentClosedCurves;
                Error = ClosingError.NoError;
            }
            else
            {
                ClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>() { curve1, curve2 };
                Error = ClosingError.NotAbleToCloseAllGaps;
            }
        }

        /// <summary>
        /// Must run after _currentCurve1 and _currentCurve2 are set. D1 gives the point and first
        /// derivative, and normalizing them makes the later angle and component tests compare
        /// directions only.
        /// </summary>
        private void CalculateStartingValues()
        {
            _currentCurve1.D1(_currentCurve1.LastParameter(), ref _endPointCurve1, ref _endTangentCurve1);
            _endTangentCurve1.Normalize();
            _currentCurve2.D1(_currentCurve2.FirstParameter(), ref _startPointCurve2, ref _startTangentCurve2);
            _startTangentCurve2.Normalize();
        }

        /// <summary>
        /// The strategies run in a fixed order and the first success wins, so a pair whose curves
        /// intersect is always trimmed rather than bridged.
        /// </summary>
        private bool Close(GeomAdaptor.GeomAdaptor_Curve curve1, GeomAdaptor.GeomAdaptor_Curve curve2)
        {
            _currentCurve1 = curve1;
            _currentCurve2 = curve2;
            _currentClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();

            CalculateStartingValues();

            if (IntersectCurves())
            {
                return true;
            }
            else if (ChangeLinePoint())
            {
                return true;
            }
            else if (IntersectionOfTangents())
            {
                return true;
            }
            else if (ConnectEnds())
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Picks the intersection point nearest the first curve's end and trims both curves there.
        /// Points 1e10 or more away are ignored.
        /// </summary>
        private bool IntersectCurves()
        {
            Intersection intersection = new Intersection(_currentCurve1, _currentCurve2);
            double parameterArc1 = double.NaN, parameterArc2 = double.NaN, distance = 1e10;
            if (intersection.IntersectionPoints.Count > 0)
            {
                for (int i = 0; i < intersection.IntersectionPoints.Count; i++)
                {
                    if (_endPointCurve1.Distance(intersection.IntersectionPoints[i]) < distance)
                    {
                        distance = _endPointCurve1.Distance(intersection.IntersectionPoints[i]);
                        parameterArc1 = intersection.Parameter1[i];
                        parameterArc2 = intersection.Parameter2[i];
                    }
                }
            }

            if (!double.IsNaN(parameterArc1))
            {
                _currentClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
                // For circles, whole turns shift the parameter into the arc's range: raised until
                // it is not below the first curve's start, lowered until it is not above the
                // second curve's end. Example: FirstParameter 6 and an intersection at 0.5 give
                // 0.5 + 2π ≈ 6.78.
                if (_currentCurve1.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    while (parameterArc1 < _currentCurve1.FirstParameter())
                    {
                        parameterArc1 += 2 * Math.PI;
                    }
                }
                if (_currentCurve2.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    while (parameterArc2 > _currentCurve2.LastParameter())
                    {
                        parameterArc2 -= 2 * Math.PI;
                    }
                }
                // The first curve keeps its start and ends at the intersection. The second starts
                // there and keeps its end. Min and Max keep each range ordered on whichever side
                // of the kept end the intersection lies.
                _currentClosedCurves.Add(new GeomAdaptor.GeomAdaptor_Curve(_currentCurve1.Curve(), Math.Min(_currentCurve1.FirstParameter(), parameterArc1), Math.Max(_currentCurve1.FirstParameter(), parameterArc1)));
                _currentClosedCurves.Add(new GeomAdaptor.GeomAdaptor_Curve(_currentCurve2.Curve(), Math.Min(parameterArc2, _currentCurve2.LastParameter()), Math.Max(parameterArc2, _currentCurve2.LastParameter())));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Applies only when exactly one curve is a line. That line is rebuilt from its far end to
        /// the other curve's near end. It is kept only if the new direction is within one degree of
        /// the line's tangent at the gap, so the line is lengthened or shortened along itself,
        /// never turned round. Example: a line from (0,0,0) to (9,0,0) followed by a curve starting
        /// at (10,0,0) becomes (0,0,0) to (10,0,0), and the other curve is kept whole.
        /// </summary>
        private bool ChangeLinePoint()
        {
            if ((_currentCurve1.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line && _currentCurve2.GetCurveType() != GeomAbs.GeomAbs_CurveType.GeomAbs_Line) ||
                (_currentCurve1.GetCurveType() != GeomAbs.GeomAbs_CurveType.GeomAbs_Line && _currentCurve2.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line))
            {
                gp.gp_Pnt point = new gp.gp_Pnt();
                gp.gp_Vec tangent = new gp.gp_Vec();
                if (_currentCurve1.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                {
                    GeomAdaptor.GeomAdaptor_Curve ctemp = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(_currentCurve1.Value(_currentCurve1.FirstParameter()), _startPointCurve2).Edge()).Curve();
                    ctemp.D1(ctemp.FirstParameter(), ref point, ref tangent);
                    if (_endTangentCurve1.Angle(tangent) < _angularTolerance)
                    {
                        _currentClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
                        _currentClosedCurves.Add(ctemp);
                        _currentClosedCurves.Add(_currentCurve2);
                        return true;
                    }
                }
                if (_currentCurve2.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                {
                    GeomAdaptor.GeomAdaptor_Curve ctemp = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(_endPointCurve1, _currentCurve2.Value(_currentCurve2.LastParameter())).Edge()).Curve();
                    ctemp.D1(ctemp.FirstParameter(), ref point, ref tangent);
                    if (_startTangentCurve2.Angle(tangent) < _angularTolerance)
                    {
                        _currentClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
                        _currentClosedCurves.Add(_currentCurve1);
                        _currentClosedCurves.Add(ctemp);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds unbounded lines along the first curve's end tangent and the second curve's start
        /// tangent, and uses their crossing nearest the first curve's end as a corner. If no
        /// crossing is found, the method fails.
        /// </summary>
        private bool IntersectionOfTangents()
        {
            GeomAdaptor.GeomAdaptor_Curve curve1Tangent = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Lin(_endPointCurve1, new gp.gp_Dir(_endTangentCurve1.XYZ()))).Edge()).Curve();
            GeomAdaptor.GeomAdaptor_Curve curve2Tangent = new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(new gp.gp_Lin(_startPointCurve2, new gp.gp_Dir(_startTangentCurve2.XYZ()))).Edge()).Curve();

            Intersection intersection = new Intersection(curve1Tangent, curve2Tangent);
            double parameterArc1 = double.NaN, parameterArc2 = double.NaN, distance = 1e10;
            if (intersection.IntersectionPoints.Count > 0)
            {
                for (int i = 0; i < intersection.IntersectionPoints.Count; i++)
                {
                    if (_endPointCurve1.Distance(intersection.IntersectionPoints[i]) < distance)
                    {
                        distance = _endPointCurve1.Distance(intersection.IntersectionPoints[i]);
                        parameterArc1 = intersection.Parameter1[i];
                        parameterArc2 = intersection.Parameter2[i];
                    }
                }
            }

            if (!double.IsNaN(parameterArc1))
            {
                gp.gp_Vec temp = (new gp.gp_Vec(_endPointCurve1, curve1Tangent.Value(parameterArc1)));
                temp.Normalize();
                // All components are compared: the meeting point must lie ahead of curve1's end
                // and behind curve2's start along the tangents. A point behind would flip the sign
                // of the component.
                if (Math.Abs(_endTangentCurve1.X() - temp.X()) < 1e-8 && Math.Abs(_endTangentCurve1.Y() - temp.Y()) < 1e-8 && Math.Abs(_endTangentCurve1.Z() - temp.Z()) < 1e-8)
                {
                    // The second test runs from the crossing to the second curve's start, so it
                    // holds only when that curve is entered along its own start tangent.
                    temp = (new gp.gp_Vec(curve2Tangent.Value(parameterArc2), _startPointCurve2));
                    temp.Normalize();
                    if (Math.Abs(_startTangentCurve2.X() - temp.X()) < 1e-8 && Math.Abs(_startTangentCurve2.Y() - temp.Y()) < 1e-8 && Math.Abs(_startTangentCurve2.Z() - temp.Z()) < 1e-8)
                    {
                        // Both curves stay whole and two segments are added through the crossing.
                        // Example: end (0,0,0) with tangent +X and start (5,5,0) with tangent +Y
                        // cross at (5,0,0), giving segments (0,0,0)-(5,0,0) and (5,0,0)-(5,5,0).
                        _currentClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
                        _currentClosedCurves.Add(_currentCurve1);
                        _currentClosedCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(_endPointCurve1, curve1Tangent.Value(parameterArc1)).Edge()).Curve());
                        _currentClosedCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve2Tangent.Value(parameterArc2), _startPointCurve2).Edge()).Curve());
                        _currentClosedCurves.Add(_currentCurve2);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Bridges the gap with one straight segment, accepted only if it makes less than 90
        /// degrees with both tangents, so neither junction doubles back. Example: with end tangent
        /// +X, a gap direction of (0.6,0.8,0) is about 53 degrees off and passes, while a gap
        /// direction of -X fails.
        /// </summary>
        private bool ConnectEnds()
        {
            gp.gp_Vec temp = (new gp.gp_Vec(_endPointCurve1, _startPointCurve2));
            temp.Normalize();
            if (_endTangentCurve1.Angle(temp) < Math.PI * 0.5 && _startTangentCurve2.Angle(temp) < Math.PI * 0.5)
            {
                _currentClosedCurves = new List<GeomAdaptor.GeomAdaptor_Curve>();
                _currentClosedCurves.Add(_currentCurve1);
                _currentClosedCurves.Add(new BRepAdaptor.BRepAdaptor_Curve(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(_endPointCurve1, _startPointCurve2).Edge()).Curve());
                _currentClosedCurves.Add(_currentCurve2);
                return true;
            }
            return false;
        }
    }
}
