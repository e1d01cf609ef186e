/*
 * Builds the flat outline of a form dresser tip: two corner radii with a flat between them and an
 * inclined flank on each side, made as a chain of OCCT edges in a plane of constant z.
 * GetGeometrieEdges walks from the lower left end up the left flank, around the left radius,
 * across the flat, around the right radius and down the right flank. Get2DFace joins these edges
 * into a wire and a face, and Get3DShape returns that face unchanged. The constructor stores the
 * angles in radians, and GetGeometrieEdges overwrites m_Width and both angles in some cases, so
 * later calls see those values.
 */
using System;
using System.Collections.Generic;
using Nortabex.OCCTools.Graphic;
using TopoDS;
using gp;
using BRepBuilderAPI;


namespace Nortabex.OCCTools.Graphic
{
    public class GrphFormDresser : GrphBase
    {
        // Definition of a form dresser
        const double ExtendAccross = 50;  // [mm] extended dexters backupface accross in y
        double m_RadiusLeft;
        double m_FlatWidth;
        double m_RadiusRight;
        double m_AngleLeft;
        double m_AngleRight;
        /// <summary>
        /// Rotation in radians about the z axis, applied to the finished edges; the constructor
        /// sets it to zero.
        /// </summary>
        double m_Angle;
        double m_Width;

        public GrphFormDresser(double RadiusLeft, double FlatWidth, double RadiusRight, double AngleLeft, double AngleRight, double Width)
        {
            m_RadiusLeft = RadiusLeft;
            m_FlatWidth = FlatWidth;
            m_RadiusRight = RadiusRight;
            // Flank angles are measured from the y axis: 0 gives a vertical flank, and 45 degrees
            // becomes π/4.
            m_AngleLeft = AngleLeft / 180 * Math.PI;
            m_AngleRight = AngleRight / 180 * Math.PI;
            m_Angle = 0.0;
            m_Width = Width;
        }

        // the most important function with the geometry of the form dresser
        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
        {
            // returns a list of edges of a wire defining the form of the diamond stick is returned. 
            // the endpoint of each edge fits to the start point of the following edge.
            // the contour is defined with the coordinate system of the single point diamond dresser.
            // The center of the tip of the cutting cone is the origine.
            // The y-axis is the axis of symmetry and the z-axis is towards the backside.

            List<TopoDS_Shape> myEdges = new List<TopoDS_Shape>();

            // calculate missing radii and the overall width of the diamond dresser
            if (m_AngleLeft == 0 && m_AngleRight == 0)
            {
                // With both flanks vertical, the width is forced to radii plus flat, which writes
                // the field.
                m_Width = m_RadiusLeft + m_FlatWidth + m_RadiusRight;
            }

            double minWidth = m_RadiusLeft + m_FlatWidth + m_RadiusRight;

            // Returns null when the width is not positive or is narrower than radii plus flat; for
            // example, radii 2 and flat 4 need a width of at least 8.
            if (m_Width > 0 && m_Width >= minWidth)
            {
                if ((m_AngleLeft == 0 && m_AngleRight == 0) || m_Width == minWidth || Math.Max(m_AngleLeft, m_AngleRight) != 0)
                {

                    double eps = 1.0e-8;

                    gp_Pnt PL, vortexCirc, P54, pnt5u, pnt8u;


                    // Pull back is the distance from an arc's tangent points to the sharp corner
                    // where the flat line and the flank line would meet; R=2 at 45° gives
                    // 2·tan(22.5°)≈0.828, and a non-positive angle uses R itself.
                    double leftPullBack = m_AngleLeft > 0 ? m_RadiusLeft * Math.Tan((Math.PI / 2.0 - m_AngleLeft) / 2.0) : m_RadiusLeft;
                    double rightPullBack = m_AngleRight > 0 ? m_RadiusRight * Math.Tan((Math.PI / 2.0 - m_AngleRight) / 2.0) : m_RadiusRight;
                    double rest = m_Width - leftPullBack - m_FlatWidth - rightPullBack;
                    // The flank slope dy/dx is the cotangent of the angle; a zero angle gives a
                    // huge slope, so that flank takes almost none of the rest.
                    double incLeft = Math.Abs(Math.Tan(Math.PI / 2.0 - m_AngleLeft));
                    double incRight = Math.Abs(Math.Tan(Math.PI / 2.0 - m_AngleRight));
                    // Depth at which both flanks together span the remaining width; for width 20,
                    // radii 2, flat 4 and 45°, rest is 14.343, depth 7.172 and each x offset
                    // 7.172, so the flanks end at x=-6 and x=14, 20 apart.
                    double maxPullBackWidth = rest / (1.0 / incLeft + 1.0 / incRight);

                    double xMaxPullBackLeft = maxPullBackWidth / incLeft;
                    double xMaxPullBackRight = maxPullBackWidth / incRight;

                    // Sizes of the dresser wheel (2D-geometry)
                    double heightDW = ExtendAccross;


                    // calculate the pull back if angle is 0.0
                    if (m_Width == m_RadiusLeft + m_FlatWidth + m_RadiusRight)
                    {
                        m_AngleLeft = 0;
                        m_AngleRight = 0;
                        maxPullBackWidth = Math.Max(m_RadiusLeft, m_RadiusRight);
                        leftPullBack = m_RadiusLeft;
                        rightPullBack = m_RadiusRight;
                        xMaxPullBackLeft = 0;
                        xMaxPullBackRight = 0;
                    }

                    double y0 = -(maxPullBackWidth + heightDW);

                    // Left Side /////////////////////////////////////////////


                    // First edge
                    PL = new gp_Pnt(m_RadiusLeft - leftPullBack - xMaxPullBackLeft, y0, z);

                    // copy for backside
                    vortexCirc = PL.MakeCopy();

                    // for the vortex
                    P54 = new gp_Pnt(m_RadiusLeft - leftPullBack - xMaxPullBackLeft, -maxPullBackWidth, z);

                    // add edge
                    if (m_AngleLeft > 0)
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(PL, P54).Edge());
                    else
                        P54 = PL;


                    // next edge
                    if (m_RadiusLeft < eps)
                    {
                        PL = new gp_Pnt(m_RadiusLeft - leftPullBack, 0, z);
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(P54, PL).Edge());
                    }
                    else
                    {
                        // Tangent point of the flank on the left arc, whose centre is (R,-R); R=2
                        // at 45° gives (0.586,-0.586).
                        PL = new gp_Pnt(m_RadiusLeft - m_RadiusLeft * Math.Cos(m_AngleLeft), -m_RadiusLeft * (1 - Math.Sin(m_AngleLeft)), z);
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(P54, PL).Edge());
                        P54 = PL;

                        PL = new gp_Pnt(m_RadiusLeft, 0, z);
                        // Arc on the circle around z through that centre, from the top point (R,0)
                        // to the tangent point.
                        gp_Circ circ1 = new gp_Circ(new gp_Ax2(new gp_Pnt(m_RadiusLeft, -m_RadiusLeft, z), new gp_Dir(0, 0, 1)), m_RadiusLeft);
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(circ1, PL, P54).Edge());
                    }

