/*
 * Samples B-spline curves at parameters spaced no more than 0.1 apart within each knot span and
 * computes the signed curvature and radius at every sample. A constructor taking the curves runs
 * calculateCurvatures at once, which fills Curvatures and Radius for all curves in order and then
 * calls calcMinMax to derive the extremes per sign. When a minimum inner radius is given, runs of
 * samples with a tighter negative radius are cut out as FailureParts. The parameterless
 * constructor computes nothing and leaves every list null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GeomAdaptor;
using gp;
using Geom;
using GeomAbs;
using Nortabex.OCCTools.Collections;
using Adaptor3d;
using BRepAdaptor;
using Standard;
using BRepBuilderAPI;

namespace Nortabex.OCCTools.Tools
{
    public class SplineCurvature
    {
        /// <summary>
        /// Konstruktor
        /// </summary>
        public SplineCurvature()
        {

        }

        /// <summary>
        /// Konstruktor. Without minimum Radius check
        /// </summary>
        /// <param name="Splines"></param>
        public SplineCurvature(List<GeomAdaptor_Curve> Splines)
        {
            m_Splines = Splines;
            calculateCurvatures();
        }

        /// <summary>
        /// Konstruktor. Min radius check
        /// </summary>
        /// <param name="Splines"></param>
        /// <param name="MinimumInnerRadius"></param>
        public SplineCurvature(List<GeomAdaptor_Curve> Splines, double MinimumInnerRadius)
        {
            m_Splines = Splines;
            // Stored negated so it can be compared directly with negative radii. Example: 5
            // becomes -5.
            m_MinimumInnerRadius = -MinimumInnerRadius;
            // Only this constructor turns the radius check on.
            m_NoMinimumRadius = false;
            calculateCurvatures();
        }

        /// <summary>
        /// Receive the curvatures of the splines
        /// </summary>
        public List<double> Curvatures
        {
            get { return m_Curvatures; }
        }

        /// <summary>
        /// Receive the corresponding parameters of the Curvatures
        /// </summary>
        public List<double> Parameters
        {
            // Holds the samples of the last B-spline processed only, since the list is replaced
            // for each curve; Curvatures and Radius accumulate over all curves.
            get { return m_Parameters; }
        }

        /// <summary>
        /// Receive the minimum positive curvature
        /// </summary>
        public double MinPosCurvature
        {
            // The smallest non-negative curvature, or 1e12 when there is none.
            get { return m_MinPosCurvature; }
        }

        /// <summary>
        /// Receive the maximum positive curvature
        /// </summary>
        public double MaxPosCurvature
        {
            // The largest non-negative curvature, or 0 when there is none.
            get{ return m_MaxPosCurvature;}
        }

        /// <summary>
        /// Receive the minimum negative curvature
        /// </summary>
        public double MinNegCurvature
        {
            // The negative curvature closest to zero, or -1e12 when none is negative.
            get{ return m_MinNegCurvature;}
        }

        /// <summary>
        /// Receive the maximum negative curvature
        /// </summary>
        public double MaxNegCurvature
        {
            // The negative curvature of largest magnitude, or 0 when none is negative.
            get { return m_MaxNegCurvature; }
        }

        /// <summary>
        /// Receive the Radius of the splines
        /// </summary>
        public List<double> Radius
        {
            // Each entry is the reciprocal of the curvature at the same index; a zero curvature
            // gives an infinite radius.
            get { return m_Radius; }
        }

        /// <summary>
        /// Receive the minimum positive Radius
        /// </summary>
        public double MinPosRadius
        {
            get { return m_MinPosRadius; }
        }

        /// <summary>
        /// Receive the maximum positive Radius
        /// </summary>
        public double MaxPosRadius
        {
            get { return m_MaxPosRadius; }
        }

        /// <summary>
        /// Receive the minimum negative Radius
        /// </summary>
        public double MinNegRadius
        {
            get { return m_MinNegRadius; }
        }

        /// <summary>
        /// Receive the maximum negative Radius
        /// </summary>
        public double MaxNegRadius
        {
            get { return m_MaxNegRadius; }
        }

        /// <summary>
        /// Receive parts, where the radius is lower then th given minimum
        /// </summary>
        public List<GeomAdaptor_Curve> FailureParts
        {
            // Empty unless a minimum radius was given and a run below it was found.
            get { return m_FailureParts; }
        }

        /// <summary>
        /// Calculates the Curvatures an save the results in the Lists
        /// </summary>
        private void calculateCurvatures()
        {
            gp_Pnt P = new gp_Pnt();
            gp_Vec V1 = new gp_Vec();
            gp_Vec V2 = new gp_Vec();

            m_Curvatures = new List<double>();
            m_Radius = new List<double>();
            m_Parameters = new List<double>();
            m_FailureParts = new List<GeomAdaptor_Curve>();

            bool blnFound = false;
            double dblMinakt = -1.0;
            double dblMaxakt = 1.0;
            GeomAdaptor_Curve aCurve;
            GeomAdaptorToolCollection GACC = new GeomAdaptorToolCollection();

            int icount = 0;
            foreach(GeomAdaptor_Curve gac in m_Splines)
            {
                blnFound = false;
                // Only B-splines of degree above one are sampled; any other curve adds no values.
                if (gac.GetCurveType() == GeomAbs_CurveType.GeomAbs_BSplineCurve && gac.Degree() > 1)
                {
                    Geom_BSplineCurve aBSpline = gac.BSpline();
                    m_Parameters = new List<double>();
                    // Knot indexes start at 1; i moves to the first knot not below the curve's
                    // first parameter, or stops at the last knot.
                    int i = 1;
                    while (aBSpline.Knot(i) < gac.FirstParameter() && i < aBSpline.NbKnots())
                    {
                        i++;
                    }
                    double dist;
                    double par1;
                    double par2;
                    double step;
                    double param1;
                    do
                    {
                        // The first span runs from the curve's first parameter to that knot. If
                        // they differ, i is lowered so that after the increment below the next
                        // span starts at this same knot; if they are equal, the span has zero
                        // length and adds no samples.
                        if (m_Parameters.Count == 0)
                        {
                            par1 = gac.FirstParameter();
                            par2 = aBSpline.Knot(i);
                            if (gac.FirstParameter() != aBSpline.Knot(i))
                            {
                                i -= 1;
                            }
                        }
                        else
                        {
                            par1 = aBSpline.Knot(i);
                            // Beyond the last knot the span ends at the curve's last parameter.
                            if (i < aBSpline.NbKnots())
                            {
                                par2 = aBSpline.Knot(i + 1);
                            }
                            else
                            {
                                par2 = gac.LastParameter();
                            }
                        }
                        // A trimmed curve stops at its last parameter even inside a span, which
                        // also ends the loop.
                        if (par2 > gac.LastParameter())
                        {
                            par2 = gac.LastParameter();
                        }
                        dist = par2 - par1;
                        // The span is split into the fewest equal steps no longer than 0.1.
                        // Example: a span of 0.25 gives ceil(2.5) = 3 steps of about 0.0833,
                        // sampled at par1, par1 + 0.0833 and par1 + 0.1667; par2 is left to the
                        // next span.
                        step = dist / Math.Ceiling(dist / m_PointDistanceBetweenKnots);
                        param1 = par1;
                        while (param1 < par2)
                        {
                            m_Parameters.Add(param1);
                            param1 += step;
                        }
                        i++;
                    }
                    while (par2 < gac.LastParameter());

                    i = 0;
                    while (i < m_Parameters.Count)
                    {
                        // D2 yields the point and the first and second derivatives; the curvature
                        // uses only their X and Y parts, (x'y'' - x''y') / (x'^2 + y'^2)^1.5, so
                        // it is positive where the curve turns counterclockwise in the XY plane.
                        gac.D2(m_Parameters[i], ref P, ref V1, ref V2);
                        m_Curvatures.Add((V1.X() * V2.Y() - V2.X() * V1.Y()) / Math.Pow(Math.Pow(V1.X(), 2) + Math.Pow(V1.Y(), 2), 1.5));
                        m_Radius.Add(1.0 / ((V1.X() * V2.Y() - V2.X() * V1.Y()) / Math.Pow(Math.Pow(V1.X(), 2) + Math.Pow(V1.Y(), 2), 1.5)));
                        if (m_NoMinimumRadius == false)
                        {
                            // m_Radius holds every curve, so icount shifts i to this curve's
                            // entries. A run begins at a negative radius whose magnitude is below
                            // the minimum by more than 0.001. Example: with minimum 5, a radius of
                            // -3 begins a run and -5.0005 does not.
                            if (blnFound == false && m_Radius[i + icount] < 0.0 && m_Radius[i + icount] > m_MinimumInnerRadius + 0.001)
                            {
                                blnFound = true;
                                dblMinakt = m_Parameters[i];
                            }
                            else if (blnFound)
                            {
                                // The run ends at a radius that is not negative or exceeds the
                                // minimum in magnitude by more than 0.001; the B-spline of a copy
                                // is segmented to the run, and an edge on the original B-spline
                                // between the segment's end parameters is stored.
                                if (m_Radius[i + icount] < m_MinimumInnerRadius - 0.001 || m_Radius[i + icount] >= 0.0)
                                {
                                    blnFound = false;
                                    dblMaxakt = m_Parameters[i];
                                    aCurve = GACC.Copy(gac);
                                    Geom_BSplineCurve aCurveSeg = aCurve.BSpline();
                                    aCurveSeg.Segment(dblMinakt, dblMaxakt);
                                    m_FailureParts.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(aBSpline, aCurveSeg.FirstParameter(), aCurveSeg.LastParameter()).Edge()).Curve());
                                }
                            }
                        }
                        i++;
                    }
                    if (m_NoMinimumRadius == false)
                    {
                        if (blnFound)
                        {
                            // A run still open at the end of the curve is closed just short of its
                            // last parameter.
                            dblMaxakt = gac.LastParameter() - 0.001;
                            aCurve = GACC.Copy(gac);
                            Geom_BSplineCurve aCurveSeg = aCurve.BSpline();
                            aCurveSeg.Segment(dblMinakt, dblMaxakt);
                            m_FailureParts.Add(new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(aBSpline, aCurveSeg.FirstParameter(), aCurveSeg.LastParameter()).Edge()).Curve());
                        }
                    }
                    // Moves the index offset into m_Radius past this curve's samples.
                    icount += m_Parameters.Count;
                }
            }
            // The extremes are taken over all curves together.
            calcMinMax();
        }

        private void calcMinMax()
        {
            // Sentinels: with no positive values MinPos stays 1e12 and MaxPos 0; with no negative
            // values MinNeg stays -1e12 and MaxNeg 0. Zero counts as positive.
            m_MaxPosCurvature = 0.0;
            m_MinPosCurvature = 1000000000000.0;
            m_MinNegCurvature = -1000000000000.0;
            m_MaxNegCurvature = 0.0;

            double curv;

            foreach (double p in m_Curvatures)
            {
                curv = (double)p;
                if (curv >= 0)
                {
                    if (curv > m_MaxPosCurvature)
                    {
                        m_MaxPosCurvature = curv;
                    }
                    if (curv < m_MinPosCurvature)
                    {
                        m_MinPosCurvature = curv;
                    }
                }
                else
                {
                    // Negative values are ranked by magnitude, so Max is the most negative and Min
                    // the one closest to zero. Example: -0.2 and -0.05 give MaxNeg -0.2 and MinNeg
                    // -0.05.
                    if (Math.Abs(curv) > Math.Abs(m_MaxNegCurvature))
                    {
                        m_MaxNegCurvature = curv;
                    }
                    if (Math.Abs(curv) < Math.Abs(m_MinNegCurvature))
                    {
                        m_MinNegCurvature = curv;
                    }
                }
            }

            // Radii are ranked the same way; an infinite radius from a zero curvature becomes the
            // maximum of its sign.
            m_MaxPosRadius = 0.0;
            m_MinPosRadius = 1000000000000.0;
            m_MinNegRadius = -1000000000000.0;
            m_MaxNegRadius = 0.0;

            double radius;

            foreach (double p in m_Radius)
            {
                radius = (double)p;
                if (radius >= 0)
                {
                    if (radius > m_MaxPosRadius)
                    {
                        m_MaxPosRadius = radius;
                    }
                    if (radius < m_MinPosRadius)
                    {
                        m_MinPosRadius = radius;
                    }
                }
                else
                {
                    if (Math.Abs(radius) > Math.Abs(m_MaxNegRadius))
                    {
                        m_MaxNegRadius = radius;
                    }
                    if (Math.Abs(radius) < Math.Abs(m_MinNegRadius))
                    {
                        m_MinNegRadius = radius;
                    }
                }
            }
        }

        #region Private members

        private List<GeomAdaptor_Curve> m_Splines;
        private double m_MinimumInnerRadius;
        private List<double> m_Curvatures;
        private double m_MinPosCurvature;
        private double m_MaxPosCurvature;
        private double m_MinNegCurvature;
        private double m_MaxNegCurvature;
        private List<double> m_Radius;
        private double m_MinPosRadius;
        private double m_MaxPosRadius;
        private double m_MinNegRadius;
        private double m_MaxNegRadius;
        private List<GeomAdaptor_Curve> m_FailureParts;
        private List<double> m_Parameters;
        private Settings m_Settings = new Settings();
        /// <summary>
        /// Stays true unless the constructor with a minimum radius was used.
        /// </summary>
        private bool m_NoMinimumRadius = true;
        /// <summary>
        /// Upper limit for the parameter step between samples within a knot span.
        /// </summary>
        private double m_PointDistanceBetweenKnots = 0.1;

        #endregion
    }
}
