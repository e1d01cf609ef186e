/*
 * Builds the outline of a single dresser tip: a circular arc around the origin, optional angled
 * rims, and two 50-unit flanks running down in −Y, all in the plane at height z and turned about
 * the Z axis by the stored angle. The constructor stores the radius and width and converts both
 * angles from degrees to radians. GetGeometrieEdges returns the ordered edges, or null when
 * radius, width and front angle don't fit together. Get2DFace closes those edges into a wire and a
 * face, and Get3DShape returns that same flat face.
 */
using System.Collections.Generic;
using BRepBuilderAPI;
using gp;
using TopoDS;

namespace Nortabex.OCCTools.Graphic
{
    public class GrphSingleDresser : GrphBase
    {
		#region Membervariablen
        private double m_Radius = 0;
        private double m_AngleFront = 0;
        private double m_Angle = 0;
        private double m_Width = 0;
        private gp_Ax1 m_Axis = new gp_Ax1();
		#endregion

		#region Construktor
        public GrphSingleDresser(double Radius, double AngleFront, double Angle, double Width)
        {
            m_Radius = Radius;
            // Angles are kept in radians, for example 90 becomes π/2 ≈ 1.571.
            m_AngleFront = AngleFront / 180 * System.Math.PI;
            m_Angle = Angle / 180 * System.Math.PI;
            m_Width = Width;
        }
		#endregion

