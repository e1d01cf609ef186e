/*
 * Holds a dresser contour given relative to a tool centre point (TCP). For the start and end of
 * every curve it precomputes the normal, the vector from that point to the TCP, the direction
 * angle and a turning sense. The lists are laid out as pairs 2i and 2i+1 for curve i, so
 * consecutive entries alternate between a curve's own span and the corner to the next curve.
 * GetDresserContactDirection uses that layout to find which spans or corners a workpiece direction
 * can touch. The Translated methods place copies of the contour at another TCP location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using gp;
using gce;
using Geom;
using BRep;
using BRepBuilderAPI;
using TopoDS;
using BRepAdaptor;
using GeomAbs;
using GeomAdaptor;
using GeomAPI;
using Nortabex.ToolCollection.TCMath;
using Nortabex.OCCTools.Collections;
using Nortabex.OCCTools.Tools;

namespace Nortabex.OCCTools.Profiling
{
    /// <summary>
    /// Class for handling necessary information for a dresser geometry.
    /// It calculates some information like vector from TCP to beginning
    /// and end of different geometries.
    /// </summary>
    public class Dresser
    {
        /// <summary>
        /// Sorted as an open contour by InitDresser when it has no gaps, otherwise kept in the
        /// given order.
        /// </summary>
        private List<GeomAdaptor_Curve> m_DresserGeometry;
        private gp_Pnt m_TCP;
        private List<double> m_DirectionAngles;
        /// <summary>
        /// Two entries per curve: index 2i at its start and 2i+1 at its end, each the tangent
        /// turned 90° about +Z.
        /// </summary>
        private List<gp_Vec> m_NormalDirections;
        private List<gp_Vec> m_VectorToTCP;
        /// <summary>
        /// Holds one entry fewer than the normals. Entry k tells whether vector k turns
        /// counterclockwise about +Z to vector k+1. Example: 3 curves give 6 normals and 5 flags,
        /// with the odd flags at the corners between curves.
        /// </summary>
        private List<bool> m_CCW;

        public Dresser(List<GeomAdaptor_Curve> DresserGeometry, gp_Pnt TCP)
        {
            m_DresserGeometry = DresserGeometry;
            m_TCP = TCP;

            InitDresser();
        }

        public List<GeomAdaptor_Curve> DresserGeometry
        {
            get { return m_DresserGeometry; }
            set { m_DresserGeometry = value; }
        }

        /// <summary>
        /// Initializes the dresser and calculates the InnerAngles, Normals and Vectors From TCP
        /// to line start and end points.
        /// </summary>
        private void InitDresser()
        {
            gp_Vec dirZ = new gp_Vec(0, 0, 1);
            gp_Ax1 axis = new gp_Ax1(new gp_Pnt(), new gp_Dir(dirZ));
            GeomAdaptorToolCollection gaTools = new GeomAdaptorToolCollection();
            Trigonometry tCMath = new Trigonometry();

            // sort contour 
            SortContour sortContour = new SortContour(m_DresserGeometry, TypeOfContour.Open);
            if (!sortContour.HasGaps)
            {
                m_DresserGeometry = sortContour.SortedContour;
            }

            gp_Pnt point = new gp_Pnt();
            gp_Vec normalToPoint = new gp_Vec();
            m_NormalDirections = new List<gp_Vec>();
            m_VectorToTCP = new List<gp_Vec>();
            m_DirectionAngles = new List<double>();
            m_CCW = new List<bool>();

            for (int i = 0; i < m_DresserGeometry.Count; i++)
            {
            	m_DresserGeometry[i].D1(m_DresserGeometry[i].FirstParameter(), ref point, ref normalToPoint);
                // Turns the tangent returned by D1 into the normal. For a vector, the axis passing
                // through the origin does not matter.
                normalToPoint.Rotate(axis, 90 * Math.PI / 180);
                // Copied because normalToPoint is reused for the end point below.
                m_NormalDirections.Add(normalToPoint.MakeCopy());
                m_VectorToTCP.Add(new gp_Vec(point, m_TCP));
                m_DirectionAngles.Add(tCMath.GetAngle(normalToPoint.X(), normalToPoint.Y()));

                // Corner flag from the previous curve's end (2i-1) to this curve's start (2i). It
                // is skipped for the first curve, which has no predecessor.
                if (i > 0)
                    m_CCW.Add(m_VectorToTCP[2 * i - 1].AngleWithRef(m_VectorToTCP[2 * i], dirZ) >= 0);

                m_DresserGeometry[i].D1(m_DresserGeometry[i].LastParameter(), ref point, ref normalToPoint);
                normalToPoint.Rotate(axis, 90 * Math.PI / 180);
                m_NormalDirections.Add(normalToPoint.MakeCopy());
                m_VectorToTCP.Add(new gp_Vec(point, m_TCP));
                m_DirectionAngles.Add(tCMath.GetAngle(normalToPoint.X(), normalToPoint.Y()));
                // Span flag of curve i, from its start vector to its end vector.
                m_CCW.Add(m_VectorToTCP[2 * i].AngleWithRef(m_VectorToTCP[2 * i + 1], dirZ) >= 0);
            }            
        }

        /// <summary>
        /// Each curve is rebuilt as an edge over its own parameter range and moved by the
        /// translation that carries the stored TCP onto TCPLocation. It is then read back as a
        /// curve, and the stored geometry is left as it was.
        /// </summary>
        public List<GeomAdaptor_Curve> TranslatedCurves(gp_Pnt TCPLocation)
        {
            List<GeomAdaptor_Curve> list = new List<GeomAdaptor_Curve>();
            TopoDS_Shape shape;
            TopoDS_Shape newShape;
            gp_Trsf gTrsf = new gp_Trsf();
            gTrsf.SetTranslation(m_TCP, TCPLocation);
            
            foreach (GeomAdaptor_Curve curve in m_DresserGeometry)
            {
                shape = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();
                newShape = new BRepBuilderAPI_Transform(shape, gTrsf, true).Shape();
                list.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(newShape)).Curve());
            }

            return list;
        }

        /// <summary>
        /// Applies the same translation as TranslatedCurves but returns the moved edges as shapes.
        /// </summary>
        public List<TopoDS_Shape> TranslatedShapes(gp_Pnt TCPLocation)
        {
            List<TopoDS_Shape> list = new List<TopoDS_Shape>();
            TopoDS_Shape shape;
            gp_Trsf gTrsf = new gp_Trsf();
            gTrsf.SetTranslation(m_TCP, TCPLocation);

            foreach (GeomAdaptor_Curve curve in m_DresserGeometry)
            {
                shape = new BRepBuilderAPI_MakeEdge(curve.Curve(), curve.FirstParameter(), curve.LastParameter()).Shape();
                list.Add(new BRepBuilderAPI_Transform(shape, gTrsf, true).Shape());
            }

            return list;
        }

        /// <summary>
        /// Even i are spans of curve startCurve, and odd i are corners between two curves. A
        /// direction may yield several contact points or none.
        /// </summary>
        public List<DresserContactPoint> GetDresserContactDirection(gp_Vec DirectionOfWpPoint, bool IsCorner)
        {
            List<DresserContactPoint> contactPoints = new List<DresserContactPoint>();
            Trigonometry tCMath = new Trigonometry();
            gpToolCollection gpTools = new gpToolCollection();
            int startCurve = 0;

            for (int i = 0; i < m_NormalDirections.Count - 1; i++)
            {
                if (i % 2 == 0)
                {
                    if (gpTools.isBetweenXY(DirectionOfWpPoint, m_NormalDirections[i], m_NormalDirections[i + 1], m_CCW[i]))
                    {
                        // For a circle, the contact point is the centre moved by the radius along
                        // the direction. Both vectors to the TCP use the untranslated dresser
                        // geometry.
                        GeomAbs_CurveType type = m_DresserGeometry[startCurve].GetCurveType();

                        if (type == GeomAbs_CurveType.GeomAbs_Circle)
                        {
                            gp_Pnt contactPoint = m_DresserGeometry[startCurve].Circle().Location();
                            contactPoint.Translate(DirectionOfWpPoint.Normalized().Multiplied(m_DresserGeometry[startCurve].Circle().Radius()));
                            contactPoints.Add(new DresserContactPoint(m_TCP, new gp_Vec(contactPoint,
                                m_TCP), new gp_Vec(m_DresserGeometry[startCurve].Circle().Location(),
                                m_TCP), m_DresserGeometry[startCurve].Circle().Radius(), i, DresserContactPoint.ContacType.Circle));
                        }
                        else if (DirectionOfWpPoint.Normalized().IsEqual(m_NormalDirections[i].Normalized(), 0.000001, 0.0001))
                        {
                            // A non-circular span counts only when the direction matches its start
                            // normal within the given tolerances, since a line's normal is the
                            // same along its length.
                            contactPoints.Add(new DresserContactPoint(m_TCP, m_VectorToTCP[i].MakeCopy(),
                                m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Line));
                        }
                    }
                }
                else
                {
                    // At a workpiece corner, a dresser corner counts when the direction is under
                    // 90° from the first normal and at most 90° from the second. Otherwise the
                    // direction must lie between the two normals.
                    if (!IsCorner)
                    {
                        if (gpTools.isBetweenXY(DirectionOfWpPoint, m_NormalDirections[i], m_NormalDirections[i + 1], m_CCW[i]))
                        {
                            contactPoints.Add(new DresserContactPoint(m_TCP, m_VectorToTCP[i].MakeCopy(),
                                m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Corner));
                        }
                    }
                    else
                    {
                        if (m_NormalDirections[i].Angle(DirectionOfWpPoint) < Math.PI / 2 
                            && m_NormalDirections[i + 1].Angle(DirectionOfWpPoint) <= Math.PI / 2)
                        {
                            contactPoints.Add(new DresserContactPoint(m_TCP, m_VectorToTCP[i].MakeCopy(),
                                m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Corner));
                        }
                    }
                    // Advanced after each corner so that the next even i refers to the following
                    // curve; for example, i=4 uses curve 2.
                    startCurve++;
                }
            }

            return contactPoints;
        }


    }
}
