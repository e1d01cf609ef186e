/*
 * Finds where two curves touch and records each contact as a pair of parameters, one on each
 * curve, at the same index of Parameter1 and Parameter2. GetContact resets both lists and first
 * collects end point contacts: an end of either curve lying strictly inside the other curve, and
 * ends that coincide. It then adds tangent points for line and circle pairs and for circle and
 * circle pairs, found from centre distances and projections. Other curve types yield no tangent
 * points. Every distance test, and every margin that keeps interior parameters away from the ends,
 * uses the one Tolerance value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using GeomAPI;
using GeomAbs;
using BRepAdaptor;

namespace Nortabex.OCCTools.Tools
{
    public class Contact
    {
        /// <summary>
        /// Parallel lists that are null before the first GetContact call. Each call replaces them
        /// rather than clearing them, so lists obtained earlier keep their old results.
        /// </summary>
        private List<double> m_Parameter1;
        private List<double> m_Parameter2;
        /// <summary>
        /// Used both as a distance and as a parameter margin. For circles the margin is in radians.
        /// </summary>
        private double m_Tolerance = 1e-8;

        public Contact()
        { }

        public double Tolerance
        {
            get { return m_Tolerance; }
            set { m_Tolerance = value; }
        }
        
        public List<double> Parameter1
        {
            get { return m_Parameter1; }
        }

        public List<double> Parameter2
        {
            get { return m_Parameter2; }
        }

        /// <summary>
        /// Returns true if at least one pair was found. For a circle followed by a line, the curves
        /// are passed to contactLineArc swapped and its outputs swapped back, so Parameter1 always
        /// belongs to Curve1.
        /// </summary>
        public bool GetContact(GeomAdaptor.GeomAdaptor_Curve Curve1, GeomAdaptor.GeomAdaptor_Curve Curve2)
        {
            m_Parameter1 = new List<double>();
            m_Parameter2 = new List<double>();

            contactStartEndPoints(Curve1, Curve2);
            
            double parameterArc1 = 0, parameterArc2 = 0;
            if (Curve1.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle && Curve2.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
            {
                contactLineArc(Curve2, Curve1, out parameterArc2, out parameterArc1);
                if (!double.IsNaN(parameterArc1) && !double.IsNaN(parameterArc2))
                {
                    m_Parameter1.Add(parameterArc1);
                    m_Parameter2.Add(parameterArc2);
                }
            }
            if (Curve2.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
            {
                if(Curve1.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Line)
                {
                    contactLineArc(Curve1, Curve2, out parameterArc1, out parameterArc2);
                    if (!double.IsNaN(parameterArc1) && !double.IsNaN(parameterArc2))
                    {
                        m_Parameter1.Add(parameterArc1);
                        m_Parameter2.Add(parameterArc2);
                    }
                }
                else if (Curve1.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                {
                    contactArcArc(Curve1, Curve2, out parameterArc1, out parameterArc2);
                    if (!double.IsNaN(parameterArc1) && !double.IsNaN(parameterArc2))
                    {
                        m_Parameter1.Add(parameterArc1);
                        m_Parameter2.Add(parameterArc2);
                    }
                }
            }

            return m_Parameter1.Count > 0;
        }
        
        /// <summary>
        /// The interior checks run first and reject parameters within Tolerance of an end. An end
        /// that meets the other curve's end is therefore recorded only by the comparisons below.
        /// </summary>
        private void contactStartEndPoints(GeomAdaptor.GeomAdaptor_Curve curve1, GeomAdaptor.GeomAdaptor_Curve curve2)
        {
            contactStartEndPointsCurve(curve1, curve2);

            gp.gp_Pnt p1 = curve1.Value(curve1.FirstParameter());
            gp.gp_Pnt p2 = curve1.Value(curve1.LastParameter());
            gp.gp_Pnt p3 = curve2.Value(curve2.FirstParameter());
            gp.gp_Pnt p4 = curve2.Value(curve2.LastParameter());

            // Each of the four end combinations is tested separately, so a closed curve whose two
            // ends coincide can add more than one pair.
            if (p1.IsEqual(p3, m_Tolerance))
            {
                m_Parameter1.Add(curve1.FirstParameter());
                m_Parameter2.Add(curve2.FirstParameter());
            }
            if (p1.IsEqual(p4, m_Tolerance))
            {
                m_Parameter1.Add(curve1.FirstParameter());
                m_Parameter2.Add(curve2.LastParameter());
            }
            if (p2.IsEqual(p3, m_Tolerance))
            {
                m_Parameter1.Add(curve1.LastParameter());
                m_Parameter2.Add(curve2.FirstParameter());
            }
            if (p2.IsEqual(p4, m_Tolerance))
            {
                m_Parameter1.Add(curve1.LastParameter());
                m_Parameter2.Add(curve2.LastParameter());
            }
            return;
        }

        /// <summary>
        /// Projects each end of one curve onto the other, in both directions. An end is recorded
        /// only when it lies inside the other curve, paired with the parameter where it lies.
        /// </summary>
        private void contactStartEndPointsCurve(GeomAdaptor.GeomAdaptor_Curve curve1, GeomAdaptor.GeomAdaptor_Curve curve2)
        {
            double parameter2;
            parameter2 = contactCurvePnt(curve2, curve1.Value(curve1.FirstParameter()));
            if (!double.IsNaN(parameter2))
            {
                m_Parameter1.Add(curve1.FirstParameter());
                m_Parameter2.Add(parameter2);
            }

            parameter2 = contactCurvePnt(curve2, curve1.Value(curve1.LastParameter()));
            if (!double.IsNaN(parameter2))
            {
                m_Parameter1.Add(curve1.LastParameter());
                m_Parameter2.Add(parameter2);
            }

            double parameter1;
            parameter1 = contactCurvePnt(curve1, curve2.Value(curve2.FirstParameter()));
            if (!double.IsNaN(parameter1))
            {
                m_Parameter1.Add(parameter1);
                m_Parameter2.Add(curve2.FirstParameter());
            }

            parameter1 = contactCurvePnt(curve1, curve2.Value(curve2.LastParameter()));
            if (!double.IsNaN(parameter1))
            {
                m_Parameter1.Add(parameter1);
                m_Parameter2.Add(curve2.LastParameter());
            }

            return;
        }

        /// <summary>
        /// Returns the parameter where pnt lies on curve. It returns NaN when the point is off the
        /// curve, within Tolerance of either end, or when the curve is neither a line nor a circle.
        /// Example: for a line with range [0, 10], a point at parameter 10 gives NaN, leaving that
        /// case to the end to end comparisons.
        /// </summary>
        private double contactCurvePnt(GeomAdaptor.GeomAdaptor_Curve curve, gp.gp_Pnt pnt)
        {
            bool pntOnCurve = false;
            switch (curve.GetCurveType())
            {
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Line:
                    pntOnCurve = curve.Line().Contains(pnt, m_Tolerance);
                    break;
                case GeomAbs.GeomAbs_CurveType.GeomAbs_Circle:
                    pntOnCurve = curve.Circle().Contains(pnt, m_Tolerance);
                    break;
            }

            if (pntOnCurve)
            {
                // The projection uses the underlying curve without the adaptor's bounds, so the
                // range is checked below.
                GeomAPI_ProjectPointOnCurve projectedPointCurve2 = new GeomAPI_ProjectPointOnCurve(pnt, curve.Curve());
                if (projectedPointCurve2.LowerDistance() < m_Tolerance)
                {
                    double parameter = projectedPointCurve2.LowerDistanceParameter();
                    // Circle parameters come back in [0, 2*pi); whole turns shift them into the arc's range.
                    while (curve.GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle && parameter < curve.FirstParameter()) parameter += 2 * Math.PI;
                    if (parameter > curve.FirstParameter() + m_Tolerance && parameter < curve.LastParameter() - m_Tolerance)
                    {
                        projectedPointCurve2.Dispose();
                        return parameter;
                    }
                }
                projectedPointCurve2.Dispose();
            }

            return double.NaN;
        }

        /// <summary>
        /// A line is tangent to a circle when the circle's centre is one radius away from it, and
        /// the foot of that perpendicular is the tangent point. Example: centre (0,0,0), radius 5
        /// and the line y = 5 give distance 5 and tangent point (0,5,0). The second projection
        /// confirms the foot lies on the circle itself, which a line outside the circle's plane at
        /// the same distance fails. Both parameters must lie strictly inside their ranges.
        /// </summary>
        private bool contactLineArc(GeomAdaptor.GeomAdaptor_Curve line, GeomAdaptor.GeomAdaptor_Curve arc, out double parameterLine,out double parameterArc)
        {
            GeomAPI_ProjectPointOnCurve projectedPoint = new GeomAPI_ProjectPointOnCurve(arc.Circle().Location(), line.Curve());
            if (Math.Abs(arc.Circle().Radius() - projectedPoint.LowerDistance()) < m_Tolerance)
            {
                double tempParameterLine = projectedPoint.LowerDistanceParameter();
                gp.gp_Pnt pnt = projectedPoint.NearestPoint();
               
                if (tempParameterLine > line.FirstParameter() + m_Tolerance && tempParameterLine < line.LastParameter() - m_Tolerance)
                {
                    parameterLine = tempParameterLine;
                    projectedPoint = new GeomAPI_ProjectPointOnCurve(pnt, arc.Curve());
                    if (projectedPoint.LowerDistance() < m_Tolerance)
                    {
                        double tempParameterArc = projectedPoint.LowerDistanceParameter();
                        while (tempParameterArc < arc.FirstParameter()) tempParameterArc += 2 * Math.PI;
                        if (tempParameterArc > arc.FirstParameter() + m_Tolerance && tempParameterArc < arc.LastParameter() - m_Tolerance)
                        {
                            parameterArc = tempParameterArc;
                            projectedPoint.Dispose();
                            return true;
                        }
                    }
                }
            }

            projectedPoint.Dispose();
            // Every failure path ends here and overwrites any line parameter already set, so both
            // outputs are NaN together.
            parameterLine = double.NaN;
            parameterArc = double.NaN;
            return false;
        }

        /// <summary>
        /// Two arcs with distinct centres touch when the centre distance equals the sum of the
        /// radii (outside) or their difference (inside). Example: radii 2 and 3 touch from outside
        /// with centres 5 apart and from inside with centres 1 apart. Rejecting concentric circles
        /// also stops equal radii, whose difference is zero, from matching.
        /// </summary>
        private bool contactArcArc(GeomAdaptor.GeomAdaptor_Curve arc1, GeomAdaptor.GeomAdaptor_Curve arc2, out double parameterArc1, out double parameterArc2)
        {
            double locDistance = arc1.Circle().Location().Distance(arc2.Circle().Location());
            if (locDistance > m_Tolerance)
            {
                if (Math.Abs(locDistance - (arc1.Circle().Radius() + arc2.Circle().Radius())) < m_Tolerance || 
                    Math.Abs(locDistance - (Math.Max(arc1.Circle().Radius(),arc2.Circle().Radius()) - Math.Min(arc1.Circle().Radius(),arc2.Circle().Radius()))) < m_Tolerance)
                {
                    // The tangent point lies on the line of centres, so projecting the smaller
                    // circle's centre onto the larger circle finds it, from outside and inside.
                    bool firstSmaller = arc1.Circle().Radius() < arc2.Circle().Radius();
                    gp.gp_Pnt tangentPoint = new GeomAPI_ProjectPointOnCurve((firstSmaller ? arc1 : arc2).Circle().Location(), (firstSmaller ? arc2 : arc1).Curve()).NearestPoint();
                    GeomAPI_ProjectPointOnCurve projectedPoint = new GeomAPI_ProjectPointOnCurve(tangentPoint, arc1.Curve());
                    // The tangent point is mapped to each arc's parameter, shifted by whole turns,
                    // and must lie strictly inside both arcs.
                    double tempParameterArc = projectedPoint.LowerDistanceParameter();
                    while (tempParameterArc < arc1.FirstParameter()) tempParameterArc += 2 * Math.PI;
                    if (tempParameterArc > arc1.FirstParameter() + m_Tolerance && tempParameterArc < arc1.LastParameter() - m_Tolerance)
                    {
                        parameterArc1 = tempParameterArc;

                        projectedPoint = new GeomAPI_ProjectPointOnCurve(tangentPoint, arc2.Curve());
                        tempParameterArc = projectedPoint.LowerDistanceParameter();
                        while (tempParameterArc < arc2.FirstParameter()) tempParameterArc += 2 * Math.PI;
                        if (tempParameterArc > arc2.FirstParameter() + m_Tolerance && tempParameterArc < arc2.LastParameter() - m_Tolerance)
                        {
                            parameterArc2 = tempParameterArc;

                            projectedPoint.Dispose();

                            return true;
                        }
                    }

                    projectedPoint.Dispose();
                }
            }

            parameterArc1 = double.NaN;
            parameterArc2 = double.NaN;

            return false;           
        }

        
    }
}
