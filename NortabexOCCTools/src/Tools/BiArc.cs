/*
 * Builds a biarc, two circular arcs meeting at a middle point, from a start point and tangent to
 * an end point and tangent, with every angle and rotation measured about +Z. The constructor first
 * classifies the end tangents against the chord as a C shape, an S shape or a straight line and
 * picks the joint tangent angle Theta. It then computes both radii, both centres, the middle point
 * and the normals, which the read-only properties expose. Radii are solved in a frame rotated so
 * the start tangent points along +X, and the results are rotated back.
 */
using System;
using Geom;
using GeomConvert;
using gp;

namespace Nortabex.OCCTools.Tools
{
    /// <summary>
    /// All values are computed once in the constructor; the properties only read them.
    /// </summary>
    public class BiArc
    {
        public enum BiarcShapeType { CShape, SShape, Line };

        /// <summary>
        /// +Z gives the sign of every angle and the axis of every rotation in this class.
        /// </summary>
        gp_Vec m_RefVec = new gp_Vec(0, 0, 1);

        private gp_Pnt m_Point1;
        private gp_Vec m_Tangent1;
        private gp_Pnt m_Point2;
        private gp_Vec m_Tangent2;
        private double m_Length;

        private gp_Vec m_Normal;
        private double m_Alpha;
        private double m_Beta;
        /// <summary>
        /// Direction angle of the tangent at the middle point, in the rotated frame where the start
        /// tangent is +X.
        /// </summary>
        private double m_Theta;

        private gp_Pnt m_CenterPoint1;
        private double m_Radius1;
        private gp_Vec m_Normal1;
        private gp_Pnt m_CenterPoint2;
        private double m_Radius2;
        private gp_Vec m_Normal2;
        private gp_Pnt m_MiddlePoint;
        private gp_Vec m_MiddleNormal;

        private BiarcShapeType m_ShapeType;

        public BiArc(gp_Pnt Point1, gp_Vec Tangent1, gp_Pnt Point2, gp_Vec Tangent2)
        {
            m_Point1 = Point1;
            m_Tangent1 = Tangent1;
            m_Point2 = Point2;
            m_Tangent2 = Tangent2;
            calculateVectorsAndAngles();
            calculateRadius();
        }


        public gp_Pnt Point1
        {
            get { return m_Point1; }
        }
        public gp_Pnt Point2
        {
            get { return m_Point2; }
        }
        public gp_Vec Normal1
        {
            get { return m_Normal1; }
        }
        public gp_Pnt CenterPoint1
        {
            get { return m_CenterPoint1; }
        }
        public double Radius1
        {
            get { return m_Radius1; }
        }
        public gp_Vec Normal2
        {
            get { return m_Normal2; }
        }
        public double Radius2
        {
            get { return m_Radius2; }
        }
        public gp_Pnt CenterPoint2
        {
            get { return m_CenterPoint2; }
        }
        public gp_Vec MiddleNormal
        {
            get { return m_MiddleNormal; }
        }
        public gp_Pnt MiddlePoint
        {
            get { return m_MiddlePoint; }
        }
        public BiarcShapeType ShapeType
        {
            get { return m_ShapeType; }
        }

        public double Alpha
        {
            get { return m_Alpha; }
        }
        public double Beta
        {
            get { return m_Beta; }
        }

        private void calculateVectorsAndAngles()
        {
            m_Length = m_Point1.Distance(m_Point2);


            m_Normal = new gp_Vec(m_Point1, m_Point2).Normalized();

            // Alpha is the negated signed angle from the chord to the start tangent; Beta is the
            // negated signed angle from the end tangent to the chord.
            m_Alpha = -m_Normal.AngleWithRef(m_Tangent1, m_RefVec);
            m_Beta = -m_Tangent2.AngleWithRef(m_Normal, m_RefVec);

            double eps = 1e-10;
            // Same-sign angles give a C shape, opposite signs an S shape; a product within 1e-10
            // of zero is an S shape unless both angles are within 1e-10 of zero, which is a straight line.
            if (m_Alpha * m_Beta >= eps)
            {
                m_ShapeType = BiarcShapeType.CShape;
                m_Theta = m_Alpha;
            }
            else if (m_Alpha * m_Beta < -eps || Math.Abs(m_Alpha) >= eps || Math.Abs(m_Beta) >= eps)
            {
                m_ShapeType = BiarcShapeType.SShape;
                // Example: Alpha 0.3 and Beta -0.1 give an S shape with Theta (0.9 + 0.1) / 2 =
                // 0.5; Alpha 0.3 and Beta 0.1 give a C shape with Theta 0.3.
                m_Theta = (3 * m_Alpha - m_Beta) / 2.0;
            }
            else
            {
                m_ShapeType = BiarcShapeType.Line;
                m_Theta = 0.0;
            }
        }

