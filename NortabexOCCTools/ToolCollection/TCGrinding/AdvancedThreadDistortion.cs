using System;
using System.Collections.Generic;
using System.Linq;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Thread profile ground by a wheel dressed with the given axial profile, using the helix
    /// angle at each point's own radius (large-wheel limit). Profile points: X radial (lowest X
    /// on the core diameter), Y along the thread axis. Also gives, per point, the circle that
    /// touches the ground profile along the flank normal (sin f, -cos f).
    /// </summary>
    public class AdvancedThreadDistortion
    {
        private readonly List<Point2D> m_Profile;
        private readonly double m_CoreDiameter;
        private readonly double m_Pitch;
        private readonly double m_FlankAngle;

        /// <summary>
        /// innerGrinding does not change the result of this model (the helix is the same).
        /// </summary>
        public AdvancedThreadDistortion(List<Point2D> profile, double coreDiameter, double pitch, double flankAngle, bool innerGrinding)
        {
            m_Profile = profile;
            m_CoreDiameter = coreDiameter;
            m_Pitch = pitch;
            m_FlankAngle = flankAngle;
            WheelRotationPoints = new List<Point2D>();
            WheelRadius = new List<double>();
        }

        public List<Point2D> WheelRotationPoints { get; private set; }

        public List<double> WheelRadius { get; private set; }

        public List<Point2D> GetDistoredProfile()
        {
            List<Point2D> result = new List<Point2D>();
            WheelRotationPoints = new List<Point2D>();
            WheelRadius = new List<double>();
            if (m_Profile.Count == 0)
                return result;
            double lowest = m_Profile.Min(p => p.X);
            double middle = (m_Profile.Min(p => p.Y) + m_Profile.Max(p => p.Y)) / 2;
            double sin = Math.Sin(m_FlankAngle);
            double cos = Math.Cos(m_FlankAngle);
            foreach (Point2D p in m_Profile)
            {
                double r = m_CoreDiameter / 2 + p.X - lowest;
                // Helix angle at radius r: tan = pitch / (2π·r); the tilted wheel widens axial
                // distances from its middle plane by 1 / cos.
                double helix = Math.Atan(m_Pitch / (2 * Math.PI * r));
                Point2D q = new Point2D(p.X, middle + (p.Y - middle) / Math.Cos(helix));
                // The helix bends with radius r / cos² (helix angle); seen along the flank normal,
                // which has the radial share sin f, the flank bends with r / (cos²·sin f).
                double bend = r / (Math.Cos(helix) * Math.Cos(helix) * sin);
                result.Add(q);
                WheelRadius.Add(bend);
                WheelRotationPoints.Add(new Point2D(q.X - bend * sin, q.Y + bend * cos));
            }
            return result;
        }
    }
}
