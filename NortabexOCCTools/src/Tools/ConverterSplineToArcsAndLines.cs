/*
 * Approximates a planar B-spline by a chain of circular arcs and straight edges. The constructor
 * checks the curve type and runs convertSpline, which walks the parameter range one segment at a
 * time. For each start parameter it grows a BiArc to the furthest end parameter whose sampled
 * deviation, measured by getMaxError, stays within half the accuracy. That BiArc then becomes one
 * or two edges. Edges collect in ShapesConvertedSpline and are mirrored as curves in
 * ConvertedSpline only when no error was recorded; after an error inside convertSpline's loop the
 * edge list is emptied, and Error reports the outcome.
 */
namespace Nortabex.OCCTools.Tools
{
    using System;
    using System.Collections.Generic;
    using GeomAdaptor;
    using gp;
    using GeomAbs;
    using BRepBuilderAPI;
    using TopoDS;
    using BRepAdaptor;

    /// <summary>
    /// Converts a spline into arcs and lines.
    /// </summary>
    public class ConverterSplineToArcsAndLines
    {
        #region enum ConversionError
        /// <summary>
        /// Occuring errors when converting a spline into arcs and lines.
        /// </summary>
        public enum ConversionError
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
            /// Conversion failed.
            /// </summary>
            ConversionFailed,
            /// <summary>
            /// Convdversion failed because of too many iterations.
            /// </summary>
            MaxIterationsReached,
        }
        #endregion

        #region Variables
        /// <summary>
        /// The B-spline being approximated; it is assigned only when the type check in a
        /// constructor passes.
        /// </summary>
        private GeomAdaptor_Curve m_Spline;
        /// <summary>
        /// Both result lists are created at the start of convertSpline, so they stay null when the
        /// input is not a B-spline.
        /// </summary>
        private List<GeomAdaptor_Curve> m_ConvertedSpline;
        private List<TopoDS_Shape> m_ShapesConvertedSpline;
        /// <summary>
        /// Allowed deviation; a biarc is accepted only while its sampled error is at most half of
        /// this value, e.g. 0.01 gives a limit of 0.005.
        /// </summary>
        private double m_Accuracy;
        /// <summary>
        /// Defaults to NoError; set to a failure value either by the constructors or inside
        /// convertSpline.
        /// </summary>
        private ConversionError m_Error;
        /// <summary>
        /// Cap on bisection steps; convertSpline never resets its counter, so the cap applies to
        /// the whole conversion rather than to each segment.
        /// </summary>
        private int m_MaxIterations = 20000;
        /// <summary>
        /// Arc pieces whose end points are no further apart than this are skipped, so a biarc whose
        /// middle point coincides with an end yields one edge instead of a degenerate one.
        /// </summary>
        private double m_MinDistance = 0.00001;
        /// <summary>
        /// Arcs whose absolute radius exceeds this value are emitted as straight edges between
        /// their end points.
        /// </summary>
        private double m_MaxRadius = 100000;
        #endregion

        #region Constructor
        /// <summary>
        /// Converts a spline into arcs and lines.
        /// </summary>
        /// <param name="Spline">Spline.</param>
        /// <param name="Accuracy">Converting accuracy.</param>
        public ConverterSplineToArcsAndLines(GeomAdaptor_Curve Spline, double Accuracy)
        {
            // Only B-spline input is converted; any other curve type leaves the result lists null
            // and reports NoSpline.
            if (Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                m_Spline = Spline;
                m_Accuracy = Accuracy;
                try
                {
                    // Any exception escaping convertSpline is reported as ConversionFailed;
                    // ShapesConvertedSpline may then still hold the edges built before the
                    // exception.
                    convertSpline();
                }
                catch
                {
                    m_Error = ConversionError.ConversionFailed;
                }                
            }
            else
            {
                m_Error = ConversionError.NoSpline;
            }
        }

        /// <summary>
        /// Converts a spline into arcs and lines.
        /// </summary>
        /// <param name="Spline">Spline.</param>
        /// <param name="Accuracy">Converting accuracy.</param>
        /// <param name="MaxIterations">Max iteration number.</param>
        public ConverterSplineToArcsAndLines(GeomAdaptor_Curve Spline, double Accuracy, int MaxIterations)
        {
            // Same as the two-argument constructor, except that it overrides the default bisection
            // cap before converting.
            if (Spline.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve)
            {
                m_Spline = Spline;
                m_Accuracy = Accuracy;
                m_MaxIterations = MaxIterations;
                try
                {
                    convertSpline();
                }
                catch
                {
                    m_Error = ConversionError.ConversionFailed;
                }
            }
            else
            {
                m_Error = ConversionError.NoSpline;
            }
        }
        #endregion

        #region Properties

