namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Grinding wheel outline: diameter and width in mm, tilt angle in radians (negative leans
    /// the left side), and the profiles of its left and right edges.
    /// </summary>
    public class GrindingWheel
    {
        private readonly Edge m_Left;
        private readonly Edge m_Right;

        public GrindingWheel(double diameter, double width)
            : this(diameter, width, 0.0)
        {
        }

        /// <summary>
        /// Edges left out are plain corners of size 0.
        /// </summary>
        public GrindingWheel(double diameter, double width, double angle, Edge left = null, Edge right = null)
        {
            Diameter = diameter;
            Width = width;
            Angle = angle;
            m_Left = left ?? new EdgeCorner(0, Edge.EdgeSide.Left);
            m_Right = right ?? new EdgeCorner(0, Edge.EdgeSide.Right);
        }

        public double Diameter { get; }

        public double Width { get; }

        public double Angle { get; }

        public Edge GetEdge(Edge.EdgeSide side)
        {
            return side == Edge.EdgeSide.Left ? m_Left : m_Right;
        }
    }
}
