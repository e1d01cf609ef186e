using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Thread profile ground by a wheel that is dressed with the given axial profile and tilted
    /// by the helix angle. Profile points: X radial, Y along the thread axis.
    /// </summary>
    public class ThreadDistortion
    {
        private readonly List<Point2D> m_Profile;
        private readonly double m_CoreDiameter;
        private readonly double m_Pitch;
        private readonly double m_WheelDiameter;
        private readonly bool m_InnerGrinding;

        public ThreadDistortion(List<Point2D> profile, double coreDiameter, double pitch, double wheelDiameter, bool innerGrinding)
        {
            m_Profile = profile;
            m_CoreDiameter = coreDiameter;
            m_Pitch = pitch;
            m_WheelDiameter = wheelDiameter;
            m_InnerGrinding = innerGrinding;
        }

        /// <summary>
        /// Section of the tilted wheel in the thread's axial plane, one point per profile point.
        /// </summary>
        public List<Point2D> GetDistoredProfile()
        {
            List<Point2D> result = new List<Point2D>();
            if (m_Profile.Count == 0)
                return result;
            // Helix angle at the core diameter: tan = pitch / (π·d).
            double helix = Math.Atan(m_Pitch / (Math.PI * m_CoreDiameter));
            double tan = Math.Tan(helix);
            double radius = m_WheelDiameter / 2;
            // The full wheel diameter grinds the thread root (lowest X outside, highest inside).
            double axis = m_InnerGrinding ? m_Profile.Max(p => p.X) - radius : m_Profile.Min(p => p.X) + radius;
            // The wheel's middle plane crosses the common normal in the middle of the profile.
            double middle = (m_Profile.Min(p => p.Y) + m_Profile.Max(p => p.Y)) / 2;
            foreach (Point2D p in m_Profile)
            {
                double rho = Math.Abs(axis - p.X);
                double w = p.Y - middle;
                // A wheel circle of radius rho at w along the tilted axis meets the axial plane at
                // distance sqrt(rho² - (w·tan)²) from the wheel axis and w / cos from the middle.
                double reach = Math.Sqrt(Math.Max(0.0, rho * rho - w * tan * w * tan));
                result.Add(new Point2D(m_InnerGrinding ? axis + reach : axis - reach, middle + w / Math.Cos(helix)));
            }
            return result;
        }
    }
}