        /// <summary>
        /// The converted spline as GeomAdaptor_Curves.
        /// </summary>
        public List<GeomAdaptor_Curve> ConvertedSpline { get { return m_ConvertedSpline; } }
        /// <summary>
        /// The converted spline as TopoDS_Shapes.
        /// </summary>
        public List<TopoDS_Shape> ShapesConvertedSpline { get { return m_ShapesConvertedSpline; } }
        /// <summary>
        /// Errors that have occured while converting the spline.
        /// </summary>
        public ConversionError Error { get { return m_Error; } }

        #endregion

        #region Private Functions

        /// <summary>
        /// Each pass of the outer loop fixes one segment from param1 to param2. A coarse march
        /// finds where the error first exceeds the limit, a bisection narrows the end point, and
        /// the resulting BiArc is turned into edges before param1 moves on to param2.
        /// </summary>
        private void convertSpline()
        {
            m_ConvertedSpline = new List<GeomAdaptor_Curve>();
            m_ShapesConvertedSpline = new List<TopoDS_Shape>();
            gp_Pnt lastPnt = new gp_Pnt();
            gp_Vec lastVec = new gp_Vec();
            gp_Pnt Pnt = new gp_Pnt();
            gp_Vec Vec = new gp_Vec();
            gp_Circ tcircle;

            BiArc biArc;
            double param1;
            double param2_min;
            double param2;
            double param2_max;

            double maxError = 0;
            // Coarse parameter step; the march overshoots the best end parameter by at most this
            // amount before bisection refines it.
            double stepSize = 0.1;
            int iterationsCounter = 0;
            double lastParameter = m_Spline.LastParameter();
            double firstParameter = m_Spline.FirstParameter();

            param1 = m_Spline.FirstParameter();
            param2 = m_Spline.FirstParameter();
            while (param2 < m_Spline.LastParameter())
            {
                // The segment's start point and tangent stay fixed while only the end point moves.
                m_Spline.D1(param1, ref lastPnt, ref lastVec);
                // Coarse march: extend the end parameter by 0.1 until the biarc's error reaches
                // half the accuracy or the end parameter reaches the spline's last parameter.
                do
                {
                    param2 += stepSize;
                    m_Spline.D1(param2, ref Pnt, ref Vec);
                    biArc = new BiArc(lastPnt, lastVec, Pnt, Vec);
                } while (getMaxError(biArc, m_Spline, param1, param2) < m_Accuracy / 2 && param2 < m_Spline.LastParameter());
                // The last step that still fitted and the first one that failed bracket the best
                // end parameter.
                param2_min = param2 - stepSize;
                param2_max = param2;

                // The march stepped past the end of the spline, so the segment closes at the last
                // parameter without bisection.
                if (param2_max > m_Spline.LastParameter())
                {
                    param2 = m_Spline.LastParameter();
                    m_Spline.D1(param2, ref Pnt, ref Vec);
                    biArc = new BiArc(lastPnt, lastVec, Pnt, Vec);
                }
                else
                {
                    // Bisection keeps param2_min on the side whose error is within the limit.
                    // Example: a bracket of 0.3 to 0.4 tests 0.35 first, and an acceptable error
                    // there moves the bracket to 0.35 to 0.4; it stops below a width of 1e-7 or at
                    // the iteration cap.
                    do
                    {
                        param2 = (param2_min + param2_max) / 2;
                        m_Spline.D1(param2, ref Pnt, ref Vec);
                        biArc = new BiArc(lastPnt, lastVec, Pnt, Vec);
                        maxError = getMaxError(biArc, m_Spline, param1, param2);
                        if (maxError <= m_Accuracy / 2)
                            param2_min = param2;
                        else
                            param2_max = param2;
                        iterationsCounter++;
                    } while ((param2_max - param2_min) > 0.0000001 && iterationsCounter < m_MaxIterations);
                }

                if (iterationsCounter <= m_MaxIterations)
                {
                    // A curved biarc becomes up to two edges, the first arc from Point1 to
                    // MiddlePoint and the second from MiddlePoint to Point2; a straight one
                    // becomes a single edge.
                    if (biArc.ShapeType != BiArc.BiarcShapeType.Line)
                    {
                        if (biArc.Point1.Distance(biArc.MiddlePoint) > m_MinDistance)
                        {
                            // The circle lies in a plane normal to +Z around CenterPoint1; the
                            // absolute value is used because Radius1 carries a sign.
                            tcircle = new gp_Circ(new gp_Ax2(biArc.CenterPoint1, new gp_Dir(0, 0, 1)), Math.Abs(biArc.Radius1));
                            try
                            {
                                // Radii beyond m_MaxRadius are treated as straight, so the nearly
                                // flat arc is replaced by its chord.
                                if (Math.Abs(biArc.Radius1) <= m_MaxRadius)
                                {
                                    // On a circle whose axis is +Z, an edge runs counterclockwise
                                    // from its first point to its second, so a negative radius
                                    // swaps the points to obtain the clockwise piece.
                                    if (biArc.Radius1 >= 0)
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(tcircle, biArc.Point1, biArc.MiddlePoint).Shape());
                                    else
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(tcircle, biArc.MiddlePoint, biArc.Point1).Shape());
                                }
                                else
                                    m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(biArc.Point1, biArc.MiddlePoint).Shape());
                            }
                            catch
                            {
                                m_Error = ConversionError.ConversionFailed;
                                // break leaves the outer while loop, so no further segments are
                                // built and the collected edges are discarded below.
                                break;
                            }
                        }
                        // The second arc mirrors the first, using CenterPoint2 and the sign of
                        // Radius2.
                        if (biArc.MiddlePoint.Distance(biArc.Point2) > m_MinDistance)
                        {
                            tcircle = new gp_Circ(new gp_Ax2(biArc.CenterPoint2, new gp_Dir(0, 0, 1)), Math.Abs(biArc.Radius2));
                            try
                            {
                                if (Math.Abs(biArc.Radius2) <= m_MaxRadius)
                                {
                                    if (biArc.Radius2 >= 0)
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(tcircle, biArc.MiddlePoint, biArc.Point2).Shape());
                                    else
                                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(tcircle, biArc.Point2, biArc.MiddlePoint).Shape());
                                }
                                else
                                    m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(biArc.MiddlePoint, biArc.Point2).Shape());
                            }
                            catch
                            {
                                m_Error = ConversionError.ConversionFailed;
                                break;
                            }
                        }
                        
                    }
                    else
                    {
                        m_ShapesConvertedSpline.Add(new BRepBuilderAPI_MakeEdge(biArc.Point1, biArc.Point2).Shape());
                    }
                    // The next segment starts at this end parameter.
                    param1 = param2;
                }
                else
                {
                    m_Error = ConversionError.MaxIterationsReached;
                    break;
                }
            }
            // Curves are derived from the edges only on success; on a recorded error the edge list
            // is replaced by an empty one and ConvertedSpline stays empty.
            if (m_Error == ConversionError.NoError)
            {
                foreach (TopoDS_Shape shape in m_ShapesConvertedSpline)
                {
                    m_ConvertedSpline.Add(new BRepAdaptor_Curve(TopoDS.ToEdge(shape)).Curve());
                }
            }
            else
            {
                m_ShapesConvertedSpline = new List<TopoDS_Shape>();
            }
        }

        /// <summary>
        /// Samples 20 spline points at equal parameter steps, leaving out the end parameter itself.
        /// Each point is assigned to the first or second arc by the sign of the angle from
        /// MiddleNormal to the vector from CenterPoint1, measured about +Z. The method returns the
        /// largest gap between a point's distance to its arc's centre and that arc's absolute
        /// radius. Straight biarcs report 0, so with a positive accuracy they always pass the test.
        /// </summary>
        private double getMaxError(BiArc biArc, GeomAdaptor_Curve spline, double firstParameter, double lastParameter)
        {
            if (biArc.ShapeType == BiArc.BiarcShapeType.Line)
            {
                return 0;
            }
            int maximum = 20;
            double difference = lastParameter - firstParameter;
            gp_Pnt Pnt = new gp_Pnt();
            double maxError = 0;
            gp_Vec Vec;
            gp_Vec refVec = new gp_Vec(0, 0, 1);
            for (int i = 0; i < maximum; i++)
            {
                // Example: parameters 0 to 2 give samples at 0, 0.1, ... 1.9.
                spline.D0(firstParameter + (difference / maximum) * i, ref Pnt);
                Vec = new gp_Vec(biArc.CenterPoint1, Pnt);
                if (biArc.MiddleNormal.AngleWithRef(Vec, refVec) >= 0)
                {
                    // Radial deviation: a point 5.02 from a centre whose radius is 5 gives an
                    // error of 0.02.
                    if (Math.Abs(biArc.CenterPoint1.Distance(Pnt) - Math.Abs(biArc.Radius1)) > maxError)
                        maxError = Math.Abs(biArc.CenterPoint1.Distance(Pnt) - Math.Abs(biArc.Radius1));                    
                }
                else
                {
                    if (Math.Abs(biArc.CenterPoint2.Distance(Pnt) - Math.Abs(biArc.Radius2)) > maxError)
                        maxError = Math.Abs(biArc.CenterPoint2.Distance(Pnt) - Math.Abs(biArc.Radius2));
                }
            }
            return maxError;
        }

        #endregion
    }

}