        private void calculateRadius()
        {
            if (ShapeType != BiarcShapeType.Line)
            {
                gp_Vec v = new gp_Vec(0, 1, 0);

                // Gamma is the signed angle from +X to the start tangent; rotating by -gamma turns
                // that tangent onto +X, so the first centre lies along v (+Y) from Point1.
                double gamma = -m_Tangent1.AngleWithRef(new gp_Vec(1, 0, 0), m_RefVec);
                gp_Trsf gammaTransform = new gp_Trsf();
                gammaTransform.SetRotation(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), -gamma);

                // Point2 is moved in place into the rotated frame and moved back below; Point1
                // lies on the rotation axis and does not move.
                m_Point2.Transform(gammaTransform);
                gp_Vec tangent2t = m_Tangent2.Transformed(gammaTransform).Normalized();

                gp_Vec p2p1 = new gp_Vec(m_Point1, m_Point2);
                // d is the joint tangent at angle Theta, dr is d turned +90 degrees, and b and c
                // are the difference vectors used by the radius formula.
                gp_Vec d = new gp_Vec(System.Math.Cos(m_Theta), System.Math.Sin(m_Theta), 0);
                gp_Vec c = d.Subtracted(tangent2t);
                gp_Vec dr = new gp_Vec(-System.Math.Sin(m_Theta), System.Math.Cos(m_Theta), 0);
                gp_Vec b = new gp_Vec(0, 1, 0).Subtracted(dr);

                // The radius is signed: a negative value puts the first centre on the -Y side of
                // the start tangent in the rotated frame.
                m_Radius1 = p2p1.Dot(c) / b.Dot(c);
                m_CenterPoint1 = m_Point1.Translated(v.Multiplied(m_Radius1));
                // The middle point is Point1 + r1·b, which equals Centre1 − r1·dr, so it lies on
                // the first circle where that circle's tangent is d.
                m_MiddlePoint = new gp_Pnt(new gp_Vec(m_Point1.XYZ()).Added(b.Multiplied(m_Radius1)).XYZ());
                gp_Vec middlePointX = new gp_Vec(m_Point2.XYZ()).Subtracted(new gp_Vec(m_MiddlePoint.XYZ()));

                // With x = Point2 − MiddlePoint, requiring |MiddlePoint + r2·dr − Point2| = |r2|
                // gives |x|² = 2·r2·(x·dr), so the second circle touches d at the middle point and
                // passes through Point2.
                m_Radius2 = middlePointX.Dot(middlePointX) / (2 * middlePointX.Dot(dr));
                m_CenterPoint2 = m_MiddlePoint.Translated(dr.Multiplied(m_Radius2));



                // The same transform object is reset to +gamma, which returns every computed point
                // to the caller's frame.
                gammaTransform.SetRotation(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), gamma);
                m_Point1.Transform(gammaTransform);
                m_CenterPoint1.Transform(gammaTransform);
                m_MiddlePoint.Transform(gammaTransform);
                m_Point2.Transform(gammaTransform);
                m_CenterPoint2.Transform(gammaTransform);

                // The end normals are the input tangents turned +90 degrees about +Z.
                m_Normal1 = m_Tangent1.Rotated(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), Math.PI / 2).Normalized();
                m_Normal2 = m_Tangent2.Rotated(new gp_Ax1(m_Point2, new gp_Dir(m_RefVec)), Math.PI / 2).Normalized();
                m_MiddleNormal = dr.Transformed(gammaTransform);
            }
            else
            {
                // For a straight line, the centres collapse onto the endpoints and the middle
                // point is the chord midpoint.
                m_Radius1 = m_Radius2 = 0.0;
                m_CenterPoint1 = m_Point1;
                m_CenterPoint2 = m_Point2;
                m_MiddlePoint = new gp_Pnt((m_Point1.X() + m_Point2.X()) / 2.0,
                    (m_Point1.Y() + m_Point2.Y()) / 2.0, (m_Point1.Z() + m_Point2.Z()) / 2.0);
            }
        }

        /// <summary>
        /// Places the centres from the stored radii along the end tangents turned +90 degrees, puts
        /// the middle point along the chord turned −90 degrees from the first centre, then takes
        /// the normals as unit vectors from the centres to the points.
        /// </summary>
        private void calculateCenterPoints()
        {
            gp_Vec normalVector1 = m_Tangent1.Rotated(new gp_Ax1(m_Point1, new gp_Dir(m_RefVec)), Math.PI / 2.0).Normalized();
            gp_Vec normalVector2 = m_Tangent2.Rotated(new gp_Ax1(m_Point2, new gp_Dir(m_RefVec)), Math.PI / 2.0).Normalized();

            gp_Vec tmp = m_Normal.Rotated(new gp_Ax1(new gp_Pnt(0, 0, 0), new gp_Dir(m_RefVec)), -Math.PI / 2.0).Normalized();

            normalVector1.Subtracted(tmp).Normalized();
            int sign = 1;
            // For an S shape with negative Alpha, the first centre and the middle point move to
            // the opposite side.
            if (m_ShapeType == BiarcShapeType.SShape && m_Alpha < 0) sign = -1;

            m_CenterPoint1 = m_Point1.Translated(normalVector1.Multiplied(sign * m_Radius1));
            m_MiddlePoint = m_CenterPoint1.Translated(tmp.Multiplied(sign * m_Radius1));
            sign = 1;
            if (m_ShapeType == BiarcShapeType.SShape && m_Beta < 0) sign = -1;
            m_CenterPoint2 = m_Point2.Translated(normalVector2.Multiplied(m_Radius2));

            m_Normal1 = new gp_Vec(m_CenterPoint1, m_Point1).Normalized();
            m_MiddleNormal = new gp_Vec(m_CenterPoint1, m_MiddlePoint).Normalized();
            m_Normal2 = new gp_Vec(m_CenterPoint2, m_Point2).Normalized();
        }
    }
}
