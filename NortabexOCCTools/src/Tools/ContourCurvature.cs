/*
 * Computes signed curvature and radius samples along a closed contour of lines, circular arcs and
 * B-spline curves, with the point and tangent at each sample, then the smallest and largest
 * positive and negative values. The constructor sorts the contour as closed, orients it
 * counterclockwise about the origin and calls calculate; the Settings setter calls calculate
 * again. calculateCurvatures walks the sorted curves in order and gives circles, chains of joined
 * lines and splines separate branches, some of which delegate to PolylineCurvature or
 * SplineCurvature. calcualateMinMax then scans the filled curvature list, and the properties
 * expose every result field.
 */
using System;
using System.Collections.Generic;
using Nortabex.OCCTools.Collections;
using GeomAdaptor;
using Adaptor3d;
using gp;
using GeomAbs;
using Standard;
using GCPnts;
using Extrema;
using GeomAPI;
using Geom;
using Geom2d;

namespace Nortabex.OCCTools.Tools
{
    public class ContourCurvature
    {
        /// <summary>
        /// Supplies Tolerance and BoundaryAngleInnerCorner to both calculation steps; replacing it
        /// through the Settings property recomputes every result.
        /// </summary>
        private Settings m_Settings = new Settings();
        private GeomAdaptorToolCollection m_ToolCollection = new GeomAdaptorToolCollection();

        private List<GeomAdaptor_Curve> m_Contour;
        /// <summary>
        /// When true, circular arcs get extra samples every 5° between their end points; otherwise
        /// each arc and each lone line gives only its two ends.
        /// </summary>
        private bool m_ForGraphicalUse;

        /// <summary>
        /// Curvatures, Radius, Points and Tangents get one entry per sample in the same order.
        /// Parameters gets none for chains handled by PolylineCurvature, so after such a chain its
        /// indices no longer match the other lists.
        /// </summary>
        private List<double> m_Curvatures;
        /// <summary>
        /// Extremes of positive curvature and of the magnitude of negative curvature; each stays
        /// NaN when no sample of that sign exceeds Tolerance.
        /// </summary>
        private double m_MinPosCurvature;
        private double m_MaxPosCurvature;
        private double m_MinNegCurvature;
        private double m_MaxNegCurvature;

        /// <summary>
        /// Signed radius per sample: ±r for arcs, 0 for a lone straight line, and the values from
        /// PolylineCurvature or SplineCurvature otherwise.
        /// </summary>
        private List<double> m_Radius;
        /// <summary>
        /// Set as reciprocals of the curvature extremes, so MinPosRadius comes from MaxPosCurvature
        /// and MaxPosRadius from MinPosCurvature.
        /// </summary>
        private double m_MinPosRadius;
        private double m_MaxPosRadius;
        private double m_MinNegRadius;
        private double m_MaxNegRadius;

        private List<double> m_Parameters;

        private List<gp_Pnt> m_Points;
        private List<gp_Vec> m_Tangents;

        //**********************************************
        public ContourCurvature(List<GeomAdaptor_Curve> Contour, bool ForGraphicalUse)
        {
            m_ForGraphicalUse = ForGraphicalUse;

            // The sorted order matters: the line branch compares each curve's end with the next
            // curve's start, and at index 0 compares the last curve's end with curve 0's start, to
            // chain corners.
            m_Contour = new SortContour(Contour, TypeOfContour.Closed).SortedContour;
            // Orienting the contour before sampling fixes which arcs come out clockwise and so get
            // negative values.
            m_Contour = m_ToolCollection.SetDirection(m_Contour, new gp_Pnt(0, 0, 0), Direction.CCW);

            // Runs with the default Settings; assigning Settings later repeats the work.
            calculate();
        }

        private void calculate()
        {
            // Each step swallows its own exceptions. A failure while sampling leaves the lists
            // holding the samples added so far, and the min/max scan still runs over them.
            try
            {
                calculateCurvatures();
            }
            catch { }

            try
            {
                calcualateMinMax();
            }
            catch { }
        }

        //**********************************************
        public Settings Settings
        {
            get { return m_Settings; }
            set
            {
                m_Settings = value;
                // Recomputes at once, replacing all lists and extremes from the previous settings.
                calculate();
            }
        }

        //**********************************************
        public List<double> Curvatures
        {
            get { return m_Curvatures; }
        }

