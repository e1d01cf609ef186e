using System;
using System.Collections.Generic;
using GeomAdaptor;
using Nortabex.OCCTools.Collections;
using BRepAdaptor;
using TopoDS;
using BRepBuilderAPI;
using Nortabex.OCCTools.Tools;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.OCCTools.Dressing
{
    /// <summary>
    /// A Dresser displays a specific grinding wheel. 
    /// Is is possible to get the point, on which the grinding contour touches on the grinding wheel.
    /// </summary>
    public class Dresser
    {
        private List<GeomAdaptor_Curve> m_DresserGeometry;
        private gp.gp_Pnt m_TCP;

        /// <summary>
        /// All four lists run in parallel. Entries 2k and 2k+1 belong to the start and end of
        /// element k of the sorted contour.
        /// </summary>
        List<double> m_DirectionAngles;
        List<gp.gp_Vec> m_NormalDirections;
        List<gp.gp_Vec> m_VectorToTCP;
        /// <summary>
        /// The flag at index j tells whether the TCP vector turns counterclockwise from point j to
        /// point j+1. It is used to choose the direction of the sweep between two normals.
        /// </summary>
        List<bool> m_CCW;

        /// <summary>
        /// Creates a new dresser
        /// </summary>
        /// <param name="DresserGeometry">Dresser contour descirbed as List of GeomAdaptor_Curve (must be connected)</param>
        /// <param name="TCP">TCP-Point</param>
        public Dresser(List<GeomAdaptor_Curve> DresserGeometry, gp.gp_Pnt TCP)
        {
            m_DresserGeometry = DresserGeometry;
            m_TCP = TCP;
            InitDresser();
        }

        /// <summary>
        /// Gets or sets the Dresser-Geometry.
        /// <para>
        /// Type: List of GeomAdaptor_Curve</para>
        /// </summary>
        public List<GeomAdaptor_Curve> DresserGeometry
        {
            get { return m_DresserGeometry; }
            set { m_DresserGeometry = value; }
        }


        // Diese Funktion berechnet die Winkel der Normalen aller Konturelemente, die darauf angepasst sind, dass sie
        // immer vom TCP auf die Kontur wirken.
        private void InitDresser()
        {
            gp.gp_Vec ZAxis = new gp.gp_Vec(0,0,1);
            gp.gp_Ax1 ZAxisAx1 = new gp.gp_Ax1(new gp.gp_Pnt(), new gp.gp_Dir(ZAxis));
            GeomAdaptorToolCollection GATool = new GeomAdaptorToolCollection();
            Nortabex.ToolCollection.TCMath.Trigonometry Calc = new Trigonometry();
            // The sorted contour is used only if it has no gaps. Otherwise the given order is
            // kept, and the adjacent-pair logic assumes that this order is already connected.
            SortContour SGAC = new SortContour(m_DresserGeometry, TypeOfContour.Profile);
            
            // Use the sorted contour if it has no gaps.
            if (SGAC.HasGaps == false) { m_DresserGeometry = SGAC.SortedContour; }

            gp.gp_Pnt Point = new gp.gp_Pnt();
            gp.gp_Vec Vector = new gp.gp_Vec();
            m_NormalDirections = new List<gp.gp_Vec>();
            m_VectorToTCP = new List<gp.gp_Vec>();
            m_DirectionAngles = new List<double>();
            m_CCW = new List<bool>();
            for (int i = 0; i < m_DresserGeometry.Count; i++)
            {
                // Calculate normal direction at start of curve element
                m_DresserGeometry[i].D1(m_DresserGeometry[i].FirstParameter(), ref Point, ref Vector);
                // Rotating the tangent by +90° about Z gives the left-hand normal. This is the
                // opposite sense to the -90° used in the NC generators.
                Vector.Rotate(ZAxisAx1, Math.PI / 2);
                m_NormalDirections.Add(Vector.MakeCopy());
                m_VectorToTCP.Add(new gp.gp_Vec(Point, m_TCP));
                m_DirectionAngles.Add(Calc.GetAngle(Vector.X(), Vector.Y()));
                if (i > 0)
                {
                    // This compares the end of the previous element with the start of this one, so
                    // the corner between them gets its own direction flag.
                    m_CCW.Add(m_VectorToTCP[2 * i - 1].AngleWithRef(m_VectorToTCP[2 * i], ZAxis) >= 0);
                }


                // Calculate normal direction at end of curve element
                m_DresserGeometry[i].D1(m_DresserGeometry[i].LastParameter(), ref Point, ref Vector);
                Vector.Rotate(ZAxisAx1, Math.PI / 2);
                m_NormalDirections.Add(Vector.MakeCopy());
                m_VectorToTCP.Add(new gp.gp_Vec(Point, m_TCP));
                m_DirectionAngles.Add(Calc.GetAngle(Vector.X(), Vector.Y()));

                // The start and end of element i are at 2i and 2i+1.
                m_CCW.Add(m_VectorToTCP[2 * i].AngleWithRef(m_VectorToTCP[2 * i + 1], ZAxis) >= 0);
            }
        }

        /// <summary>
        /// Gives the Dresser contour. The contour is moved, so that the origin is at TCPLocation.
        /// </summary>
        /// <param name="TCPLocation"></param>
        /// <returns></returns>
        public List<GeomAdaptor_Curve> TranslatedCurves(gp.gp_Pnt TCPLocation)
        {
            List<GeomAdaptor_Curve> CurveList = new List<GeomAdaptor_Curve>();
            TopoDS_Shape shape, trshape;

            gp.gp_Trsf m_Trsf = new gp.gp_Trsf();
            // This moves the dresser's own TCP onto TCPLocation. Each call builds a new
            // transformed copy, and the stored geometry is not changed.
            m_Trsf.SetTranslation(m_TCP, TCPLocation);

            foreach (GeomAdaptor_Curve C in m_DresserGeometry)
            {
                // Create Shape from geom adaptor curve
                shape = new BRepBuilderAPI_MakeEdge(C.Curve(), C.FirstParameter(), C.LastParameter()).Shape();
                // The true flag asks the transform to copy the geometry, so the new edges do not
                // share geometry with the stored curves.
                trshape = new BRepBuilderAPI_Transform(shape, m_Trsf, true).Shape();
                CurveList.Add(new BRepAdaptor_Curve(TopoDS.TopoDS.ToEdge(trshape)).Curve());
            }
            return CurveList;
        }

        /// <summary>
        /// Gives the Dresser contour as List of TopoDS_Shape
        /// </summary>
        /// <returns></returns>
        public List<TopoDS_Shape> TranslatedShapes(gp.gp_Pnt TCPLocation)
        {
            List<TopoDS_Shape> CurveList = new List<TopoDS_Shape>();
            TopoDS_Shape shape;

            gp.gp_Trsf m_Trsf = new gp.gp_Trsf();
            m_Trsf.SetTranslation(m_TCP, TCPLocation);

            foreach (GeomAdaptor_Curve C in m_DresserGeometry)
            {
                // Create Shape from geom adaptor curve
                shape = new BRepBuilderAPI_MakeEdge(C.Curve(), C.FirstParameter(), C.LastParameter()).Shape();
                CurveList.Add(new BRepBuilderAPI_Transform(shape, m_Trsf, true).Shape());
            }
            return CurveList;
        }

        /// <summary>
        /// With this function you can calculate the contact point coordinates on the dresser.
        /// </summary>
        /// <param name="DirectionOfWpPoint">This is the grinding contour normal direction on the specific dress point.</param>
        /// <param name="IsCorner">Indcates if the wp point is a corner or on a curve.</param>
        /// <returns></returns>
        public List<DresserContactPoint> GetDresserContactDirection(gp.gp_Vec DirectionOfWpPoint, bool IsCorner)
        {
            List<DresserContactPoint> list = new List<DresserContactPoint>();
            Trigonometry My_Calc = new Trigonometry();
            gpToolCollection GPTool = new gpToolCollection();
            int VektorCount = 0;
            // Even i spans the start and end normals of element VektorCount. Odd i spans the
            // corner from the end of one element to the start of the next.
            for (int i = 0; i < m_NormalDirections.Count - 1; i++)
            {
                if (i % 2 == 0)
                {
                    if (
                    GPTool.isBetweenXY(DirectionOfWpPoint, m_NormalDirections[i], m_NormalDirections[i + 1], m_CCW[i]))
                    {
                        // Contact segment is a circle arc
                        if (m_DresserGeometry[VektorCount].GetCurveType() == GeomAbs.GeomAbs_CurveType.GeomAbs_Circle)
                        {
                            gp.gp_Pnt CirclePnt = m_DresserGeometry[VektorCount].Circle().Location();
                            // The contact point on an arc is its center moved by the radius along
                            // the wheel-part normal.
                            CirclePnt.Translate(DirectionOfWpPoint.Normalized().Multiplied(m_DresserGeometry[VektorCount].Circle().Radius()));
                            list.Add(new DresserContactPoint(m_TCP, new gp.gp_Vec(CirclePnt, m_TCP),
                                                             new gp.gp_Vec(m_DresserGeometry[VektorCount].Circle().Location(), m_TCP),
                                                             m_DresserGeometry[VektorCount].Circle().Radius(), i, DresserContactPoint.ContacType.Circle));
                        }
                        // Contact segment is a linear vector
                        else
                        {
                            // A line is only hit when the normal matches it within tolerance.
                            // Otherwise, being inside the span adds nothing.
                            if (DirectionOfWpPoint.Normalized().IsEqual(m_NormalDirections[i].Normalized(), 0.000001, 0.0001))
                            list.Add(new DresserContactPoint(m_TCP, m_VectorToTCP[i].MakeCopy(),
                                                             m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Line));
                        }
                    }
                }
                else
                {
                    // A corner matches by lying inside the span for a smooth contour point. For a
                    // corner contour point, it matches when both neighbouring normals are within
                    // 90° of it.
                    if (!IsCorner &&
                        GPTool.isBetweenXY(DirectionOfWpPoint, m_NormalDirections[i], m_NormalDirections[i + 1], m_CCW[i]))
                    {
                        list.Add(new DresserContactPoint(m_TCP, m_VectorToTCP[i].MakeCopy(),
                                                         m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Corner));
                    }
                    else if (IsCorner &&
                        m_NormalDirections[i].Angle(DirectionOfWpPoint) < Math.PI / 2 &&
                        m_NormalDirections[i + 1].Angle(DirectionOfWpPoint) <= Math.PI / 2)
                    {
                        list.Add(new DresserContactPoint(m_TCP, m_VectorToTCP[i].MakeCopy(),
                                                         m_VectorToTCP[i].MakeCopy(), 0, i, DresserContactPoint.ContacType.Corner));
                    }
                    // VektorCount goes up once per element, after its odd (corner) entry. This
                    // keeps it equal to i/2 for the next even entry.
                    VektorCount++;
                }
            }
            return list;
        }


        
        
    }
}
