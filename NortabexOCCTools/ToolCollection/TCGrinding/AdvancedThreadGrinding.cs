using System.Collections.Generic;
using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Holds the wheel circles of an AdvancedThreadDistortion with the reference X values they
    /// are to be compared against, to the given number of decimals, for a thread of the given
    /// core diameter and pitch.
    /// </summary>
    public class AdvancedThreadGrinding
    {
        private readonly List<Point2D> m_RotationPoints;
        private readonly List<double> m_WheelRadius;
        private readonly double m_FlankAngle;
        private readonly List<double> m_ReferenceX;
        private readonly int m_Decimals;
        private readonly double m_CoreDiameter;
        private readonly double m_Pitch;

        public AdvancedThreadGrinding(List<Point2D> rotationPoints, List<double> wheelRadius, double flankAngle,
            List<double> referenceX, int decimals, double coreDiameter, double pitch)
        {
            m_RotationPoints = rotationPoints;
            m_WheelRadius = wheelRadius;
            m_FlankAngle = flankAngle;
            m_ReferenceX = referenceX;
            m_Decimals = decimals;
            m_CoreDiameter = coreDiameter;
            m_Pitch = pitch;
        }
    }
}
