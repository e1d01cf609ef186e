/*
 * Replaces the corner between two curves with a circular arc of a given radius in the plane from
 * Settings. Round resets the state, rejects a radius of zero or less, and runs DoRounding inside a
 * catch that turns any exception into RoundingFailed with an empty result. DoRounding sorts the
 * two curves and only calls RoundInnerCorner when SteadyTransition reports a corner, choosing the
 * offset side from the returned sign. RoundInnerCorner offsets both curves by the radius,
 * intersects the offsets to find the arc centre, projects that centre back onto each curve to find
 * the trim points, and returns the trimmed first curve, the arc and the trimmed second curve.
 */
using System;
using System.Collections.Generic;

namespace Nortabex.OCCTools.Tools
{
    public class RoundCorners
    {
        /// <summary>
        /// Supplies the working plane and the tolerance used for point matching and for parameter
        /// comparisons.
        /// </summary>
        private Settings m_Settings = new Settings();

        private Nortabex.OCCTools.Collections.GeomAdaptorToolCollection m_ToolColl =
            new Nortabex.OCCTools.Collections.GeomAdaptorToolCollection();

        /// <summary>
        /// Defaults to the origin; it is only consulted when the sorted pair has no gaps.
        /// </summary>
        private gp.gp_Pnt m_RefPoint = new gp.gp_Pnt();

        private GeomAdaptor.GeomAdaptor_Curve m_Curve1;
        private GeomAdaptor.GeomAdaptor_Curve m_Curve2;

        private List<GeomAdaptor.GeomAdaptor_Curve> m_RoundedContour;
        /// <summary>
        /// Sorted working copy of the two input curves.
        /// </summary>
        private List<GeomAdaptor.GeomAdaptor_Curve> m_TmpContour;

        /// <summary>
        /// Both constructors store the absolute value; the setter stores the value unchanged, so a
        /// negative value set there makes Round report RadiusEqualsOrLessZero while the getter
        /// still shows its magnitude.
        /// </summary>
        private double m_RoundingRadius;

        /// <summary>
        /// True only after a corner was found and rounded without error.
        /// </summary>
        private bool m_ModificationDone;
        
        private RoundingError m_Error;

        public RoundCorners(GeomAdaptor.GeomAdaptor_Curve Curve1,
            GeomAdaptor.GeomAdaptor_Curve Curve2,
            double RoundingRadius)
        {
            m_Curve1 = Curve1;
            m_Curve2 = Curve2;

            m_RoundingRadius = Math.Abs(RoundingRadius);
        }
        public RoundCorners(GeomAdaptor.GeomAdaptor_Curve Curve1,
            GeomAdaptor.GeomAdaptor_Curve Curve2,
            double RoundingRadius,
            gp.gp_Pnt RefPoint)
        {
            m_Curve1 = Curve1;
            m_Curve2 = Curve2;

            m_RoundingRadius = Math.Abs(RoundingRadius);
            m_RefPoint = RefPoint;
        }

        public Settings Settings
        {
            get { return m_Settings; }
        }

        /// <summary>
        /// Curve 1
        /// </summary>
        public GeomAdaptor.GeomAdaptor_Curve Curve1
        {
            get { return m_Curve1; }
            set { m_Curve1 = value; }
        }

        /// <summary>
        /// Rounding radius
        /// </summary>
        public double RoundingRadius
        {
            get { return Math.Abs(m_RoundingRadius); }
            set { m_RoundingRadius = value; }
        }

        /// <summary>
        /// Point to decide to which curve geometry is attached
        /// </summary>
        public gp.gp_Pnt RefPoint
        {
            get { return m_RefPoint; }
            set { m_RefPoint = value; }
        }

        /// <summary>
        /// Rounded contour
        /// </summary>
        public List<GeomAdaptor.GeomAdaptor_Curve> RoundedContour
        {
            get { return m_RoundedContour; }
            set { m_RoundedContour = value; }
        }

        public bool ModificationDone
        {
            get { return m_ModificationDone; }
        }

        public RoundingError Error
        {
            get { return m_Error; }
        }

