using System;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Grinding wheel whose axis is tilted against the workpiece axis (Z). Its periphery is a
    /// cylinder, or a cone dressed at the dressing angle. The section of the wheel in the
    /// grinding plane (perpendicular to Z) is an ellipse with the semi-axes WheelAxisA along the
    /// infeed direction X and WheelAxisB along Y. Angles are in radians.
    /// </summary>
    public class NSGrindingWheel
    {
        private readonly double m_Diameter;
        private readonly double m_Angle;
        private readonly double m_DressingAngle;
        private readonly bool m_Cylindrical;

        public NSGrindingWheel(double diameter, double angle, double dressingAngle, bool cylindrical)
        {
            m_Diameter = diameter;
            m_Angle = angle;
            m_DressingAngle = dressingAngle;
            m_Cylindrical = cylindrical;
            WheelAxisA = diameter / 2;
            WheelAxisB = diameter / 2;
        }

        public double WheelAxisA { get; private set; }

        public double WheelAxisB { get; private set; }

        /// <summary>
        /// Cuts the wheel with the grinding plane that lies distance along Z from the contact
        /// point of the wheel's reference face (where the periphery has the full diameter).
        /// </summary>
        public void CalculateGrindingWheelCutAt(double distance)
        {
            double r = m_Diameter / 2;
            double sa = Math.Sin(m_Angle);
            double ca = Math.Cos(m_Angle);
            // Wheel axis u = (-sin a, 0, cos a) through the reference-face centre (origin); the
            // contact point of that face, -r(cos a, 0, sin a), faces the workpiece at -X. A dressing
            // angle equal to the tilt makes the generator at the contact parallel to Z.
            double z = -r * sa + distance;
            bool cone = !m_Cylindrical && m_DressingAngle != 0;
            double tan = Math.Tan(m_DressingAngle);
            // The cone radius r - w·tan(dressing) is 0 at the apex, w = r / tan along u.
            double apex = cone ? r / tan : 0.0;

            // Implicit surface in the plane: cylinder |P|² - (P·u)² - r², cone
            // |Q|²·cos²(dressing) - (Q·u)² with Q = P - apex·u = (x + p, y, qz). With
            // Q·u = -sin a·x + k0 it is a·x² + c·y² + d·x + e (tilt about Y: no x·y or y terms).
            double g = cone ? 1 / (1 + tan * tan) : 1.0;
            double p = apex * sa;
            double qz = z - apex * ca;
            double k0 = -sa * p + ca * qz;
            double a = g - sa * sa;
            double c = g;
            double d = 2 * (g * p + sa * k0);
            double e = g * (p * p + qz * qz) - k0 * k0 - (cone ? 0.0 : r * r);
            // Centred form a·(x - x0)² + c·y² = k with x0 = -d / 2a.
            double k = d * d / (4 * a) - e;
            WheelAxisA = Math.Sqrt(k / a);
            WheelAxisB = Math.Sqrt(k / c);
        }
    }
}
