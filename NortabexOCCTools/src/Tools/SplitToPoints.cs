/*
 * Samples a list of curves into points with tangents, derives planar normals from the tangents,
 * and cuts the curves into edge pieces. Constructors choose one of two modes. In tolerance mode,
 * each curve is split by its type under a sag limit and a segment-length limit. In regular-angle
 * mode, the split parameters are where each curve's polar angle about the origin crosses a
 * multiple of 2π/steps. Nothing is computed until SplitedShapes, Points, Tangents or Normals is
 * first read. The Curves and limit setters clear the cached flag, so the next read splits again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath;
using Trigonometry = Nortabex.ToolCollection.TCMath.Trigonometry;

namespace Nortabex.OCCTools.Tools
{
    public class SplitToPoints
    {
        /// <summary>
        /// Curves are processed in list order, and their points and tangents are appended one after
        /// another to the shared result lists.
        /// </summary>
        private List<GeomAdaptor.GeomAdaptor_Curve> _curves;
        private Settings _settings = new Settings();
        /// <summary>
        /// Sag limit: the largest allowed distance between a chord and its curve. It is used for
        /// circles, splines and the generic curve branch.
        /// </summary>
        private double _maximalSegementHeight = 0.0001;
        /// <summary>
        /// Length limit for one segment. It is used for lines, circles and splines.
        /// </summary>
        private double _maximalSegmentWidth = 0.1;
        /// <summary>
        /// Number of equal angular sectors per full turn in regular-angle mode; the default 360
        /// gives one-degree sectors.
        /// </summary>
        private int _steps = 360;
        private bool _removeEqualPointsAtStartEnd = true;
        /// <summary>
        /// Set only by the constructors; true selects SplitWithRegularAngles, and the height and
        /// width limits are then not read.
        /// </summary>
        private bool _splitWithRegularAngles;
        private List<TopoDS.TopoDS_Shape> _splitedShapes = new List<TopoDS.TopoDS_Shape>();
        private List<gp.gp_Pnt> _points = new List<gp.gp_Pnt>();
        private List<gp.gp_Vec> _tangents = new List<gp.gp_Vec>();
        private List<gp.gp_Vec> _normals = new List<gp.gp_Vec>();
        private bool _error;
        /// <summary>
        /// Cache flag for the lazy split. It is cleared by the setters of Curves,
        /// MaximalSegementHeight and MaximalSegementWidth.
        /// </summary>
        private bool _splited;

        /// <summary>
        /// Index in Points of the first point of each curve, one entry per curve. It is null until
        /// a split runs. When a curve's first point was dropped as a duplicate, its entry points at
        /// that curve's second point.
        /// </summary>
        public List<int> ElementStartIndex { get; protected set; }

        public SplitToPoints(GeomAdaptor.GeomAdaptor_Curve Curve, double maximalSegementHeight,
            double maximalSegmentWidth)
        {
            _curves = new List<GeomAdaptor.GeomAdaptor_Curve>();
            _curves.Add(Curve);
            _maximalSegementHeight = maximalSegementHeight;
            _maximalSegmentWidth = maximalSegmentWidth;
            _splitWithRegularAngles = false;
            _splited = false;
        }

        public SplitToPoints(List<GeomAdaptor.GeomAdaptor_Curve> curves, double maximalSegementHeight,
            double maximalSegmentWidth)
        {
            // A null list is replaced by an empty one, so a split then yields empty results.
            _curves = (curves != null) ? curves : new List<GeomAdaptor.GeomAdaptor_Curve>();
            _maximalSegementHeight = maximalSegementHeight;
            _maximalSegmentWidth = maximalSegmentWidth;
            _splitWithRegularAngles = false;
            _splited = false;
        }

        /// <summary>
        /// Regular-angle mode. The sag and width limits keep their field defaults but are not used.
        /// </summary>
        public SplitToPoints(List<GeomAdaptor.GeomAdaptor_Curve> curves, int steps)
        {
            _curves = curves;
            _steps = steps;
            _splitWithRegularAngles = true;
            _splited = false;
        }

        /// <summary>
        /// Get or sets the list of curves
        /// </summary>
        public List<GeomAdaptor.GeomAdaptor_Curve> Curves
        {
            get { return _curves; }
            set
            {
                _curves = value;
                _splited = false;
            }
        }

        /// <summary>
        /// Gets or sets the maximal segement height
        /// </summary>
        public double MaximalSegementHeight
        {
            get { return _maximalSegementHeight; }
            set
            {
                _maximalSegementHeight = value;
                _splited = false;
            }
        }

        /// <summary>
        /// Gets or sets the maximal Segement width
        /// </summary>
        public double MaximalSegementWidth
        {
            get { return _maximalSegmentWidth; }
            set
            {
                _maximalSegmentWidth = value;
                _splited = false;
            }
        }

        /// <summary>
        /// The setter does not clear the cache, so a change only applies to the next split. Only
        /// tolerance mode reads this value.
        /// </summary>
        public bool RemoveEqualPointsAtStartEnd
        {
            get { return _removeEqualPointsAtStartEnd; }
            set { _removeEqualPointsAtStartEnd = value; }
        }

        /// <summary>
        /// Gets the list of splited shapes
        /// </summary>
        public List<TopoDS.TopoDS_Shape> SplitedShapes
        {
            // The first read triggers SplitCurves. Later reads return the same cached list until a
            // setter invalidates it.
            get
            {
                if (!_splited)
                    SplitCurves();
                return _splitedShapes;
            }
        }

        /// <summary>
        /// Gets the list of points
        /// </summary>
        public List<gp.gp_Pnt> Points
        {
            get
            {
                if (!_splited)
                    SplitCurves();
                return _points;
            }
        }

        /// <summary>
        /// Gets the list of tangents
        /// </summary>
        public List<gp.gp_Vec> Tangents
        {
            get
            {
                if (!_splited)
                    SplitCurves();
                return _tangents;
            }
        }

        /// <summary>
        /// Gets the list of normals
        /// </summary>
        public List<gp.gp_Vec> Normals
        {
            get
            {
                if (!_splited)
                    SplitCurves();
                return _normals;
            }
        }
        /// <summary>
        /// Gets if an error occured
        /// </summary>
        public bool Error
        {
            // Reading Error does not trigger a split, so it is false until one of the lazy getters
            // has run.
            get
            {
                return _error;
            }
        }

        /// <summary>
        /// Performs the split
        /// </summary>
        private void SplitCurves()
        {
            // Fresh lists are created on every split, so lists handed out by an earlier split keep
            // their old contents.
            _splitedShapes = new List<TopoDS.TopoDS_Shape>();
            _points = new List<gp.gp_Pnt>();
            _tangents = new List<gp.gp_Vec>();
            // Scratch lists for one curve. Each Split* method replaces them through ref before
            // filling them.
            List<gp.gp_Pnt> currentPoints = new List<gp.gp_Pnt>();
            List<gp.gp_Vec> currentTangents = new List<gp.gp_Vec>();
            _error = false;

            if (_splitWithRegularAngles)
            {
                SplitWithRegularAngles();
            }
            else
            {
                // The entry is recorded before the curve's points are appended, so it equals the
                // running point count.
                ElementStartIndex = new List<int>();
                for (int i = 0; i < _curves.Count; i++)
                {
                    ElementStartIndex.Add(_points.Count);
                    GeomAdaptor.GeomAdaptor_Curve curve = _curves[i];
                    // Dispatch by curve type. Lines, circles and B-splines have their own
                    // routines, and every other type goes through SplitCurve.
                    if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                    {
                        SplitLine(curve, ref currentPoints, ref currentTangents);
                    }
                    else if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                    {
                        SplitCircle(curve, ref currentPoints, ref currentTangents);
                    }
                    else if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
                    {
                        SplitSpline(curve, ref currentPoints, ref currentTangents);
                    }
                    else
                    {
                        SplitCurve(curve, ref currentPoints, ref currentTangents);
                    }
                    // Where two consecutive curves share an endpoint within 1e-7, the new curve's
                    // first point and tangent are dropped so the joint appears once. Edge pieces
                    // are not deduplicated.
                    if (_removeEqualPointsAtStartEnd && _points.Count > 0 && currentPoints.Count > 0 &&
                        _points[_points.Count - 1].IsEqual(currentPoints[0], 0.0000001))
                    {
                        currentPoints.RemoveAt(0);
                        currentTangents.RemoveAt(0);
                    }
                    _points.AddRange(currentPoints);
                    _tangents.AddRange(currentTangents);
                }
            }
            // Normals are rebuilt in both modes, always from the final tangent list.
            MakeNormals();
            _splited = true;
        }

        private void MakeNormals()
        {
            // Each tangent is rotated 90° counterclockwise about the Z axis through the origin and
            // then normalized. For example, (2,0,0) becomes (0,1,0). The Z component is kept by
            // the rotation, so the normal lies in the XY plane only for tangents that do.
            gp.gp_Ax1 axis = new gp.gp_Ax1(new gp.gp_Pnt(), new gp.gp_Dir(0, 0, 1));
            _normals =
                new List<gp.gp_Vec>(_tangents.Select(tangent => tangent.Rotated(axis, Math.PI / 2).Normalized()));
        }

        private void SplitWithRegularAngles()
        {
            // epsi is the tolerance for angle comparisons. minStep is the parameter step at which
            // refinement stops.
            double epsi = 0.00000000001;
            double minStep = 0.0000000000001;
            List<List<double>> splitParameters = new List<List<double>>();
            Trigonometry trigonometry = new Trigonometry();
            double step;
            // Angular width of one sector; with 360 steps this is about 0.01745 rad.
            double angleStep = (2 * Math.PI) / _steps;
            double startValue, previousValue;
            double baseAngle = 0;
            double currentAngle;
            double angleDiff;
            gp.gp_Pnt point = new gp.gp_Pnt();
            int currentPos = 0;
            double nextStepSign = 1;

            for (int i = 0; i < _curves.Count; i++)
            {
                splitParameters.Add(new List<double>());
            }

            for (int i = 0; i < _curves.Count; i++)
            {
                var curve = _curves[i];
                startValue = curve.FirstParameter();
                previousValue = startValue;
                point = curve.Value(startValue);
                baseAngle = trigonometry.GetAngle(point.X(), point.Y()) % (2 * Math.PI);
                // The sector index is floored after rounding to six decimals, so an angle a hair
                // below a boundary counts as on it. For example, with 4 steps an angle of
                // 1.5707963 gives a ratio of 0.99999998, which rounds to 1, so baseAngle is π/2.
                currentPos = (int) Math.Floor(Math.Round(baseAngle/(2*Math.PI/_steps), 6));
                baseAngle = (2*Math.PI / _steps) * currentPos;
                currentAngle = trigonometry.GetAngle(point.X(), point.Y()) % (2 * Math.PI);
                // The start parameter becomes a split parameter only if the start point already
                // lies on a sector boundary.
                if (Math.Abs(GetAngleDiff(baseAngle, currentAngle)) < epsi)
                    splitParameters[i].Add(curve.FirstParameter());
                // Each pass of this loop looks for the next boundary crossing after startValue. It
                // stops near LastParameter or once an error is flagged.
                while (startValue < curve.LastParameter() - 0.0000000001 && _error == false)
                {
                    step = 0.1;
                    angleDiff = GetAngleDiff(baseAngle, currentAngle);
                    // A probe just past startValue tells whether the polar angle is rising or
                    // falling from baseAngle. nextStepSign records that direction, so the target
                    // boundary is baseAngle + sign·angleStep.
                    point = curve.Value(startValue + 0.00000001);
                    if (GetAngleDiff(baseAngle, trigonometry.GetAngle(point.X(), point.Y())) >= 0)
                    {
                        nextStepSign = 1;
                    }
                    else
                    {
                        nextStepSign = -1;
                    }

                    {
                        var step1 = step;
                        bool stepToSmall;
                        // March forward by step1 while the signed difference stays inside the
                        // current sector, [0, angleStep − epsi] in the travel direction. The
                        // parameter is clamped to LastParameter, and marching stops there.
                        while (true)
                        {
                            startValue += step1;
                            if (startValue > curve.LastParameter())
                                startValue = curve.LastParameter();
                            point = curve.Value(startValue);
                            currentAngle = trigonometry.GetAngle(point.X(), point.Y()) % (2*Math.PI);
                            angleDiff = GetAngleDiff(baseAngle, currentAngle);
                            if (nextStepSign*angleDiff >= 0 && nextStepSign*angleDiff <= angleStep - epsi)
                            {
                                if (startValue < curve.LastParameter())
                                    continue;
                            }
                            stepToSmall = false;
                            // On overshoot, meaning the point is not within epsi of either
                            // boundary, back up two steps (never before previousValue) and shrink
                            // the step tenfold. From 0.1, about twelve shrinks reach minStep,
                            // 1e-13.
                            if (Math.Abs(angleDiff) > epsi && Math.Abs(angleStep - nextStepSign*angleDiff) > epsi && startValue <= curve.LastParameter() && step1 > minStep)
                            {
                                startValue -= 2*step1;
                                if (startValue < previousValue)
                                    startValue = previousValue;
                                point = curve.Value(startValue);
                                currentAngle = trigonometry.GetAngle(point.X(), point.Y()) % (2 * Math.PI);
                                angleDiff = GetAngleDiff(baseAngle, currentAngle);
                                step1 *= 0.1;
                                stepToSmall = true;
                            }
                            // Leave the search when no back-up was needed (a boundary or the curve
                            // end was reached) or the step can no longer shrink.
                            if (!stepToSmall || step1 <= minStep)
                                break;
                        }
                    }

                    // The point is accepted if it lies on the base boundary or on the far
                    // boundary; the far one uses the looser 1e-7 tolerance.
                    if (Math.Abs(angleDiff) < epsi || Math.Abs(angleStep - nextStepSign * angleDiff) < 0.0000001)
                    {
                        splitParameters[i].Add(startValue);
                    }
                    else
                    {
                        // Missing a boundary at the very end of the curve only ends this curve.
                        // Missing it anywhere else sets _error, which stops all curves, and no
                        // points or edges are built.
                        if (Math.Abs(startValue - curve.LastParameter()) < 0.0000001)
                            break;
                        _error = true;
                    }
                    previousValue = startValue;
                    // The next base is the nearest multiple of angleStep, rounded rather than
                    // floored, because the point now sits on a boundary.
                    currentPos = (int)Math.Round(currentAngle / (2 * Math.PI / _steps));
                    baseAngle = (2 * Math.PI / _steps) * currentPos;
                }
                if (_error)
                    break;
            }

            if (!_error)
            {
                _splitedShapes = new List<TopoDS.TopoDS_Shape>();
                Sort sorter;
                gp.gp_Vec currentTangent = new gp.gp_Vec();
                double tolerance = 0.0000001;
                ElementStartIndex = new List<int>();
                for (int i = 0; i < _curves.Count; i++)
                {
                    List<double> currentSplitParameters = splitParameters[i];
                    ElementStartIndex.Add(_points.Count);
                    if (currentSplitParameters.Count > 0)
                    {
                        // Parameters are put in ascending order with the Sort helper before points
                        // and edges are built from them.
                        sorter = new Sort(currentSplitParameters);
                        sorter.Order = Sort.SortingOrder.Ascending;
                        sorter.QuickSort();
                        currentSplitParameters = sorter.SortedDatas;

                        for (int j = 0; j < currentSplitParameters.Count; j++)
                        {
                            _curves[i].D1(currentSplitParameters[j], ref point, ref currentTangent);
                            // A point within 1e-7 of the last stored point is skipped, including
                            // across curve borders, so shared boundaries appear once.
                            if (_points.Count == 0 || _points[_points.Count - 1].Distance(point) > tolerance)
                            {
                                _points.Add(point.MakeCopy());
                                _tangents.Add(currentTangent.MakeCopy());
                            }
                        }

                        // The curve's end parameters are added when they are farther than
                        // _settings.Tolerance from the outer split parameters, so the edges cover
                        // the whole curve. These added ends produce edges only, not points.
                        if (Math.Abs(currentSplitParameters[0] - _curves[i].FirstParameter()) > _settings.Tolerance)
                            currentSplitParameters.Insert(0, _curves[i].FirstParameter());
                        if (Math.Abs(currentSplitParameters[currentSplitParameters.Count - 1] - _curves[i].LastParameter()) > _settings.Tolerance)
                            currentSplitParameters.Insert(currentSplitParameters.Count,
                                _curves[i].LastParameter());

                        // n parameters give n−1 consecutive edge pieces on the underlying
                        // geometric curve. A curve with no split parameters adds neither points
                        // nor edges, although its start index is still recorded.
                        for (int j = 0; j < currentSplitParameters.Count - 1; j++)
                        {
                            _splitedShapes.Add(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(_curves[i].Curve(),
                                currentSplitParameters[j],
                                currentSplitParameters[j + 1]).Shape());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns current − base wrapped into [−π, π]. For example, base 6.2 and current 0.1 give
        /// −6.1, which becomes about +0.183, so a crossing of the 0/2π seam reads as a small step.
        /// </summary>
        private double GetAngleDiff(double baseAngle, double currentAngle)
        {
            double result = currentAngle -  baseAngle;
            if (result > Math.PI)
            {
                result -= 2*Math.PI;
            }
            else if (result < -Math.PI)
            {
                result += 2*Math.PI;
            }
            return result;
        }

        /// <summary>
        /// Splits lines
        /// </summary>
        private void SplitLine(GeomAdaptor.GeomAdaptor_Curve curve, ref List<gp.gp_Pnt> points,
            ref List<gp.gp_Vec> tangents)
        {
            // The caller's scratch lists are replaced. Edges, in contrast, go straight into the
            // shared _splitedShapes.
            points = new List<gp.gp_Pnt>();
            tangents = new List<gp.gp_Vec>();
            gp.gp_Pnt currentPoint;
            gp.gp_Vec currentTangent;
            if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
            {
                double f = curve.FirstParameter();
                double width = curve.LastParameter() - curve.FirstParameter();
                // Segment count is the parameter span divided by the width limit, rounded up. For
                // example, a span of 0.25 with width 0.1 gives 3 equal segments and 4 points.
                int nbPoints = (int)Math.Ceiling(width / _maximalSegmentWidth);
                currentPoint = new gp.gp_Pnt();
                currentTangent = new gp.gp_Vec();
                // The inclusive loop yields nbPoints + 1 points. An edge is only made for each
                // point that has a successor.
                for (int i = 0; i <= nbPoints; i++)
                {
                    curve.D1(f + ((width / nbPoints) * i), ref currentPoint, ref currentTangent);
                    if (i < nbPoints)
                    {
                        _splitedShapes.Add(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve.Curve(),
                            f + ((width / nbPoints) * i), f + ((width / nbPoints) * (i + 1))).Shape());
                    }
                    points.Add(currentPoint.MakeCopy());
                    tangents.Add(currentTangent.MakeCopy());
                }
            }
        }

        /// <summary>
        /// Splits circles
        /// </summary>
        private void SplitCircle(GeomAdaptor.GeomAdaptor_Curve curve, ref List<gp.gp_Pnt> points,
            ref List<gp.gp_Vec> tangents)
        {
            points = new List<gp.gp_Pnt>();
            tangents = new List<gp.gp_Vec>();
            gp.gp_Pnt currentPoint;
            gp.gp_Vec currentTangent;
            if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
            {
                // A zero radius produces no points, tangents or edges for this circle.
                var radius = curve.Circle().Radius();
                if (radius != 0)
                {
                    // A chord over angle θ has sag r(1 − cos(θ/2)), so θ = 2·acos(1 − h/r). With r
                    // = 10 and h = 0.0001, θ ≈ 0.00894 rad and the arc ≈ 0.0894.
                    double stepAngle = 2 * Math.Acos(1 - _maximalSegementHeight / radius);
                    double steplength = radius * stepAngle;
                    int nbPoints;
                    double f = curve.FirstParameter();
                    double width = curve.LastParameter() - curve.FirstParameter();
                    // The sag-based angle is used when its arc is shorter than the width limit, as
                    // in that example, where a full circle gives ceil(2π/0.00894) = 703 segments.
                    // Otherwise the angle is width/r.
                    if (steplength < _maximalSegmentWidth)
                        nbPoints = (int)Math.Ceiling(width / stepAngle);
                    else
                    {
                        double newStepAngle = _maximalSegmentWidth / radius;
                        nbPoints = (int)Math.Ceiling(width / newStepAngle);
                    }
                    // At least two segments are used for every circle or arc.
                    if (nbPoints < 2)
                        nbPoints = 2;
                    currentPoint = new gp.gp_Pnt();
                    currentTangent = new gp.gp_Vec();
                    for (int i = 0; i <= nbPoints; i++)
                    {
                        curve.D1(f + (width / nbPoints) * i, ref currentPoint, ref currentTangent);
                        if (i < nbPoints)
                        {
                            _splitedShapes.Add(new BRepBuilderAPI.BRepBuilderAPI_MakeEdge(curve.Curve(),
                                f + (width / nbPoints) * i, f + (width / nbPoints) * (i + 1)).Shape());
                        }
                        points.Add(currentPoint.MakeCopy());
                        tangents.Add(currentTangent.MakeCopy());
                    }
                }
            }
        }

        /// <summary>
        /// Splits Splines
        /// </summary>
        private void SplitSpline(GeomAdaptor.GeomAdaptor_Curve curve, ref List<gp.gp_Pnt> points,
            ref List<gp.gp_Vec> tangents)
        {
            points = new List<gp.gp_Pnt>();
            tangents = new List<gp.gp_Vec>();
            Collections.GeomAdaptorToolCollection collection = new Collections.GeomAdaptorToolCollection();

            if (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                List<TopoDS.TopoDS_Shape> shapes = new List<TopoDS.TopoDS_Shape>();
                // The helper returns the points and fills tangents and edge pieces through ref.
                // The edges are then appended to the shared list.
                points = collection.SplitSplineToPoints_DeflectionLength(curve, _maximalSegementHeight,
                    _maximalSegmentWidth, ref tangents, ref shapes);
                _splitedShapes.AddRange(shapes);
            }
        }

        /// <summary>
        /// Splits rest
        /// </summary>
        private void SplitCurve(GeomAdaptor.GeomAdaptor_Curve curve, ref List<gp.gp_Pnt> points,
            ref List<gp.gp_Vec> tangents)
        {
            points = new List<gp.gp_Pnt>();
            tangents = new List<gp.gp_Vec>();
            Adaptor3d.Adaptor3d_Curve Crv = curve;
            // OCCT's quasi-uniform deflection sampler places points so the chord deviation stays
            // within the sag limit over the curve's full range.
            GCPnts.GCPnts_QuasiUniformDeflection qa =
                new GCPnts.GCPnts_QuasiUniformDeflection(ref Crv, _maximalSegementHeight, curve.FirstParameter(),
                    curve.LastParameter());
            gp.gp_Pnt currentPoint = new gp.gp_Pnt();
            gp.gp_Vec currentVec = new gp.gp_Vec();
            // The sampler's points are indexed from 1. Tangents come from D1 at each returned
            // parameter. This branch adds no edge pieces, so such curves appear in Points but not
            // in SplitedShapes.
            for (int i = 1; i <= qa.NbPoints(); i++)
            {
                curve.D1(qa.Parameter(i), ref currentPoint, ref currentVec);
                points.Add(currentPoint.MakeCopy());
                tangents.Add(currentVec.MakeCopy());
            }
        }
    }
}