        /// <summary>
        /// When the transition is steady, RoundedContour is left as it was, which is null before
        /// any rounding.
        /// </summary>
        public void Round()
        {
            m_Error = Tools.RoundCorners.RoundingError.NoError;
            m_ModificationDone = false;

            if (m_RoundingRadius <= 0.0)
            {
                m_Error = Tools.RoundCorners.RoundingError.RadiusEqualsOrLessZero;
                return;
            }

            try
            {
                // Exceptions from the geometry calls are caught here and produce RoundingFailed
                // with an empty contour.
                DoRounding();
            }
            catch
            {
                m_Error = Tools.RoundCorners.RoundingError.RoundingFailed;
                m_RoundedContour = new List<GeomAdaptor.GeomAdaptor_Curve>();
            }
        }
        private void DoRounding()
        {
            // The two curves are sorted as an outer contour so that the end of the first meets the
            // start of the second before the transition test, and a pair that does not close back
            // reports a gap.
            m_TmpContour = new List<GeomAdaptor.GeomAdaptor_Curve>();
            m_TmpContour.Add(m_Curve1);
            m_TmpContour.Add(m_Curve2);

            Collections.GeomAdaptorToolCollection gtc = new Nortabex.OCCTools.Collections.GeomAdaptorToolCollection();

            SortContour sC = new SortContour(m_TmpContour, TypeOfContour.Outer);
            m_TmpContour = sC.SortedContour;

            double sign = 0.0;

            Diagnostic.ConsoleOut c = new Diagnostic.ConsoleOut();
            // Prints the sorted curves in the working plane through the diagnostic console writer.
            c.PrintGeomAdaptorCurveList(m_TmpContour, true, m_Settings.Plane);

            if (!gtc.SteadyTransition(m_TmpContour[0], m_TmpContour[1], out sign))
            {
                m_RoundedContour = new List<GeomAdaptor.GeomAdaptor_Curve>();

                // The sign from SteadyTransition picks the side of the offset: a positive sign
                // offsets by minus the radius, otherwise by plus the radius.
                if (sign > 0)
                {
                    m_RoundedContour = RoundInnerCorner(m_TmpContour[0], m_TmpContour[1], -1, !sC.HasGaps);
                }
                else
                {
                    m_RoundedContour = RoundInnerCorner(m_TmpContour[0], m_TmpContour[1], 1, !sC.HasGaps);
                }
                m_ModificationDone = m_Error == Tools.RoundCorners.RoundingError.NoError;
            }
        }
        /// <summary>
        /// Returns an empty list and sets RoundingFailed when the offset curves do not intersect.
        /// Otherwise it returns three entries: the kept part of curve1, the arc and the kept part
        /// of curve2. A kept part is null when its trim point lies within tolerance of the curve
        /// end, and the null still stays in the list.
        /// </summary>
        private List<GeomAdaptor.GeomAdaptor_Curve> RoundInnerCorner(
            GeomAdaptor.GeomAdaptor_Curve curve1,
            GeomAdaptor.GeomAdaptor_Curve curve2,
            double sign,
            bool closed)
        {
            List<GeomAdaptor.GeomAdaptor_Curve> roundedContour = new List<GeomAdaptor.GeomAdaptor_Curve>();
            GeomAdaptor.GeomAdaptor_Curve arc;
            List<gp.gp_Pnt> l_InCurveIntersectionPoints_Offset = new List<gp.gp_Pnt>();

            gp.gp_Pnt refPoint, offsetRefPoint;
            double t;
            gp.gp_Pnt FirstPointOfArc;
            gp.gp_Vec v1;
            gp.gp_Pnt refPoint2;
            double angle1;
            int i;

            GeomAPI.GeomAPI_ProjectPointOnCurve PPC;

            double angle2;
            Geom.Geom_Circle circ = new Geom.Geom_Circle(new gp.gp_Circ());

            double dt;

            double totalAngle = 0.0;

            GeomAdaptor.GeomAdaptor_Curve UnusedPart1 = new GeomAdaptor.GeomAdaptor_Curve(),
                UnusedPart2 = new GeomAdaptor.GeomAdaptor_Curve();

            gp.gp_Dir dirZ = m_Settings.Plane.Axis().Direction();
            gp.gp_Vec vecZ = new gp.gp_Vec(dirZ);
            gp.gp_Vec xDir = new gp.gp_Vec(m_Settings.Plane.XAxis().Direction());

            // Both curves are offset the same signed distance along the plane normal, so any
            // intersection of the offsets lies one radius from each curve and serves as the arc
            // centre.
            OffsetCurve OC = new OffsetCurve(sign * m_RoundingRadius,
                new gp.gp_Vec(m_Settings.Plane.Axis().Direction()));

            GeomAdaptor.GeomAdaptor_Curve offset1 = OC.GetOffsetCurve(curve1);
            GeomAdaptor.GeomAdaptor_Curve offset2 = OC.GetOffsetCurve(curve2);

            Intersection intsec = new Intersection(offset1, offset2);
            l_InCurveIntersectionPoints_Offset = intsec.InCurveIntersectionPoints;

            if (l_InCurveIntersectionPoints_Offset.Count > 0)
            {
                GeomAdaptor.GeomAdaptor_Curve tmpSwap;
                // For a closed pair, the curves are swapped when the end of curve1 is farther from
                // RefPoint than its start.
                if (closed && curve1.Value(curve1.LastParameter()).Distance(m_RefPoint) >
                    curve1.Value(curve1.FirstParameter()).Distance(m_RefPoint))
                {
                    tmpSwap = curve1;
                    curve1 = curve2;
                    curve2 = tmpSwap;
                }

                // Among several offset intersections, the one nearest the end of curve1 is taken
                // as the centre.
                refPoint = curve1.Value(curve1.LastParameter());
                i = 0;
                double dist = refPoint.Distance(l_InCurveIntersectionPoints_Offset[0]);
                for (int j = 1; j < l_InCurveIntersectionPoints_Offset.Count; j++)
                {
                    if (Math.Abs(refPoint.Distance(l_InCurveIntersectionPoints_Offset[j])) < dist)
                    {
                        i = j;
                        dist = Math.Abs(refPoint.Distance(l_InCurveIntersectionPoints_Offset[j]));
                    }
                }

                FirstPointOfArc = l_InCurveIntersectionPoints_Offset[i];

                PPC = new GeomAPI.GeomAPI_ProjectPointOnCurve(FirstPointOfArc, curve1.Curve(),
                    curve1.FirstParameter(), curve1.LastParameter());
                refPoint2 = PPC.NearestPoint();
                v1 = new gp.gp_Vec(FirstPointOfArc, refPoint2);

                // Angle of the centre-to-foot vector, measured from the plane X axis around the
                // normal.
                angle1 = xDir.AngleWithRef(v1, vecZ);

                // Finds the projection solution that matches the nearest point, so that its curve
                // parameter can be used as the trim point.
                for (i = 1; i <= PPC.NbPoints(); i++)
                {
                    if (PPC.Point(i).IsEqual(refPoint2, m_Settings.Tolerance))
                    {
                        break;
                    }
                }
                t = PPC.Parameter(i);

                // curve1 is kept from its first parameter up to the foot point.
                if (Math.Abs(curve1.FirstParameter() - t) > m_Settings.Tolerance)
                {
                    UnusedPart1 = new GeomAdaptor.GeomAdaptor_Curve(curve1.Curve(), curve1.FirstParameter(), t);
                }
                else
                {
                    UnusedPart1 = null;
                }

                PPC.Dispose();

                PPC = new GeomAPI.GeomAPI_ProjectPointOnCurve(FirstPointOfArc, curve2.Curve(),
                    curve2.FirstParameter(), curve2.LastParameter());
                offsetRefPoint = PPC.NearestPoint();
                gp.gp_Vec v2 = new gp.gp_Vec(FirstPointOfArc, offsetRefPoint);
                angle2 = xDir.AngleWithRef(v2, vecZ);

                // gp_Vec.Angle is unsigned, so the arc spans between 0 and π; two perpendicular
                // lines give π/2, a quarter circle.
                totalAngle = v2.Angle(v1);

                for (i = 1; i <= PPC.NbPoints(); i++)
                {
                    if (PPC.Point(i).IsEqual(offsetRefPoint, m_Settings.Tolerance))
                    {
                        break;
                    }
                }

                dt = PPC.Parameter(i);

                PPC.Dispose();

                // curve2 is kept from its foot point up to its last parameter.
                if (Math.Abs(curve2.LastParameter() - dt) > m_Settings.Tolerance)
                {
                    UnusedPart2 = new GeomAdaptor.GeomAdaptor_Curve(curve2.Curve(), dt, curve2.LastParameter());
                }
                else
                {
                    UnusedPart2 = null;
                }

                circ = new Geom.Geom_Circle(
                    new gp.gp_Circ(new gp.gp_Ax2(FirstPointOfArc, m_Settings.Plane.Axis().Direction()),
                        m_RoundingRadius));

                // With a positive sign the arc starts at the curve2 foot angle and is then
                // reversed; otherwise it starts at the curve1 foot angle.
                if (sign > 0)
                {
                    arc = new GeomAdaptor.GeomAdaptor_Curve(circ, angle2, angle2 + totalAngle);
                    arc = m_ToolColl.ChangeDirection(arc);
                }
                else
                {
                    arc = new GeomAdaptor.GeomAdaptor_Curve(circ, angle1, angle1 + totalAngle);
                }

                roundedContour.Add(UnusedPart1);
                roundedContour.Add(arc);
                roundedContour.Add(UnusedPart2);
            }
            if (roundedContour.Count == 0)
            {
                m_Error = Tools.RoundCorners.RoundingError.RoundingFailed;
            }
            return roundedContour;
        }

        public enum RoundingError
        {
            NoError = 0,
            RadiusEqualsOrLessZero = 1,
            RoundingFailed = 2,
        }
    }
}