		#region Überschriebene Funktion

        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
        {

            List<TopoDS_Shape> resultList = new List<TopoDS_Shape>();
            // Two input sets are accepted: a positive width of at least 2·R with a positive front
            // angle, or a zero front angle with width exactly 2·R. Any other input falls through
            // to return null.
            if ((m_Width > 0 && m_Width >= 2 * m_Radius && m_AngleFront > 0) || (m_AngleFront == 0 && 2 * m_Radius == m_Width))
            {
                double dTolerance = 1.0E-8;

                // Punkte
                gp_Pnt p1 = new gp_Pnt();
                gp_Pnt p2 = new gp_Pnt();
                gp_Pnt p3 = new gp_Pnt();
                gp_Pnt p4 = new gp_Pnt();
                gp_Pnt p5 = new gp_Pnt();

                // Circle
                gp_Circ circ;

                // Flanklänge
                double flankLength = 50;

                // Zentrumsabstand
                double distFromOrigin = (m_AngleFront / 2 > 0) ? m_Radius * System.Math.Tan((System.Math.PI / 2 - m_AngleFront / 2) / 2) : m_Radius;

                // Restbreite mit geränderter Schräge
                double restWidth = m_Width - 2 * distFromOrigin;

                //Flankensteigung
                double tanFlank = System.Math.Abs(System.Math.Tan(System.Math.PI / 2 - m_AngleFront / 2));

                // Z Wert der Flanke
                double zValueFlank = (restWidth) / (2 / tanFlank);

                // Y Wert der Flanke
                double yValueFlank = zValueFlank / tanFlank;

                // The guard lets width equal the radius only when both are zero. The stored front
                // angle is then reset to zero, and that also holds for later calls.
                if (m_Width == m_Radius)
                {
                    // Geometrisch erzwungen ist es unmöglich einen geränderten Absatz zu schleifen
                    // wenn der Radius der gleich der Breite ist.
                    m_AngleFront = 0;
                    distFromOrigin = m_Radius;
                }

                m_Axis = new gp_Ax1(new gp_Pnt(0, m_Radius, 0), new gp_Dir(1, 0, 0));

                // yValueFlank reduces to restWidth/2, so the flanks sit at x = ±Width/2. Example:
                // Width 10, R 2, front angle 90° gives distFromOrigin ≈ 0.828, restWidth ≈ 8.343
                // and zValueFlank ≈ yValueFlank ≈ 4.17, so p1 = (−5, −52.17, z) and p2 = (−5,
                // −2.17, z). p5 keeps the lower flank end for closing.
                p1 = new gp_Pnt(-distFromOrigin - yValueFlank, m_Radius - (zValueFlank + flankLength), z);
                p5 = p1.MakeCopy();
                p2 = new gp_Pnt(-distFromOrigin - yValueFlank, m_Radius - (zValueFlank), z);

                // Linie für Rand
                if (m_AngleFront > 0)
                {
                    resultList.Add(new BRepBuilderAPI_MakeEdge(p1, p2).Edge());
                }
                else
                {
                    // Without a front angle there is no rim edge, and the chain goes on from the
                    // flank end.
                    p2 = p1;
                }

                //Bogen über den Zentrum v1
                if (m_Radius < dTolerance)
                {
                    // For a radius near zero the arc collapses to one line to (−distFromOrigin,
                    // R).
                    p1 = new gp_Pnt(-distFromOrigin, m_Radius, z);
                    resultList.Add(new BRepBuilderAPI_MakeEdge(p2, p1).Edge());
                }
                else
                {
                    //L1
                    p1 = new gp_Pnt(-m_Radius * System.Math.Cos(m_AngleFront / 2), m_Radius * System.Math.Sin(m_AngleFront / 2), z);
                    resultList.Add(new BRepBuilderAPI_MakeEdge(p2, p1).Edge());
                    p2 = p1.MakeCopy();
                    //C2
                    p1 = new gp_Pnt(m_Radius * System.Math.Cos(m_AngleFront / 2), m_Radius * System.Math.Sin(m_AngleFront / 2), z);

                    // Kreis erstellen
                    circ = new gp_Circ(new gp_Ax2(new gp_Pnt(0, 0, z), new gp_Dir(0, 0, 1)), m_Radius);
                    // The arc runs counterclockwise about +Z, from the right point at angle
                    // AngleFront/2 to the left point at π − AngleFront/2, passing over (0, R).
                    resultList.Add(new BRepBuilderAPI_MakeEdge(circ, p1, p2).Edge());
                }

                // Rand
                p2 = new gp_Pnt(distFromOrigin + yValueFlank, m_Radius - (zValueFlank), z);
                if (m_AngleFront > 0)
                {
                    resultList.Add(new BRepBuilderAPI_MakeEdge(p1, p2).Edge());
                }
                else
                {
                    p2 = p1;
                }

                p1 = new gp_Pnt(distFromOrigin + yValueFlank, m_Radius - (zValueFlank + flankLength), z);
                // The right flank runs down to its lower end, mirroring the left flank.
                resultList.Add(new BRepBuilderAPI_MakeEdge(p2, p1).Edge());
                p4 = p1.MakeCopy();

                // With for2D the two lower flank ends are joined, so the edges form the closed
                // loop that Get2DFace needs.
                if (for2D)
                {
                    // Y Achse abschliessen
                    resultList.Add(new BRepBuilderAPI_MakeEdge(p4, p5).Edge());
                }

                // Rotation der Shape
                if (System.Math.Abs(m_Angle) > 0.0001)
                {
                    // The rotation is about the Z axis through the origin. Angles of at most
                    // 0.0001 rad leave the edges unturned.
                    gp_Trsf rot = new gp_Trsf();
                    rot.SetRotation(new gp_Ax1(new gp_Pnt(), new gp_Dir(0, 0, 1)), m_Angle);
                    BRepBuilderAPI_Transform brepRot = new BRepBuilderAPI_Transform(rot);

                    for (int i = 0; i < resultList.Count; i++)
                    {
                        // Each entry is replaced by a rotated copy of its edge.
                        brepRot.Perform((TopoDS_Shape)resultList[i], true);
                        resultList[i] = (TopoDS_Shape)brepRot.Shape();
                    }
                }
                return resultList;
            }
            return null;
        }

        /// <summary>
        /// Liefert das Solid in 3D
        /// </summary>
        public override TopoDS_Shape Get3DShape()
        {
            // No swept solid is built here, so the 3D shape is the flat face at z = 0.
            return Get2DFace();
        }

        /// <summary>
        /// Liefert das FlachSolid
        /// </summary>
        public override TopoDS_Shape Get2DFace()
        {
            // z = 0 and for2D = true, so the list includes the closing edge.
            List<TopoDS_Shape> shapes = GetGeometrieEdges(0, true);
            BRepBuilderAPI_MakeWire tool = new BRepBuilderAPI_MakeWire();

            if (shapes != null)
            {
                foreach (TopoDS_Shape shape in shapes)
                {
                    tool.Add(TopoDS.TopoDS.ToEdge(shape));
                }

                // If the wire or face cannot be built, the exception is swallowed and null is
                // returned.
                try
                {
                    TopoDS_Wire mkWire = tool.Wire();
                    TopoDS_Face mkFace = new BRepBuilderAPI_MakeFace(mkWire).Face();
                    return mkFace;
                }
                catch
                {

                }
            }
            return null;
        }
		#endregion

    }
}