        //**********************************************
        public List<GeomAdaptor_Curve> SortedCurves
        {
            get { return m_Contour; }
        }

        //**********************************************
        public List<double> Parameters
        {
            get { return m_Parameters; }
        }

        //**********************************************
        public List<gp_Pnt> Points
        {
            get { return m_Points; }
        }

        //**********************************************
        public List<gp_Vec> Tangents
        {
            get { return m_Tangents; }
        }

        //**********************************************
        public double MinPosCurvature
        {
            get { return m_MinPosCurvature; }
        }

        //**********************************************
        public double MaxPosCurvature
        {
            get { return m_MaxPosCurvature; }
        }

        //**********************************************
        public double MinNegCurvature
        {
            get { return m_MinNegCurvature; }
        }

        //**********************************************
        public double MaxNegCurvature
        {
            get { return m_MaxNegCurvature; }
        }

        //**********************************************
        public List<double> Radius
        {
            get { return m_Radius; }
        }

        //**********************************************
        public double MinPosRadius
        {
            get { return m_MinPosRadius; }
        }

        //**********************************************
        public double MaxPosRadius
        {
            get { return m_MaxPosRadius; }
        }

        //**********************************************
        public double MinNegRadius
        {
            get { return m_MinNegRadius; }
        }

        //**********************************************
        public double MaxNegRadius
        {
            get { return m_MaxNegRadius; }
        }