                    // next edge
                    P54 = new gp_Pnt(m_FlatWidth + m_RadiusLeft, 0, z);
                    // The flat edge is skipped when its ends coincide, for example with a flat
                    // width of 0.
                    if (!PL.IsEqual(P54, eps))
                    {
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(PL, P54).Edge());
                    }

                    // Left Side //////////////////////////////////////////////


                    // Right Side /////////////////////////////////////////////
                    // next edge
                    if (m_RadiusRight > eps)
                    {
                        // The right arc's centre is (flat+R_L,-R_R), so its top meets the end of
                        // the flat; the example tangent point is (7.414,-0.586). Without a radius,
                        // P54 stays at the end of the flat.
                        PL = new gp_Pnt(m_FlatWidth + m_RadiusLeft + m_RadiusRight * Math.Cos(m_AngleRight), -m_RadiusRight + m_RadiusRight * Math.Sin(m_AngleRight), z);
                        gp_Circ circ2 = new gp_Circ(new gp_Ax2(new gp_Pnt(m_FlatWidth + m_RadiusLeft, -m_RadiusRight, z), new gp_Dir(0, 0, 1)), m_RadiusRight);
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(circ2, PL, P54).Edge());

                        P54 = PL;
                    }

                    // next edge
                    PL = new gp_Pnt(m_FlatWidth + m_RadiusLeft + rightPullBack + xMaxPullBackRight, -maxPullBackWidth, z);
                    // Mirrors the left side: with a non-positive angle the flank is dropped and
                    // the end edge starts at P54.
                    if (m_AngleRight > 0)
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(P54, PL).Edge());
                    else
                        PL = P54;

                    // next edge
                    P54 = new gp_Pnt(m_FlatWidth + m_RadiusLeft + rightPullBack + xMaxPullBackRight, y0, z);
                    myEdges.Add(new BRepBuilderAPI_MakeEdge(PL, P54).Edge());

                    // for Back side
                    pnt8u = P54;

                    // Only the 2D contour gets this bottom edge back to the start; otherwise the
                    // chain ends at the lower right point.
                    if (for2D)
                        myEdges.Add(new BRepBuilderAPI_MakeEdge(pnt8u, vortexCirc).Edge());
                    //       Right Side //////////////////////////////////////////////

                    // Rotate
                    if (Math.Abs(m_Angle) > 0.0001)
                    {
                        gp_Trsf tr = new gp_Trsf();
                        tr.SetRotation(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(0, 0, 1)), m_Angle);
                        for (int i = 0; i < myEdges.Count; i++)
                            myEdges[i] = new BRepBuilderAPI_Transform(myEdges[i], tr).Shape();
                    }

                    return myEdges;
                }
            }
            return null;
        }

        public override TopoDS_Shape Get3DShape()
        {
            // The "3D" shape is the same planar face at z=0.
            return Get2DFace();
        }

        public override TopoDS_Shape Get2DFace()
        {
            // Requests the closed variant at z=0.
            List<TopoDS_Shape> myEdges = GetGeometrieEdges(0, true);

            BRepBuilderAPI_MakeWire mkWire = new BRepBuilderAPI_MakeWire();

            if (myEdges != null)
            {
                foreach (TopoDS_Shape shp in myEdges)
                {
                    // Edges are added in chain order; each edge ends where the next one starts.
                    mkWire.Add(TopoDS.TopoDS.ToEdge(shp));
                }

                // Any exception while building the wire or the face is swallowed, and the method
                // returns null.
                try
                {
                    TopoDS_Wire wire = mkWire.Wire();
                    TopoDS_Face face = new BRepBuilderAPI_MakeFace(wire).Face();
                    return face;
                }
                catch { }
            }
            return null;
        }


    }
}
