/*
 * Rounds a planar B-spline with a circle of a given radius that rolls along its right-hand side,
 * where right is the tangent turned 90° clockwise about +Z. The circle is tangent at the current
 * parameter; wherever it would contain other discretised spline points, roundSpline finds the
 * contact parameter. It also finds an exit parameter where the circle meets the spline again and
 * replaces that stretch with an arc, keeping the untouched stretches as spline edges. If the
 * circle already hits the curve at the start, findStartForClosedSpline or
 * makeFirstRoundingOnOpenSpline prepares the first rounding. The constructor then calls
 * makeGeomAdaptorCurves to mirror the edges as curves, while replaced spline ranges are kept
 * separately.
 */
namespace Nortabex.OCCTools.Tools
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Adaptor3d;
    using GeomAdaptor;
    using Collections;
    using gp;
    using GCPnts;
    using GeomAbs;
    using BRepAdaptor;
    using BRepBuilderAPI;
    using Geom;
    using TopoDS;

    /// <summary>
    /// Rounds a spline.
    /// </summary>
    public class RoundSpline
    {
        #region enum RoundingError
        /// <summary>
        /// Occuring errors when rounding a spline.
        /// </summary>
        public enum RoundingError
        {
            /// <summary>
            /// No error has occured.
            /// </summary>
            NoError = 0,
            /// <summary>
            /// The input shape isn't a spline.
            /// </summary>
            NoSpline = 1,
            /// <summary>
            /// Rounding failed.
            /// </summary>
            RoundingFailed,
        }
        #endregion

        #region Variables
        /// <summary>
        /// Radius of the rolling circle, and so also the distance of each trial centre from the
        /// spline.
        /// </summary>
        private double m_RoundingRadius;
        /// <summary>
        /// Coarse parameter step used when marching along the spline and as the width of the first
        /// bracket around a contact point.
        /// </summary>
        private double m_StepSize = 0.1;
        /// <summary>
        /// Parameter step of the fine scan that tests whether the circle still cuts the spline near
        /// the expected exit point.
        /// </summary>
        private double m_IntersectionIterationStepSize = 0.00001;
        private GeomAdaptor_Curve m_Spline;
        /// <summary>
        /// Parameter where the previous arc ended, so the next spline edge starts there; it begins
        /// at the first parameter.
        /// </summary>
        private double m_LastParameter;
        private RoundingError m_Error;
        /// <summary>
        /// Edges in order along the spline, kept spline pieces alternating with rounding arcs.
        /// </summary>
        private List<TopoDS_Shape> m_RoundedSplineShapes = new List<TopoDS_Shape>();
        private List<GeomAdaptor_Curve> m_RoundedSplineCurves = new List<GeomAdaptor_Curve>();
        /// <summary>
        /// Spline ranges covered by the added arcs, one entry for each arc that was built.
        /// </summary>
        private List<GeomAdaptor_Curve> m_ReplacedPartsCurves = new List<GeomAdaptor_Curve>();
        #endregion

        #region Constructor
        /// <summary>
        /// Rounds a spline.
        /// </summary>
        /// <param name="RoundingRadius">Rounding radius.</param>
        /// <param name="Spline">The spline.</param>
        public RoundSpline(double RoundingRadius, GeomAdaptor_Curve Spline)
        {
            m_RoundingRadius = RoundingRadius;
            m_Spline = Spline;
            // The lists keep their empty field values when the input is not a B-spline.
            // makeGeomAdaptorCurves also runs after a rounding error, so the curve list then
            // mirrors whatever edges were added before the failure.
            if (m_Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                roundSpline();
                makeGeomAdaptorCurves();
            }
            else
            {
                m_Error = RoundingError.NoSpline;
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Errors that have occured while rounding the spline.
        /// </summary>
        public RoundingError Error { get { return m_Error; } }
        /// <summary>
        /// Rounded spline as a list of arcs and lines (TopoDS_Shape).
        /// </summary>
        public List<TopoDS_Shape> RoundedSplineShapes { get { return m_RoundedSplineShapes; } }
        /// <summary>
        /// Rounded spline as a list of arcs and lines (GeomAdaptor_Curves).
        /// </summary>
        public List<GeomAdaptor_Curve> RoundedSplineCurves { get { return m_RoundedSplineCurves; } }
        /// <summary>
        /// Spline parts which have been replaced by an arc.
        /// </summary>
        public List<GeomAdaptor_Curve> ReplacedPartsCurves { get { return m_ReplacedPartsCurves; } }
        #endregion

        #region Private Functions
        /// <summary>
        /// A rounding algorithm.
        /// </summary>
        private void roundSpline()
        {
            m_RoundedSplineShapes = new List<TopoDS_Shape>();
            Adaptor3d_Curve splineCurve = m_Spline;
            // Discretises the spline with a deflection of 0.0001; its points, indexed 1 to
            // NbPoints, and their parameters serve as the fast intersection test throughout.
            GCPnts_UniformDeflection uniDeflection = new GCPnts_UniformDeflection(ref splineCurve, 0.0001, m_Spline.FirstParameter(), m_Spline.LastParameter(), true);
            double paramStart;
            gp_Pnt start = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            gp_Pnt ref_pnt;
            double intersectionLeft = 0;
            double intersectionRight = 0;
            double newPoint5 = 0;
            bool foundOnePoint = false;
            bool foundTwoPoints = false;
            // Zero for open splines. After the first rounding of a closed spline it becomes the
            // negative offset that makes marching stop where that first arc began.
            double closedSplineDifference = 0;
            bool notFound;
            // Set for a closed spline whose start already lies inside a rounding; that first
            // rounding then scans every discrete point, across the seam, and adds no spline edge
            // before its arc.
            bool isFirstRounding = false;
            if (m_Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                paramStart = m_Spline.FirstParameter();
                m_LastParameter = m_Spline.FirstParameter();
                m_Spline.D1(paramStart, ref start, ref vec);
                vec = vec.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2).Normalized();    //Normalised, rotiert um 90° nach rechts
                // Trial centre: the point one rounding radius to the right of the spline start.
                ref_pnt = start.Translated(vec.Multiplied(m_RoundingRadius));
                int index = 2;
                // Starting at index 2 skips the discrete point at the start itself; any other
                // point strictly inside the circle, with a 1e-12 margin, means the curve needs
                // rounding right at its start.
                while (index <= uniDeflection.NbPoints())
                {
                    if (ref_pnt.Distance(uniDeflection.Value(index)) < (m_RoundingRadius - 0.000000000001))
                    {
                        foundOnePoint = true;
                        break;
                    }
                    index++;
                }
                if (foundOnePoint)
                {
                    // Closed splines back up from the end to a clear position and round across the
                    // seam; open splines get an arc from their start point, and the march resumes
                    // after it.
                    if (m_Spline.IsClosed())
                    {
                        isFirstRounding = true;
                        paramStart = findStartForClosedSpline(uniDeflection);
                    }
                    else
                    {
                        paramStart = makeFirstRoundingOnOpenSpline(uniDeflection);
                    }
                }
                // oldParam detects an outer pass that makes no progress, which is reported as
                // RoundingFailed.
                double oldParam = paramStart;
                do
                {
                    foundOnePoint = false;
                    foundTwoPoints = false;
                    notFound = true;
                    double uniDeflectionParameterDifference = 0;
                    // Inner loop: first march by m_StepSize until the circle at paramStart
                    // contains a discrete point. Then bisect between the last clear parameter and
                    // the first hitting one to find the contact parameter.
                    do
                    {
                        m_Spline.D1(paramStart, ref start, ref vec);
                        vec = vec.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2).Normalized();    //Normalised, rotiert um 90° nach rechts
                        ref_pnt = start.Translated(vec.Multiplied(m_RoundingRadius));
                        foundOnePoint = false;
                        int discretePointIndex = 1;
                        if (!foundTwoPoints)
                        {
                            // Unless this is the first rounding of a closed spline, only points
                            // after paramStart are tested, so the tangent point itself never
                            // counts as a hit.
                            while (!isFirstRounding && (uniDeflection.Parameter(discretePointIndex) < (paramStart + 0.00000001)))
                            {
                                if (discretePointIndex > uniDeflection.NbPoints())
                                    break;
                                discretePointIndex++;
                            }
                            while (discretePointIndex <= uniDeflection.NbPoints())
                            {
                                // On the first hit the bisection bracket becomes paramStart -
                                // m_StepSize to paramStart, and newPoint5 remembers the parameter
                                // of that first inside point.
                                if (ref_pnt.Distance(uniDeflection.Value(discretePointIndex)) < (m_RoundingRadius - 0.000000000001))
                                {
                                    if (!foundTwoPoints)
                                    {
                                        intersectionLeft = paramStart - m_StepSize;
                                        intersectionRight = paramStart;
                                        newPoint5 = uniDeflection.Parameter(discretePointIndex);
                                    }
                                    foundOnePoint = true;
                                    foundTwoPoints = true;
                                }
                                else
                                {
                                    // At the first outside point after a run of inside points,
                                    // newPoint5 becomes the centre of a window and
                                    // uniDeflectionParameterDifference its half-width. Example:
                                    // inside points from 3.2 to 3.4 give 3.3 with half-width 0.1.
                                    // A single inside point at 3.2 followed by an outside one at
                                    // 3.25 gives 3.225 with half-width 0.025.
                                    if (foundTwoPoints)
                                    {
                                        if (uniDeflection.Parameter(discretePointIndex - 1) != newPoint5)
                                        {
                                            newPoint5 = (uniDeflection.Parameter(discretePointIndex - 1) + newPoint5) / 2;
                                            uniDeflectionParameterDifference = uniDeflection.Parameter(discretePointIndex - 1) - newPoint5;
                                        }
                                        else
                                        {
                                            newPoint5 = (uniDeflection.Parameter(discretePointIndex) + newPoint5) / 2;
                                            uniDeflectionParameterDifference = uniDeflection.Parameter(discretePointIndex) - newPoint5;
                                        }
                                        notFound = false;
                                        break;
                                    }
                                }
                                discretePointIndex++;
                            }
                            // If the points stay inside up to the end, the window reaches to the
                            // spline's last parameter.
                            if (notFound)
                            {
                                newPoint5 = (m_Spline.LastParameter() + newPoint5) / 2;
                                uniDeflectionParameterDifference = m_Spline.LastParameter() - newPoint5;
                            }
                        }
                        else
                        {
                            // During bisection the window around newPoint5 is rescanned on the
                            // spline itself in steps of 1e-5, clamped to the last parameter, to
                            // see whether the circle still cuts into it.
                            double param = (newPoint5 - uniDeflectionParameterDifference);
                            while (param < (newPoint5 + uniDeflectionParameterDifference))
                            {
                                if (param > m_Spline.LastParameter())
                                    param = m_Spline.LastParameter();
                                if (ref_pnt.Distance(m_Spline.Value(param)) < m_RoundingRadius)
                                {
                                    foundOnePoint = true;
                                    break;
                                }
                                if (param == m_Spline.LastParameter())
                                    break;
                                param += m_IntersectionIterationStepSize;
                            }
                        }
                        // A hit moves the right end of the bracket to paramStart and a miss moves
                        // the left end, so the bracket closes on the boundary between clear and
                        // cutting positions.
                        if (foundTwoPoints)
                        {
                            if (foundOnePoint)
                            {
                                intersectionRight = paramStart;
                            }
                            else
                            {
                                intersectionLeft = paramStart;
                            }
                            // The loop ends once the bracket is narrower than 1e-10 or paramStart
                            // passes the end bound.
                            paramStart = (intersectionLeft + intersectionRight) / 2;
                        }
                        else
                        {
                            paramStart += m_StepSize;
                        }
                    } while ((paramStart < (m_Spline.LastParameter() + closedSplineDifference)) && !(foundTwoPoints && (intersectionRight - intersectionLeft < 0.0000000001)));
                    if (paramStart == oldParam)
                    {
                        m_Error = RoundingError.RoundingFailed;
                        return;
                    }
                    oldParam = paramStart;
                    // A contact was found before the end bound, so the spline piece leading up to
                    // it is emitted first, then the arc.
                    if (paramStart < (m_Spline.LastParameter() + closedSplineDifference))
                    {
                        if (!isFirstRounding)
                        {
                            m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(m_Spline.Curve(), Math.Min(m_LastParameter, paramStart), Math.Max(m_LastParameter, paramStart)).Shape());
                        }
                        double diameter_min = 100000000000.0;
                        double diameter = 0;
                        int goodNumber = -1;
                        int maxWalkthrough = 20;
                        // Coarse search for the exit point: 41 samples across the window, spaced a
                        // twentieth of the half-width, pick the one whose distance from the centre
                        // is closest to the radius.
                        for (int i = 0; i <= (2 * maxWalkthrough); i++)
                        {
                            if (Math.Abs(ref_pnt.Distance(m_Spline.Value(newPoint5 - uniDeflectionParameterDifference + ((uniDeflectionParameterDifference / maxWalkthrough) * i))) - m_RoundingRadius) < diameter_min)
                            {
                                goodNumber = i;
                                diameter_min = Math.Abs(ref_pnt.Distance(m_Spline.Value(newPoint5 - uniDeflectionParameterDifference + ((uniDeflectionParameterDifference / maxWalkthrough) * i))) - m_RoundingRadius);
                            }
                        }
                        newPoint5 = newPoint5 - uniDeflectionParameterDifference + ((uniDeflectionParameterDifference / maxWalkthrough) * goodNumber);
                        // The window narrows to 1.5 sample spacings around the best sample.
                        // Example: a half-width of 0.02 gives a spacing of 0.001 and a new
                        // half-width of 0.0015.
                        uniDeflectionParameterDifference = (uniDeflectionParameterDifference / maxWalkthrough) * 1.5;

                        //Self-made optimalization method
                        double iterationStep = (m_StepSize / 10);
                        // Each pass scans from the current best minus stepStepWheel to plus
                        // stepStepWheel in steps of iterationStep, starting at 0.01. It keeps the
                        // parameter with the smallest radial deviation in diameter, then
                        // re-centres, shrinks the window to the old step and divides the step by
                        // 10.
                        double stepStepWheel = uniDeflectionParameterDifference;
                        bool foundNewValue = true;
                        double interval_left = newPoint5 - stepStepWheel;
                        double currPointInInterval = newPoint5;
                        diameter_min = 100000000000.0;
                        // Stops when the deviation falls below 1e-9 or a pass brings no strict
                        // improvement.
                        while (diameter_min > 0.000000001 && foundNewValue != false)
                        {
                            foundNewValue = false;
                            while (interval_left <= currPointInInterval + stepStepWheel)
                            {
                                if (interval_left > m_Spline.LastParameter())
                                    interval_left = m_Spline.LastParameter();
                                if (Math.Abs(ref_pnt.Distance(m_Spline.Value(interval_left)) - m_RoundingRadius) < diameter_min)
                                {
                                    diameter_min = Math.Abs(ref_pnt.Distance(m_Spline.Value(interval_left)) - m_RoundingRadius);
                                    diameter = interval_left;
                                    foundNewValue = true;
                                }
                                if (interval_left == m_Spline.LastParameter())
                                    break;
                                interval_left += iterationStep;
                            }

                            currPointInInterval = diameter;
                            stepStepWheel = iterationStep;
                            interval_left = currPointInInterval - stepStepWheel;
                            iterationStep = iterationStep / 10;
                            // A window below 1e-12 without reaching the tolerance records
                            // RoundingFailed.
                            if (diameter_min > 0.000000001 && stepStepWheel < 0.000000000001)
                            {
                                m_Error = RoundingError.RoundingFailed;
                                break;
                            }
                        }
                        
                        // The exit point ends the arc and becomes the start of the next spline
                        // edge.
                        m_LastParameter = diameter;

                        if (isFirstRounding)
                        {
                            // Example: a last parameter of 10 and a first arc starting at 9.7 give
                            // -0.3, so later passes stop at 9.7 instead of 10.
                            closedSplineDifference = paramStart - m_Spline.LastParameter();
                            isFirstRounding = false;
                        }
                        
                        try
                        {
                            // The arc runs from the contact point to the exit point. Because the
                            // centre lies on the right, it turns clockwise, so its axis is -Z.
                            m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(ref_pnt, new gp_Dir(0, 0, -1)), m_RoundingRadius), m_Spline.Value(paramStart), m_Spline.Value(m_LastParameter)).Shape());
                            // Records the spline range the arc replaces on the underlying
                            // B-spline, ordered by Min and Max.
                            m_ReplacedPartsCurves.Add(new GeomAdaptor_Curve(m_Spline.BSpline(), Math.Min(m_LastParameter, paramStart), Math.Max(m_LastParameter, paramStart)));
                        }
                        catch
                        {
                            m_Error = RoundingError.RoundingFailed;
                            break;
                        }
                        
                        // Marching resumes at the first discrete parameter beyond the exit point,
                        // or at the end bound if none remains.
                        index = 1;
                        while ((index <= uniDeflection.NbPoints()) && (uniDeflection.Parameter(index) < (m_LastParameter + 0.00000001)))
                        {
                            index++;
                        }
                        paramStart = index <= uniDeflection.NbPoints() ? uniDeflection.Parameter(index) : m_Spline.LastParameter() + closedSplineDifference;
                    }
                    else
                    {
                        // No contact before the end bound: close with a spline edge from the last
                        // exit point, unless that point already lies within 1e-8 of the end.
                        if ((Math.Abs(m_LastParameter - (m_Spline.LastParameter() + closedSplineDifference)) > 0.00000001) && (m_LastParameter != (m_Spline.LastParameter() + closedSplineDifference)))
                        {
                            m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(m_Spline.Curve(), m_LastParameter, m_Spline.LastParameter() + closedSplineDifference).Shape());
                        }
                    }
                } while (paramStart < (m_Spline.LastParameter() + closedSplineDifference));
            }
        }

        /// <summary>
        /// Finds the starting parameter for a closed spline.
        /// </summary>
        /// <param name="uniDeflection">Discrete points on the spline.</param>
        /// <returns></returns>
        private double findStartForClosedSpline(GCPnts_UniformDeflection uniDeflection)
        {
            gp_Pnt start = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            gp_Pnt ref_pnt = new gp_Pnt();
            bool foundOnePoint = false;

            // Starts at the parameter of the last discrete point. Each pass places the circle at
            // paramStart and looks back through the discrete points with smaller parameters; while
            // any lies inside, paramStart moves back by 2 * m_StepSize.
            double paramStart = uniDeflection.Parameter(uniDeflection.NbPoints());
            do
            {
                int discretePointIndex = uniDeflection.NbPoints();
                foundOnePoint = false;
                m_Spline.D1(paramStart, ref start, ref vec);
                vec = vec.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2).Normalized();    //Normalised, rotiert um 90° nach rechts
                ref_pnt = start.Translated(vec.Multiplied(m_RoundingRadius));
                while (discretePointIndex > 0)
                {
                    // Skips points at or after paramStart, within 1e-8, so only earlier points are
                    // tested.
                    if (uniDeflection.Parameter(discretePointIndex) <= (paramStart - 0.00000001))
                        break;
                    discretePointIndex--;
                }
                while (discretePointIndex > 0)
                {
                    if (ref_pnt.Distance(uniDeflection.Value(discretePointIndex)) < m_RoundingRadius)
                    {
                        foundOnePoint = true;
                        break;
                    }
                    discretePointIndex--;
                }
                if (foundOnePoint)
                {
                    paramStart = paramStart - 2 * m_StepSize;
                }
            } while (foundOnePoint);
            // Once clear, one step forward puts the result between the clear position and the last
            // hitting one. Example: with a step of 0.1, hits at 10 and 9.8 and a clear 9.6 return
            // 9.7.
            paramStart = paramStart + m_StepSize;
            if (paramStart > m_Spline.LastParameter())
                paramStart = m_Spline.LastParameter();
            return paramStart;
        }

        /// <summary>
        /// Calculates the first rounding on an open spline.
        /// </summary>
        /// <param name="uniDeflection">Discrete points on the spline.</param>
        /// <returns></returns>
        private double makeFirstRoundingOnOpenSpline(GCPnts_UniformDeflection uniDeflection)
        {
            // The spline start is the point the first arc must pass through.
            gp_Pnt origin = uniDeflection.Value(1);
            gp_Pnt start = new gp_Pnt();
            gp_Vec vec = new gp_Vec();
            gp_Pnt ref_pnt = new gp_Pnt();
            bool foundOnePoint = false;

            double paramStart = uniDeflection.Parameter(1);
            int index;
            do
            {
                index = 1;
                foundOnePoint = false;
                m_Spline.D1(paramStart, ref start, ref vec);
                vec = vec.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2).Normalized();    //Normalised, rotiert um 90° nach rechts
                ref_pnt = start.Translated(vec.Multiplied(m_RoundingRadius));
                // Tests all discrete points except the last, skipping a point whose parameter
                // matches paramStart; a point strictly inside the circle means this tangent
                // position still cuts the curve.
                while (index < uniDeflection.NbPoints())
                {
                    if (Math.Abs(uniDeflection.Parameter(index) - paramStart) < 0.000001)
                        index++;
                    if (ref_pnt.Distance(uniDeflection.Value(index)) < m_RoundingRadius)
                    {
                        foundOnePoint = true;
                        break;
                    }
                    index++;
                }
                // March forward by m_StepSize until the circle at paramStart is clear of the
                // discrete points or the end is reached.
                if (foundOnePoint)
                    paramStart += m_StepSize;
            }
            while (foundOnePoint && paramStart < m_Spline.LastParameter());
            // A clear position was found, so the search within m_StepSize on either side looks for
            // the tangent parameter whose circle centre lies exactly one radius from the spline
            // start. The arc then joins the start point.
            if (paramStart < m_Spline.LastParameter())
            {
                double diameter_min = 100000000000.0;
                double diameter = 0;
                double iterationStep = (m_StepSize / 10);
                double stepStepWheel = m_StepSize;
                bool foundNewValue = true;
                double interval_left = paramStart - stepStepWheel;
                double currPointInInterval = paramStart;
                // Same coarse-to-fine scheme as in roundSpline, but the centre is recomputed for
                // each candidate parameter. It stops at a deviation of 1e-10 or when no candidate
                // in a pass is at least as good as the best so far.
                while (diameter_min > 0.0000000001 && foundNewValue != false)
                {
                    foundNewValue = false;
                    while (interval_left <= currPointInInterval + stepStepWheel)
                    {
                        m_Spline.D1(interval_left, ref start, ref vec);
                        vec = vec.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2).Normalized();    //Normalised, rotiert um 90° nach rechts
                        ref_pnt = start.Translated(vec.Multiplied(m_RoundingRadius));
                        if (Math.Abs(ref_pnt.Distance(origin) - m_RoundingRadius) <= diameter_min)
                        {
                            diameter_min = Math.Abs(ref_pnt.Distance(origin) - m_RoundingRadius);
                            diameter = interval_left;
                            foundNewValue = true;
                        }
                        interval_left += iterationStep;
                    }
                    currPointInInterval = diameter;
                    interval_left = currPointInInterval - stepStepWheel;
                    stepStepWheel = iterationStep;
                    iterationStep = iterationStep / 10;
                }
                m_Spline.D1(diameter, ref start, ref vec);
                vec = vec.Rotated(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2).Normalized();    //Normalised, rotiert um 90° nach rechts
                ref_pnt = start.Translated(vec.Multiplied(m_RoundingRadius));
                try
                {
                    // The arc runs from the spline start to the tangent point at diameter, and the
                    // spline range from the first parameter to diameter is recorded as replaced.
                    m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(ref_pnt, new gp_Dir(0, 0, -1)), m_RoundingRadius), m_Spline.Value(m_Spline.FirstParameter()), m_Spline.Value(diameter)).Shape());
                    m_ReplacedPartsCurves.Add(new GeomAdaptor_Curve(m_Spline.BSpline(), m_Spline.FirstParameter(), diameter));
                }
                catch
                {
                    m_Error = RoundingError.RoundingFailed;
                }
                m_LastParameter = diameter;
                index = 1;
                // Returns the first discrete parameter beyond the tangent point, where roundSpline
                // resumes marching.
                while ((uniDeflection.Parameter(index) < (m_LastParameter + 0.00000001)))
                {
                    index++;
                }
                return uniDeflection.Parameter(index);
            }
            else    //No midpoint could be found
            {
                // The circle never cleared before the end, so the whole spline is replaced by one
                // arc of the rounding radius through both end points.
                gp_Pnt p1 = m_Spline.Value(m_Spline.FirstParameter());
                gp_Pnt p2 = m_Spline.Value(m_Spline.LastParameter());
                gp_Pnt m = (new gpToolCollection()).GetMidPoint(p1, p2);
                ToolCollection.TCMath.SelfIntersection2D sInt = new ToolCollection.TCMath.SelfIntersection2D();
                // Candidate centres are the intersections SelfIntersection2D reports for full
                // circles of the rounding radius around each end point; IntersectionsX and
                // IntersectionsY are paired by index.
                sInt.AddArc(p1.X(), p1.Y(), m_RoundingRadius, 0, 2 * Math.PI);
                sInt.AddArc(p2.X(), p2.Y(), m_RoundingRadius, 0, 2 * Math.PI);
                sInt.MakeIntersection();
                List<gp_Pnt> intersectionPoints = new List<gp_Pnt>();
                for (int i = 0; i < sInt.IntersectionsX.Count; i++)
                {
                    intersectionPoints.Add(new gp_Pnt(sInt.IntersectionsX[i], sInt.IntersectionsY[i], 0));
                }
                // m is moved one unit to the right of the chord from p1 to p2, and the index
                // GetNearestPoint writes into nearestPoint selects the centre among the
                // candidates.
                gp_Vec vecTangent = new gp_Vec(p1, p2).Normalized();
                vecTangent.Rotate(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), -Math.PI / 2);
                m.Translate(vecTangent);
                int nearestPoint = 0;
                (new gpToolCollection()).GetNearestPoint(intersectionPoints, m, ref nearestPoint);
                try
                {
                    m_RoundedSplineShapes.Add(new BRepBuilderAPI_MakeEdge(new gp_Circ(new gp_Ax2(intersectionPoints[nearestPoint], new gp_Dir(0, 0, -1)), m_RoundingRadius), p1, p2).Shape());
                    // The whole spline is recorded as replaced.
                    m_ReplacedPartsCurves.Add(m_Spline);
                }
                catch
                {
                    m_Error = RoundingError.RoundingFailed;
                }
                // Returning the last parameter makes roundSpline's march start at the end of the
                // spline.
                m_LastParameter = m_Spline.LastParameter();
                return m_LastParameter;
            }
        }

        /// <summary>
        /// Creates a list of GeomAdaptor_Curves out of the rounded spline shapes.
        /// </summary>
        private void makeGeomAdaptorCurves()
        {
            // Rebuilds the curve list from scratch, one curve per edge in the same order, taken
            // from each edge's geometry through BRepAdaptor_Curve.
            m_RoundedSplineCurves = new List<GeomAdaptor_Curve>();
            foreach (TopoDS_Shape shape in m_RoundedSplineShapes)
            {
                m_RoundedSplineCurves.Add(new BRepAdaptor_Curve(TopoDS.ToEdge(shape)).Curve());
            }
        }
        #endregion
    }
}