        //**********************************************
        private void calculateCurvatures()
        {
            // Fresh lists on every run, so a recompute never appends to earlier results.
            m_Curvatures = new List<double>();
            m_Radius = new List<double>();
            m_Parameters = new List<double>();
            m_Points = new List<gp_Pnt>();
            m_Tangents = new List<gp_Vec>();

            GeomAbs_CurveType CurveType;

            // Pnt and Vec are reused as D1's output for every sample, and each stored entry goes
            // through MakeCopy rather than storing these two objects.
            gp_Pnt Pnt = new gp_Pnt();
            gp_Vec Vec = new gp_Vec();

            // Last is also the outer loop's bound, and the line branch may lower it when trailing
            // lines are chained onto the first curve.
            int Last = m_Contour.Count - 1;

            for (int i = 0; i <= Last; i++)
            {
                CurveType = m_Contour[i].GetCurveType();

                #region Curve is an circle arc
                if (CurveType == GeomAbs_CurveType.GeomAbs_Circle)
                {
                    gp_Circ circ = m_Contour[i].Circle();

                    // A clockwise arc gets negative curvature and radius, and a counter-clockwise
                    // arc gets positive ones. Radius 4 gives -0.25 and -4, or 0.25 and 4.
                    if (m_ToolCollection.GetCircleDirection(m_Contour[i]) == Direction.CW)
                    {
                        m_Curvatures.Add(-1 / circ.Radius());
                        m_Radius.Add(-circ.Radius());
                        m_Parameters.Add(m_Contour[i].FirstParameter());
                        m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());

                        if (m_ForGraphicalUse)
                        {
                            // A circle's parameter in OCCT is the angle in radians, so this steps
                            // 5° along the arc. Interior samples stay strictly below the last
                            // parameter, and the end itself is added after the loop, so a quarter
                            // arc gets roughly 17 interior samples.
                            double Inc = 5 * (Math.PI / 180); //5°

                            double j = m_Contour[i].FirstParameter() + Inc;

                            while (j < m_Contour[i].LastParameter())
                            {
                                m_Curvatures.Add(-1 / circ.Radius());
                                m_Radius.Add(-circ.Radius());
                                m_Parameters.Add(j);
                                m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                                m_Points.Add(Pnt.MakeCopy());
                                m_Tangents.Add(Vec.MakeCopy());

                                j = j + Inc;
                            }
                        }

                        m_Curvatures.Add(-1 / circ.Radius());
                        m_Radius.Add(-circ.Radius());
                        m_Parameters.Add(m_Contour[i].LastParameter());
                        m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());
                    }
                    else
                    {
                        m_Curvatures.Add(1 / circ.Radius());
                        m_Radius.Add(circ.Radius());
                        m_Parameters.Add(m_Contour[i].FirstParameter());
                        m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());

                        // Same sampling as the clockwise branch, with positive curvature and
                        // radius.
                        if (m_ForGraphicalUse)
                        {
                            double Inc = 5 * (Math.PI / 180); //5°

                            double j = m_Contour[i].FirstParameter() + Inc;

                            while (j < m_Contour[i].LastParameter())
                            {
                                m_Curvatures.Add(1 / circ.Radius());
                                m_Radius.Add(circ.Radius());
                                m_Parameters.Add(j);
                                m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                                m_Points.Add(Pnt.MakeCopy());
                                m_Tangents.Add(Vec.MakeCopy());

                                j = j + Inc;
                            }
                        }

                        m_Curvatures.Add(1 / circ.Radius());
                        m_Radius.Add(circ.Radius());
                        m_Parameters.Add(m_Contour[i].LastParameter());
                        m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());
                    }
                }
                #endregion

                #region Curve is an line
                else if (CurveType == GeomAbs_CurveType.GeomAbs_Line)
                {
                    // Set when the backward walk consumes the whole contour, which means every
                    // curve is a joined line; the method then ends after this one chain.
                    bool Stop = false;

                    // Corner points of the line chain in contour order, starting as the current
                    // line's two ends; the walks below extend the chain at either end.
                    List<gp_Pnt> Corners = new List<gp_Pnt>();
                    Corners.Add(m_Contour[i].Value(m_Contour[i].FirstParameter()));
                    Corners.Add(m_Contour[i].Value(m_Contour[i].LastParameter()));

                    // A closed contour can start in the middle of a line chain, so at index 0 the
                    // chain is first extended backwards through the trailing lines that lead into
                    // curve 0.
                    if (i == 0 && m_Contour[m_Contour.Count - 1].GetCurveType() == GeomAbs_CurveType.GeomAbs_Line)
                    {
                        int First = 0;
                        // Lowering Last also shrinks the outer loop, so no trailing line absorbed
                        // into this chain is processed again. First tracks the curve the chain
                        // currently starts with.
                        for (; Last >= 0; Last--)
                        {
                            if (m_Contour[Last].GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
                                break;

                            if (!m_Contour[Last].Value(m_Contour[Last].LastParameter()).IsEqual(m_Contour[First].Value(m_Contour[First].FirstParameter()), m_Settings.Tolerance))
                                break;

                            double Angle = Math.Abs(m_ToolCollection.GetCornerAngle(m_Contour[Last], m_Contour[First]));

                            // The chain continues only through corners whose absolute angle lies
                            // in (Tolerance, BoundaryAngleInnerCorner]. Because the test is
                            // written with negations, a NaN angle also ends the chain.
                            if (!(Angle <= m_Settings.BoundaryAngleInnerCorner) || !(Angle > m_Settings.Tolerance))
                                break;

                            // The very last curve ends at curve 0's start, which is already in
                            // Corners, so the end point is inserted only for earlier curves.
                            if (Last < m_Contour.Count - 1)
                                Corners.Insert(0, m_Contour[Last].Value(m_Contour[Last].LastParameter()));

                            First = Last;
                        }

                        if (First != 0)
                            Corners.Insert(0, m_Contour[First].Value(m_Contour[First].FirstParameter()));

                        if (Last == -1)
                        {
                            Stop = true;
                        }
                    }
                    
                    if(!Stop)
                    {
                        // Advances the outer index itself, so the outer loop skips the lines
                        // absorbed here; each accepted line adds its end point.
                        for (; i < m_Contour.Count - 1; i++)
                        {
                            if (m_Contour[i + 1].GetCurveType() != GeomAbs_CurveType.GeomAbs_Line)
                                break;

                            if (!Corners[Corners.Count - 1].IsEqual(m_Contour[i + 1].Value(m_Contour[i + 1].FirstParameter()), m_Settings.Tolerance))
                                break;

                            double Angle = Math.Abs(m_ToolCollection.GetCornerAngle(m_Contour[i], m_Contour[i + 1]));

                            if (!(Angle <= m_Settings.BoundaryAngleInnerCorner) || !(Angle > m_Settings.Tolerance))
                                break;

                            Corners.Add(m_Contour[i + 1].Value(m_Contour[i + 1].LastParameter()));
                        }
                    }

                    // More than two corners means at least two lines were chained, and
                    // PolylineCurvature samples the chain; no parameters are recorded for it.
                    if (Corners.Count > 2)
                    {
                        PolylineCurvature polyCurvature = new PolylineCurvature();
                        polyCurvature.CalculateCurvature(Corners);
                        m_Curvatures.AddRange(polyCurvature.Curvatures);
                        m_Radius.AddRange(polyCurvature.Radius);
                        m_Points.AddRange(polyCurvature.Points);
                        m_Tangents.AddRange(polyCurvature.Tangents);
                    }
                    else
                    {
                        // A lone line is straight: curvature and radius are 0 at both ends, and
                        // calcualateMinMax skips these values because they do not exceed
                        // Tolerance.
                        m_Curvatures.Add(0);
                        m_Radius.Add(0);
                        m_Parameters.Add(m_Contour[i].FirstParameter());
                        m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());

                        m_Curvatures.Add(0);
                        m_Radius.Add(0);
                        m_Parameters.Add(m_Contour[i].LastParameter());
                        m_Contour[i].D1(m_Parameters[m_Parameters.Count - 1], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());
                    }

                    if (Stop)
                    {
                        // Every curve already belongs to this chain, so nothing is left to
                        // process.
                        return;
                    }
                }
                #endregion

                #region Curve is an spline
                else if (CurveType == GeomAbs_CurveType.GeomAbs_BSplineCurve)
                {
                    // Each spline is sampled on its own, and its sample parameters are reused to
                    // evaluate points and tangents on the contour curve.
                    SplineCurvature splineCurvature = new SplineCurvature(new List<GeomAdaptor_Curve> { m_Contour[i] });

                    m_Curvatures.AddRange(splineCurvature.Curvatures);
                    m_Radius.AddRange(splineCurvature.Radius);
                    m_Parameters.AddRange(splineCurvature.Parameters);

                    for (int j = 0; j < splineCurvature.Parameters.Count; j++)
                    {
                        m_Contour[i].D1(splineCurvature.Parameters[j], ref Pnt, ref Vec);
                        m_Points.Add(Pnt.MakeCopy());
                        m_Tangents.Add(Vec.MakeCopy());
                    }
                }
                #endregion
            }
        }

        //**********************************************
        private void calcualateMinMax()
        {
            int Count = m_Curvatures.Count;

            // NaN marks an extreme with no sample yet; it stays NaN if no sample of that sign
            // qualifies.
            m_MinPosCurvature = m_MinNegCurvature = double.NaN;
            m_MaxPosCurvature = m_MaxNegCurvature = double.NaN;

            m_MinPosRadius = m_MinNegRadius = double.NaN;
            m_MaxPosRadius = m_MaxNegRadius = double.NaN;

            double curvature;

            for (int i = 0; i < Count; i++)
            {
                curvature = m_Curvatures[i];

                // Skips near-zero curvature, such as straight segments, and also NaN values, since
                // the negated comparison is true for both.
                if (!(Math.Abs(curvature) > m_Settings.Tolerance))
                    continue;

                if (curvature >= 0)
                {
                    if (double.IsNaN(m_MinPosCurvature) || curvature < m_MinPosCurvature)
                    {
                        m_MinPosCurvature = curvature;
                        // Example: curvatures 0.25 and 0.5 give MinPosCurvature 0.25, MaxPosRadius
                        // 4, MaxPosCurvature 0.5 and MinPosRadius 2.
                        m_MaxPosRadius = 1 / curvature;
                    }

                    if (double.IsNaN(m_MaxPosCurvature) || curvature > m_MaxPosCurvature)
                    {
                        m_MaxPosCurvature = curvature;
                        m_MinPosRadius = 1 / curvature;
                    }
                }
                else
                {
                    // Negative curvatures are compared by magnitude, so the negative extremes and
                    // their radii are stored as positive numbers; -0.1 gives 0.1 and radius 10.
                    curvature = curvature * -1;

                    if (double.IsNaN(m_MinNegCurvature) || curvature < m_MinNegCurvature)
                    {
                        m_MinNegCurvature = curvature;
                        m_MaxNegRadius = 1 / curvature;
                    }

                    if (double.IsNaN(m_MaxNegCurvature) || curvature > m_MaxNegCurvature)
                    {
                        m_MaxNegCurvature = curvature;
                        m_MinNegRadius = 1 / curvature;
                    }
                }
            }
        }
    }
}
