/*
 * Builds the outline of a grinding wheel from OpenCascade edges and turns it into either a
 * revolved solid or a flat cross-section face. GetGeometrieEdges traces one half-profile in the
 * plane at height z. It runs from P0 on the wheel axis down the left edge shape to the rim at y =
 * 0, along the rim, and up the right edge shape to P1, which is also on the axis. It stores that
 * axis in m_Axis, so Get3DShape and the mirror step depend on it having run first. Get3DShape
 * revolves the closed half-profile about m_Axis, while Get2DFace mirrors it across the axis and
 * fills the outline.
 */
using System;
using System.Collections.Generic;
using gp;
using Nortabex.ToolCollection.TCGrinding;
using BRepBuilderAPI;
using TopoDS;
using BRepPrimAPI;
using Nortabex.ToolCollection.TCMath;
using Geom;

namespace Nortabex.OCCTools.Graphic
{
    /// <summary>
    /// Wraps a GrindingWheel whose Diameter, Width, Angle and left and right Edge descriptions
    /// drive every generated profile.
    /// </summary>
    public class GrphGrindingWheel : GrphBase
    {
        /// <summary>
        /// Wheel data read on each geometry call; the constructors only set it and build no
        /// geometry.
        /// </summary>
        private GrindingWheel m_GrindingWheel;
        /// <summary>
        /// Revolution and mirror axis. GetGeometrieEdges rebuilds it only when Diameter is positive
        /// and then shifts it together with the edges; otherwise it keeps its earlier value.
        /// </summary>
        private gp_Ax1 m_Axis = new gp_Ax1();

        public GrphGrindingWheel(GrindingWheel GrindingWheel)
        {
            m_GrindingWheel = GrindingWheel;
        }

        public GrphGrindingWheel(double Diameter, double Width)
        {
            m_GrindingWheel = new GrindingWheel(Diameter, Width);
        }

        /// <summary>
        /// Angle is later passed straight to Math.Cos, Math.Sin and Math.Tan, so it is taken in
        /// radians.
        /// </summary>
        public GrphGrindingWheel(double Diameter, double Width, double Angle)
        {
            m_GrindingWheel = new GrindingWheel(Diameter, Width, Angle);
        }

