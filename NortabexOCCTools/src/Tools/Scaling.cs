using System;
using System.Collections.Generic;
using GeomAbs;
using TopoDS;
using gp;
using Geom;
using BRepAdaptor;
using BRepBuilderAPI;
using GeomAdaptor;
using Adaptor3d;
using Nortabex.OCCTools.Collections;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// Class to scale curves.
    /// </summary>
    public class Scaling
    {
        /// <summary>
        /// Original curves.
        /// </summary>
        private List<GeomAdaptor_Curve> m_OriginalCurves;
        /// <summary>
        /// Scaled curves.
        /// </summary>
        private List<GeomAdaptor_Curve> m_ScaledCurves;
        /// <summary>
        /// Scaled shapes.
        /// </summary>
        private List<TopoDS_Shape> m_ScaledShapes;
        /// <summary>
        /// Factor to scale with.
        /// </summary>
        private double m_ScaleFactor;
        /// <summary>
        /// Error code.
        /// </summary>
        private ScalingError m_Error;
        /// <summary>
        /// Enumeration for the error code.
        /// </summary>
        public enum ScalingError { NoError = 0, UnsupportedShapes = 1 }

        private Settings m_Settings = new Settings();
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="OriginalCurves">The original curves.</param>
        /// <param name="ScaleFactor">The factor to multiplay with.</param>
        public Scaling(List<GeomAdaptor_Curve> OriginalCurves, double ScaleFactor)
        {
            m_OriginalCurves = OriginalCurves;
            m_ScaleFactor = ScaleFactor;
            scale();
        }
        /// <summary>
        /// The constructor.
        /// </summary>
        /// <param name="OriginalShapes">The original shapes.</param>
        /// <param name="ScaleFactor">The factor to multiplay with.</param>
        public Scaling(List<TopoDS_Shape> OriginalShapes, double ScaleFactor)
        {
            Converter cv = new Converter();
            m_OriginalCurves = cv.ShapesToGeomAdaptorCurves(OriginalShapes);
            m_ScaleFactor = ScaleFactor;
            scale();
        }
        /// <summary>
        /// The scaled curves.
        /// </summary>
        public List<GeomAdaptor_Curve> ScaledCurves
        { get { return m_ScaledCurves; } }
        /// <summary>
        /// The scaled shapes.
        /// </summary>
        public List<TopoDS_Shape> ScaledShapes
        { get { return m_ScaledShapes; } }
        /// <summary>
        /// The error code.
        /// </summary>
        public ScalingError Error
        { get { return m_Error; } }

        /// <summary>
        /// Main method to enlarge or diminish the curves.
        /// </summary>
        private void scale()
        {
            // Each call starts from an empty result, so the error code and the lists describe only
            // the latest run over m_OriginalCurves.
            m_Error = ScalingError.NoError;
            m_ScaledCurves = new List<GeomAdaptor_Curve>();
            m_ScaledShapes = new List<TopoDS_Shape>();
            // One shape variable is reused; every case assigns it through ref before it is added,
            // so each added entry is the edge just built.
            TopoDS_Shape shape = new TopoDS_Shape();
            // ScaledCurves and ScaledShapes grow together, but only for supported curves, so their
            // indices match m_OriginalCurves only when Error is NoError.
            foreach (GeomAdaptor_Curve curve in m_OriginalCurves)
            {
                switch (curve.GetCurveType())
                {
                    case GeomAbs_CurveType.GeomAbs_Line:
                        {
                            m_ScaledCurves.Add(scaleLine(curve, ref shape));
                            m_ScaledShapes.Add(shape);
                            break;
                        }
                    case GeomAbs_CurveType.GeomAbs_Circle:
                        {
                            m_ScaledCurves.Add(scaleCircle(curve, ref shape));
                            m_ScaledShapes.Add(shape);
                            break;
                        }
                    case GeomAbs_CurveType.GeomAbs_Ellipse:
                        {
                            m_ScaledCurves.Add(scaleEllipse(curve, ref shape));
                            m_ScaledShapes.Add(shape);
                            break;
                        }
                    case GeomAbs_CurveType.GeomAbs_BSplineCurve:
                        {
                            m_ScaledCurves.Add(scaleBSpline(curve, ref shape));
                            m_ScaledShapes.Add(shape);
                            break;
                        }
                    // An unsupported curve is skipped rather than stopping the loop; the remaining
                    // curves are still scaled and only the flag records the gap.
                    default:
                        m_Error = ScalingError.UnsupportedShapes;
                        break;
                }
            }
        }
        /// <summary>
        /// Scales a line.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="scaledShape">The scaled shape.</param>
        /// <returns>Scaled line.</returns>
        private GeomAdaptor_Curve scaleLine(GeomAdaptor_Curve curve, ref TopoDS_Shape scaledShape)
        {
            // Only the end points are scaled, so the result is a straight edge between them, which
            // fits because the case is only reached for lines.
            gp_Pnt p1 = curve.Value(curve.FirstParameter());
            gp_Pnt p2 = curve.Value(curve.LastParameter());

            // Scaling is about the origin: each coordinate is multiplied, so (2, 3, 0) with factor
            // 1.5 becomes (3, 4.5, 0).
            p1.SetX(p1.X()*m_ScaleFactor);
            p1.SetY(p1.Y()*m_ScaleFactor);
            p1.SetZ(p1.Z()*m_ScaleFactor);
            p2.SetX(p2.X()*m_ScaleFactor);
            p2.SetY(p2.Y()*m_ScaleFactor);
            p2.SetZ(p2.Z()*m_ScaleFactor);

            scaledShape = new BRepBuilderAPI_MakeEdge(p1, p2).Shape();
            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
        }
        /// <summary>
        /// Scales a circle.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="scaledShape">The scaled shape.</param>
        /// <returns>Scaled circle.</returns>
        private GeomAdaptor_Curve scaleCircle(GeomAdaptor_Curve curve, ref TopoDS_Shape scaledShape)
        {
            // The centre is scaled about the origin while the axis directions stay the same, so
            // the arc keeps its orientation and plane.
            gp_Ax2 ax = curve.Circle().Position();
            double r = curve.Circle().Radius();
            gp_Pnt c = ax.Location();
            c.SetX(c.X()*m_ScaleFactor);
            c.SetY(c.Y()*m_ScaleFactor);
            c.SetZ(c.Z()*m_ScaleFactor);
            ax.SetLocation(c);
            // The original first and last parameters are kept below; for a circle they are angles,
            // so scaling the radius alone leaves the sweep unchanged.
            r = r * m_ScaleFactor;

            gp_Circ circ = new gp_Circ(ax, r);
            // A factor of zero or below gives a radius that gp_Circ does not accept, so the factor
            // is expected to be positive.
            scaledShape = new BRepBuilderAPI_MakeEdge(circ, curve.FirstParameter(), curve.LastParameter()).Shape();
            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
        }
        /// <summary>
        /// Scales an ellipse.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="scaledShape">The scaled shape.</param>
        /// <returns>Scaled ellipse.</returns>
        private GeomAdaptor_Curve scaleEllipse(GeomAdaptor_Curve curve, ref TopoDS_Shape scaledShape)
        {
            gp_Ax2 ax = curve.Ellipse().Position();
            double r1 = curve.Ellipse().MajorRadius();
            double r2 = curve.Ellipse().MinorRadius();
            gp_Pnt c = ax.Location();
            c.SetX(c.X()*m_ScaleFactor);
            c.SetY(c.Y()*m_ScaleFactor);
            c.SetZ(c.Z() * m_ScaleFactor);
            ax.SetLocation(c);
            // Both radii take the same factor, which keeps the major/minor ratio and the parameter
            // range valid for the new ellipse.
            r1 = r1 * m_ScaleFactor;
            r2 = r2 * m_ScaleFactor;

            gp_Elips el = new gp_Elips(ax, r1, r2);
            scaledShape = new BRepBuilderAPI_MakeEdge(el, curve.FirstParameter(), curve.LastParameter()).Shape();
            return new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
        }
        /// <summary>
        /// Scales a BSpline curve.
        /// </summary>
        /// <param name="curve">The curve.</param>
        /// <param name="scaledShape">The scaled shape.</param>
        /// <returns>Scaled BSpline.</returns>
        private GeomAdaptor_Curve scaleBSpline(GeomAdaptor_Curve curve, ref TopoDS_Shape scaledShape)
        {
            //  takes the points at the knots of the curve and scales them
            //  then uses an interpolation spline
            List<gp_Pnt> cps = new List<gp_Pnt>();
            // Knot indices in Open CASCADE start at 1 and run to NbKnots inclusive, so the loop
            // samples one point per distinct knot.
            for (int p = 1; p <= curve.BSpline().NbKnots(); p++)
            {
                cps.Add(curve.BSpline().Value(curve.BSpline().Knot(p)));
            }
            // The points are changed in place through the list, which works because each Value
            // call returned a new gp_Pnt.
            foreach (gp_Pnt cp in cps)
            {
                cp.SetX(cp.X() * m_ScaleFactor);
                cp.SetY(cp.Y() * m_ScaleFactor);
                cp.SetZ(cp.Z() * m_ScaleFactor);
            }
            Geom_BSplineCurve gBs;
            // On a closed spline the last knot point repeats the first, so it is left out before
            // the periodic interpolation closes the curve itself.
            if (curve.BSpline().IsClosed())
            {
                GeomToolCollection gtc = new GeomToolCollection();
                gBs = gtc.MakeSpline(cps.GetRange(0, cps.Count-1), curve.BSpline().IsClosed(), true);
            }
            else
            {
                GeomToolCollection gtc = new GeomToolCollection();
                gBs = gtc.MakeSpline(cps, curve.BSpline().IsClosed(), true);
            }
            scaledShape = new BRepBuilderAPI_MakeEdge(gBs).Shape();
            GeomAdaptor_Curve gac = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
            double fp = gBs.FirstParameter();
            double lp = gBs.LastParameter();
            // When the input was trimmed inside its knot range, the new spline would span the
            // whole range; the trimmed ends are searched for here.
            if (!curve.IsClosed())
            {
                if (curve.FirstParameter() != curve.BSpline().Knot(1))
                {
                    // sometimes the first point is not in the spline anymore because of some approximazation
                    // searches for this point and sets the parameter to it
                    gp_Pnt p = curve.Value(curve.FirstParameter());
                    // A line from the origin through the trimmed end point and 2.1 times beyond it
                    // crosses the scaled curve where that end now lies, because scaling about the
                    // origin moves points along such rays.
                    gp_Vec vec = new gp_Vec(p.XYZ());
                    GeomAdaptor_Curve gac2 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(), p.Translated(vec.Multiplied(2.1))).Edge()).Curve();
                    Intersection it = new Intersection(gac, gac2);
                    // The parameter is taken only when there is exactly one crossing; otherwise
                    // the full spline start is kept.
                    if (it.InCurveIntersectionPoints.Count == 1)
                    {
                        fp = it.InCurveParameter1[0];
                    }
                }
                if (curve.LastParameter() != curve.BSpline().Knot(curve.BSpline().NbKnots()))
                {
                    // sometimes the last point is not in the spline anymore because of some approximazation
                    // searches for this point and sets the parameter to it
                    gp_Pnt p = curve.Value(curve.LastParameter());
                    gp_Vec vec = new gp_Vec(p.XYZ());
                    GeomAdaptor_Curve gac2 = new BRepAdaptor_Curve(new BRepBuilderAPI_MakeEdge(new gp_Pnt(), p.Translated(vec.Multiplied(2.1))).Edge()).Curve();
                    Intersection it = new Intersection(gac, gac2);
                    if (it.InCurveIntersectionPoints.Count == 1)
                    {
                        lp = it.InCurveParameter1[0];
                    }
                }
            }
            // The edge is built a second time with the parameters found above; the untrimmed edge
            // was needed only as the intersection target.
            scaledShape = new BRepBuilderAPI_MakeEdge(gBs, fp, lp).Shape();
            gac = new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(scaledShape)).Curve();
            return gac;
        }
    }
}