        /// <summary>
        /// Returns the profile edges in the plane z. With for2D false the half-profile is closed by
        /// the edge P1 → P0 along the axis. With for2D true that edge is left out and a mirrored
        /// copy of every edge is appended, which gives the full symmetric outline. All edges are
        /// finally translated so that a rim end lands at x = 0. The list is empty when Diameter is
        /// not positive.
        /// </summary>
        public override List<TopoDS_Shape> GetGeometrieEdges(double z, bool for2D)
        {
            // Points closer than this count as one, so no zero-length line is built between an
            // undercut's straight part and its arc.
            double toler = 0.00000001;
            // Reused for every side: P0 and P1 are the axis-end points, P2 is the rim reference
            // point of the current side, P3 to P7 come from the edge's Pnt methods, and P8 keeps
            // the left rim end.
            gp_Pnt P0 = new gp_Pnt();
            gp_Pnt P1 = new gp_Pnt();
            gp_Pnt P2 = new gp_Pnt();
            gp_Pnt P3 = new gp_Pnt();
            gp_Pnt P4 = new gp_Pnt();
            gp_Pnt P5 = new gp_Pnt();
            gp_Pnt P6 = new gp_Pnt();
            gp_Pnt P7 = new gp_Pnt();
            gp_Pnt P8 = new gp_Pnt();
            Geom_Circle circ = default(Geom_Circle);
            // L and R are locals; the tilt branches below may replace one of them with a new
            // EdgeCorner without touching the wheel's own edges.
            Edge L = m_GrindingWheel.GetEdge(Edge.EdgeSide.Left);
            Edge R = m_GrindingWheel.GetEdge(Edge.EdgeSide.Right);
            // x becomes the right rim end and leftX the left rim end, both measured before the
            // final shift.
            double x = 0;
            double leftX = 0.0;
            // Holds half of Diameter, which is the distance from the axis line down to the rim at
            // y = 0; a tilt adds dy to it below.
            double wheelDiameter = m_GrindingWheel.Diameter / 2.0;
            double toolLengthZero = 0.0;
            double edgeOffset = 0.0;

            List<TopoDS_Shape> Lines = new List<TopoDS_Shape>();

            // With a zero or negative Diameter no edges are built, and the mirror step then has
            // nothing to copy.
            if (m_GrindingWheel.Diameter > 0)
            {
                // An untilted wheel has P0 = (0, r) and P1 = (Width, r), with the rim running from
                // x = 0 to x = Width.
                if (m_GrindingWheel.Angle == 0)
                {
                    x = m_GrindingWheel.Width;
                    leftX = 0.0;

                    P0 = new gp_Pnt(0, wheelDiameter, z);
                    P1 = new gp_Pnt(m_GrindingWheel.Width, wheelDiameter, z);
                    toolLengthZero = m_GrindingWheel.Width;
                }
                else
                {
                    // A tilted wheel of the same Width spans Width / cos(Angle) along x; for
                    // example, Width 10 at 0.2 rad gives about 10.203.
                    toolLengthZero = m_GrindingWheel.Width / Math.Cos(m_GrindingWheel.Angle);
                    // Uses the left edge's Height for a negative Angle and the right edge's Height
                    // for a positive one. edgeOffset is Height·tan|Angle|; for example, Height 2
                    // at 0.2 rad gives about 0.405.
                    edgeOffset = m_GrindingWheel.Angle < 0
                        ? L.Height * Math.Tan(Math.Abs(m_GrindingWheel.Angle))
                        : R.Height * Math.Tan(Math.Abs(m_GrindingWheel.Angle));

                    // cos(π/2 − |Angle|) equals sin|Angle|, so dy = edgeOffset·sin|Angle|; with
                    // the numbers above, 0.405·0.199 ≈ 0.081 is added to the axis distance.
                    double dy = edgeOffset * Math.Cos(1.5707963267948966 - Math.Abs(m_GrindingWheel.Angle));
                    wheelDiameter += dy;


                    if (m_GrindingWheel.Angle < 0)
                    {
                        // For a negative tilt the right side is drawn as a new EdgeCorner built
                        // with 0, and the rim runs from leftX = edgeOffset to x = toolLengthZero.
                        R = new EdgeCorner(0, Edge.EdgeSide.Right);
                        x = toolLengthZero;
                        leftX = edgeOffset;

                        // P0 is the axis distance rotated by Angle about the origin, and P1 lies
                        // Width further along the tilted direction (cos Angle, sin Angle).
                        P0 = new gp_Pnt(-wheelDiameter * Math.Sin(m_GrindingWheel.Angle),
                            wheelDiameter * Math.Cos(m_GrindingWheel.Angle),
                            z);
                        P1 = new gp_Pnt(P0.X() + m_GrindingWheel.Width * Math.Cos(m_GrindingWheel.Angle),
                            P0.Y() + m_GrindingWheel.Width * Math.Sin(m_GrindingWheel.Angle), z);
                    }
                    else
                    {
                        // For a positive tilt the left side becomes a new EdgeCorner built with 0,
                        // and the rim runs from 0 to toolLengthZero − edgeOffset.
                        L = new EdgeCorner(0, Edge.EdgeSide.Left);
                        x = toolLengthZero - edgeOffset;
                        leftX = 0.0;

                        // Here P1 is placed first, measured from x = toolLengthZero, and P0 is
                        // found by stepping Width back along the tilted direction.
                        P1 = new gp_Pnt(toolLengthZero - wheelDiameter * Math.Sin(m_GrindingWheel.Angle),
                            wheelDiameter * Math.Cos(m_GrindingWheel.Angle), z);
                        P0 = new gp_Pnt(P1.X() - m_GrindingWheel.Width * Math.Cos(m_GrindingWheel.Angle),
                            P1.Y() - m_GrindingWheel.Width * Math.Sin(m_GrindingWheel.Angle), z);
                    }
                }

                // In every branch P1 − P0 equals Width·(cos Angle, sin Angle), so this axis passes
                // through both P0 and P1; for Angle 0 it is the line y = r.
                m_Axis = new gp_Ax1(P0, new gp_Dir(Math.Cos(m_GrindingWheel.Angle), Math.Sin(m_GrindingWheel.Angle), 0));

                // Left side: each case draws from P0 down to the left rim point and leaves that
                // rim point in P2, where it is picked up as P8 for the rim line.
                switch (L.Type)
                {
                    case Edge.EdgeType.Corner:
                        EdgeCorner edgeCorner = (EdgeCorner)L;
                        // The corner's reference point is the rim point itself, and Pnt1 to Pnt4
                        // derive the other profile points from it.
                        Point3D leftEdgePoint = new Point3D(leftX, 0, z);
                        P2 = toPnt(leftEdgePoint);

                        P3 = toPnt(edgeCorner.Pnt1(leftEdgePoint));
                        P4 = toPnt(edgeCorner.Pnt2(leftEdgePoint));
                        P5 = toPnt(edgeCorner.Pnt3(leftEdgePoint));
                        P6 = toPnt(edgeCorner.Pnt4(leftEdgePoint));

                        // With an undercut the path goes P0 → P6, then along an arc of radius
                        // Undercut.Deep, centred Deep below P6, from P5 to P6, then down through
                        // P4 to P3.
                        if (edgeCorner.Undercut.Height > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P6).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P6.X(), P6.Y() - edgeCorner.Undercut.Deep, z),
                                new gp_Dir(0, 0, 1)), edgeCorner.Undercut.Deep));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P5, P6).Edge());

                            if (!P4.IsEqual(P5, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P5, P4).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P3).Edge());
                        }

                        // When the bevel is drawn here (negative tilt or undercut), the path ends
                        // with P3 → P2, and the break leaves the case early so the straight line
                        // below is skipped. Without an undercut, P0 → P3 is added first so the
                        // bevel joins P0.
                        if (edgeCorner.Bevel > 0)
                        {
                            if (m_GrindingWheel.Angle < 0 || edgeCorner.Undercut.Height > 0)
                            {
                                if (edgeCorner.Undercut.Height == 0)
                                {
                                    Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P3).Edge());
                                }
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P2).Edge());
                                break;
                            }
                        }
                        // Otherwise the side is a single line from P0 straight down to the rim
                        // point.
                        if (edgeCorner.Undercut.Height == 0)
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P2).Edge());
                        break;

                    case Edge.EdgeType.Radius:
                        EdgeRadius edgeRadius = (EdgeRadius)L;
                        // The rim point lies Radius to the right of leftX, where the arc drawn
                        // below from P3 ends.
                        Point3D leftEdgeRadius = new Point3D(leftX + edgeRadius.Radius, 0, z);
                        P2 = toPnt(leftEdgeRadius);

                        P3 = toPnt(edgeRadius.Pnt1(leftEdgeRadius));
                        P4 = toPnt(edgeRadius.Pnt2(leftEdgeRadius));
                        P5 = toPnt(edgeRadius.Pnt3(leftEdgeRadius));
                        P6 = toPnt(edgeRadius.Pnt4(leftEdgeRadius));
                        P7 = toPnt(edgeRadius.Pnt5(leftEdgeRadius));

                        // Branch order matters: an undercut comes first, then a bevel on a
                        // negatively tilted wheel, then a plain radius. Only with Radius 0 does
                        // the line go straight to P2.
                        if (edgeRadius.Undercut.Height > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P7).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P7.X(),
                                P7.Y() - edgeRadius.Undercut.Deep, z), new gp_Dir(0, 0, 1)),
                                edgeRadius.Undercut.Deep));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P6, P7).Edge());

                            if (!P5.IsEqual(P6, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P6, P5).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P5, P4).Edge());

                            if (edgeRadius.Bevel > 0)
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P3).Edge());
                        }
                        else if (m_GrindingWheel.Angle < 0 && edgeRadius.Bevel > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P4).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P3).Edge());
                        }
                        else if (edgeRadius.Radius > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P3).Edge());
                        }
                        else
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P2).Edge());

                        // The arc centre is P3 shifted by Radius along x, and the arc runs from P3
                        // to P2, closing the left side at the rim.
                        if (edgeRadius.Radius > 0)
                        {
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P3.X() + edgeRadius.Radius, P3.Y(), z),
                                new gp_Dir(0, 0, 1)), edgeRadius.Radius));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P3, P2).Edge());
                        }
                        break;

                    case Edge.EdgeType.Facette:
                        EdgeFacette edgeFacette = (EdgeFacette)L;
                        Point3D leftEdgeFacette;

                        // The rim point moves by FacetteLength only when both FacetteDeep and
                        // FacetteLength are non-zero; otherwise it stays at leftX.
                        if (edgeFacette.FacetteDeep != 0 && edgeFacette.FacetteLength != 0)
                        {
                            leftEdgeFacette = new Point3D(leftX + edgeFacette.FacetteLength, 0, z);
                        }
                        else
                        {
                            leftEdgeFacette = new Point3D(leftX, 0, z);
                        }
                        P2 = toPnt(leftEdgeFacette);

                        P3 = toPnt(edgeFacette.Pnt1(leftEdgeFacette));
                        P4 = toPnt(edgeFacette.Pnt2(leftEdgeFacette));
                        P5 = toPnt(edgeFacette.Pnt3(leftEdgeFacette));
                        P6 = toPnt(edgeFacette.Pnt4(leftEdgeFacette));
                        P7 = toPnt(edgeFacette.Pnt5(leftEdgeFacette));

                        // Follows the same undercut path as the radius case, using this facette's
                        // P3 to P7.
                        if (edgeFacette.Undercut.Height > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P7).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P7.X(),
                                P7.Y() - edgeFacette.Undercut.Deep, z), new gp_Dir(0, 0, 1)),
                                edgeFacette.Undercut.Deep));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P6, P7).Edge());

                            if (!P5.IsEqual(P6, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P6, P5).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P5, P4).Edge());

                            if (edgeFacette.Bevel > 0)
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P3).Edge());
                        }
                        else if (m_GrindingWheel.Angle < 0 && edgeFacette.Bevel > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P4).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P3).Edge());
                        }
                        else if (edgeFacette.FacetteDeep > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P3).Edge());
                        }
                        else
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P0, P2).Edge());

                        // The facette line P3 → P2 uses the same condition that moved P2, so a
                        // facette with zero length or depth adds no line here.
                        if ((edgeFacette.FacetteLength != 0) && (edgeFacette.FacetteDeep != 0))
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P2).Edge());
                        }
                        break;
                }
                // Keeps the left rim end, because the right side overwrites P2 and the rim line
                // must start here.
                P8 = P2;

                // Right side: each case draws the rim from P8 to the right rim point, then goes up
                // the edge shape and ends at P1.
                switch (R.Type)
                {
                    case Edge.EdgeType.Corner:
                        EdgeCorner edgeCorner = (EdgeCorner)R;
                        // x is the right rim end set above: Width, toolLengthZero or
                        // toolLengthZero − edgeOffset, depending on the sign of Angle.
                        Point3D rightEdgePoint = new Point3D(x, 0, z);
                        P2 = toPnt(rightEdgePoint);

                        P3 = toPnt(edgeCorner.Pnt1(rightEdgePoint));
                        P4 = toPnt(edgeCorner.Pnt2(rightEdgePoint));
                        P5 = toPnt(edgeCorner.Pnt3(rightEdgePoint));
                        P6 = toPnt(edgeCorner.Pnt4(rightEdgePoint));

                        Lines.Add(new BRepBuilderAPI_MakeEdge(P8, P2).Edge());
                        if (edgeCorner.Bevel > 0)
                        {
                            // The right bevel is drawn for a positive tilt or when there is an
                            // undercut; the left side uses a negative tilt for the same choice.
                            if (m_GrindingWheel.Angle > 0 || edgeCorner.Undercut.Height > 0)
                            {
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P2, P3).Edge());
                            }
                        }
                        // The undercut is walked upward P3 → P4 → P5, around the arc to P6 and on
                        // to P1. Otherwise the side closes from P2 (untilted) or P3 (tilted)
                        // straight to P1.
                        if (edgeCorner.Undercut.Height > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P4).Edge());
                            if (!P4.IsEqual(P5, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P5).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P6.X(), P6.Y() - edgeCorner.Undercut.Deep, z),
                                new gp_Dir(0, 0, 1)), edgeCorner.Undercut.Deep));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P6, P5).Edge());

                            if (!P6.IsEqual(P5, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P6, P1).Edge());
                        }
                        else if (m_GrindingWheel.Angle == 0)
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P2, P1).Edge());
                        else
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P1).Edge());
                        break;

                    case Edge.EdgeType.Radius:
                        EdgeRadius edgeRadius = (EdgeRadius)R;
                        // The rim point sits Radius to the left of x, where the right arc leaves
                        // the rim.
                        Point3D rightEdgeRadius = new Point3D(x - edgeRadius.Radius, 0, z);
                        P2 = toPnt(rightEdgeRadius);

                        P3 = toPnt(edgeRadius.Pnt1(rightEdgeRadius));
                        P4 = toPnt(edgeRadius.Pnt2(rightEdgeRadius));
                        P5 = toPnt(edgeRadius.Pnt3(rightEdgeRadius));
                        P6 = toPnt(edgeRadius.Pnt4(rightEdgeRadius));
                        P7 = toPnt(edgeRadius.Pnt5(rightEdgeRadius));

                        // Skips the rim line when the left side already ends at this point, for
                        // instance when the rim is exactly as long as the left and right radii
                        // together.
                        if (P8.Distance(P2) > 1E-12)
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P8, P2).Edge());
                        if (edgeRadius.Radius > 0)
                        {
                            // The arc centre is Radius above P2, so the arc rises from the rim at
                            // P2 to P3.
                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P2.X(), P2.Y() + edgeRadius.Radius, z),
                                new gp_Dir(0, 0, 1)), edgeRadius.Radius));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P2, P3).Edge());
                        }

                        if (edgeRadius.Bevel > 0)
                        {
                            if (m_GrindingWheel.Angle > 0 || edgeRadius.Undercut.Height > 0)
                            {
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P4).Edge());
                            }
                        }

                        if (edgeRadius.Undercut.Height > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P5).Edge());
                            if (!P5.IsEqual(P6, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P5, P6).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P7.X(), P7.Y() - edgeRadius.Undercut.Deep, z),
                                new gp_Dir(0, 0, 1)), edgeRadius.Undercut.Deep));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P7, P6).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P7, P1).Edge());
                        }
                        else if (m_GrindingWheel.Angle == 0)
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P1).Edge());
                        else
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P1).Edge());
                        break;

                    case Edge.EdgeType.Facette:
                        EdgeFacette edgeFacette = (EdgeFacette)R;
                        // Pnt1 applied to the origin gives the x extent of the facette, so the rim
                        // point is placed that far to the left of x.
                        Point3D rightEdgeFacette = new Point3D(x - edgeFacette.Pnt1(new Point3D()).X, 0, z);
                        P2 = toPnt(rightEdgeFacette);

                        P3 = toPnt(edgeFacette.Pnt1(rightEdgeFacette));
                        P4 = toPnt(edgeFacette.Pnt2(rightEdgeFacette));
                        P5 = toPnt(edgeFacette.Pnt3(rightEdgeFacette));
                        P6 = toPnt(edgeFacette.Pnt4(rightEdgeFacette));
                        P7 = toPnt(edgeFacette.Pnt5(rightEdgeFacette));

                        Lines.Add(new BRepBuilderAPI_MakeEdge(P8, P2).Edge());
                        if ((edgeFacette.FacetteLength != 0) && (edgeFacette.FacetteDeep != 0))
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P2, P3).Edge());
                        }

                        if (edgeFacette.Bevel > 0)
                        {
                            if (m_GrindingWheel.Angle > 0 || edgeFacette.Undercut.Height > 0)
                            {
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P4).Edge());
                            }
                        }

                        if (edgeFacette.Undercut.Height > 0)
                        {
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P5).Edge());
                            if (!P5.IsEqual(P6, toler))
                                Lines.Add(new BRepBuilderAPI_MakeEdge(P5, P6).Edge());

                            circ = new Geom_Circle(new gp_Circ(new gp_Ax2(new gp_Pnt(P7.X(), P7.Y() - edgeFacette.Undercut.Deep, z),
                                new gp_Dir(0, 0, 1)), edgeFacette.Undercut.Deep));
                            Lines.Add(new BRepBuilderAPI_MakeEdge((Geom_Curve)circ, P7, P6).Edge());
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P7, P1).Edge());
                        }
                        else if (m_GrindingWheel.Angle > 0)
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P4, P1).Edge());
                        else
                            Lines.Add(new BRepBuilderAPI_MakeEdge(P3, P1).Edge());
                        break;
                }
                // The closing line on the axis belongs only to the 3D half-profile; the 2D outline
                // is closed by its mirrored half instead.
                if (!for2D)
                    Lines.Add(new BRepBuilderAPI_MakeEdge(P1, P0).Edge());
            }

            // The count is taken before the mirror step appends copies, so both loops below cover
            // only the original edges.
            int LinesCount = Lines.Count;
            gp_Trsf fp = new gp_Trsf();

            // The shift puts a rim end at x = 0. For Angle ≤ 0 that is the left rim end (leftX).
            // For a positive tilt it is the right rim end, since toolLengthZero − edgeOffset
            // equals x there. With Diameter not positive every term is 0 and nothing moves.
            if (m_GrindingWheel.Angle <= 0)
                fp.SetTranslation(new gp_Vec(-leftX, 0, 0));
            else
                fp.SetTranslation(new gp_Vec(-toolLengthZero + edgeOffset, 0, 0));

            // Each edge is replaced by its translated copy, and ToEdge casts the transformed shape
            // back to an edge.
            for (int i = 0; i < LinesCount; i++)
            {
                BRepBuilderAPI_Transform brp = new BRepBuilderAPI_Transform(Lines[i], fp, true);
                brp.Build();
                Lines[i] = TopoDS.TopoDS.ToEdge(brp.Shape());
            }

            // The axis gets the same shift as the edges. Mirroring or revolving about the unshifted
            // axis would misplace the copied half or the solid.
            m_Axis.Transform(fp);

            if (for2D)
            {
                fp = new gp_Trsf();
                // SetMirror with an axis is a half-turn about that line. In the z plane this
                // reflects each edge across the axis and produces the other half of the
                // cross-section.
                fp.SetMirror(m_Axis);
                for (int i = 0; i < LinesCount; i++)
                {
                    BRepBuilderAPI_Transform brp = new BRepBuilderAPI_Transform(Lines[i], fp, true);
                    brp.Build();
                    Lines.Add(TopoDS.TopoDS.ToEdge(brp.Shape()));
                }
            }

            return Lines;
        }

        /// <summary>
        /// Builds the profile at z = 0 including the closing axis edge, revolves its wire a full
        /// turn about the m_Axis set by that call, and turns the resulting shell into a solid.
        /// </summary>
        public override TopoDS_Shape Get3DShape()
        {
            List<TopoDS_Shape> Lines = GetGeometrieEdges(0, false);

            // Edges are added in the order they were generated, which follows the profile from P0
            // around to P1 and back.
            BRepBuilderAPI_MakeWire mwr = new BRepBuilderAPI_MakeWire();
            foreach (TopoDS_Edge edge1 in Lines)
                mwr.Add(edge1);
            TopoDS_Wire w1 = mwr.Wire();
            
            BRepBuilderAPI_MakeFace mkf = new BRepBuilderAPI_MakeFace(w1);
            TopoDS_Face F = mkf.Face();

            // Revolves a full 2π; ToShell below assumes that the revolved shape is a shell.
            TopoDS_Shape Toro = new BRepPrimAPI_MakeRevol(w1, m_Axis, 2 * Math.PI).Shape();
            return new BRepBuilderAPI_MakeSolid(TopoDS.TopoDS.ToShell(Toro)).Solid();
        }

        /// <summary>
        /// Builds the mirrored full outline at z = 0 and fills it as a planar face.
        /// </summary>
        public override TopoDS_Shape Get2DFace()
        {
            List<TopoDS_Shape> Lines = GetGeometrieEdges(0, true);

            BRepBuilderAPI_MakeWire mwr = new BRepBuilderAPI_MakeWire();
            foreach (TopoDS_Edge edge1 in Lines)
                mwr.Add(edge1);
            // If the wire or the face cannot be built, the exception is swallowed and null is
            // returned, so callers must handle a null shape.
            try
            {
                TopoDS_Wire w1 = mwr.Wire();
                BRepBuilderAPI_MakeFace mkf = new BRepBuilderAPI_MakeFace(w1);
                TopoDS_Face F = mkf.Face();
                return (TopoDS_Shape)F;
            }
            catch
            {
                return null;
            }
        }


    }
}
