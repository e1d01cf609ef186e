using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Profile of one wheel edge in the outline frame of the wheel: X along the width, Y from the
    /// periphery (Y = 0) up the side face towards the axis. The profile runs up from the
    /// reference point: the edge's own shape (corner, radius or facette), a flank of height Bevel,
    /// then the undercut, after which the plain side face goes on.
    /// </summary>
    public abstract class Edge
    {
        public enum EdgeSide
        {
            Left,
            Right
        }

        public enum EdgeType
        {
            Corner,
            Radius,
            Facette
        }

        private readonly EdgeSide m_Side;

        protected Edge(EdgeType type, EdgeSide side, double bevel, Undercut undercut)
        {
            Type = type;
            m_Side = side;
            Bevel = bevel;
            Undercut = undercut ?? new Undercut(0, 0);
        }

        public EdgeType Type { get; }

        /// <summary>
        /// Height of the flank above the edge's own shape; 0 means no flank.
        /// </summary>
        public double Bevel { get; }

        public Undercut Undercut { get; }

        /// <summary>
        /// Total height of the edge profile above the periphery, where it meets the side face.
        /// </summary>
        public double Height
        {
            get { return ShapeHeight + Bevel + Undercut.Height; }
        }

        /// <summary>
        /// Height of the corner, radius or facette itself.
        /// </summary>
        protected abstract double ShapeHeight { get; }

        /// <summary>
        /// +1 when the wheel body lies towards +X from this edge (left edge), else -1.
        /// </summary>
        protected double Inward
        {
            get { return m_Side == EdgeSide.Left ? 1.0 : -1.0; }
        }

        /// <summary>
        /// The four points above the shape's top p: flank top, step into the undercut, start of
        /// the undercut's rounding (Deep below its end, so a quarter arc of radius Deep joins
        /// them), end of the undercut back on the side face. Without undercut they collapse.
        /// </summary>
        protected Point3D Flank(Point3D p, int index)
        {
            double top = p.Y + Bevel;
            double deep = Undercut.Deep * Inward;
            switch (index)
            {
                case 0:
                    return new Point3D(p.X, top, p.Z);
                case 1:
                    return new Point3D(p.X + deep, top, p.Z);
                case 2:
                    return new Point3D(p.X + deep, top + Undercut.Height - Undercut.Deep, p.Z);
                default:
                    return new Point3D(p.X, top + Undercut.Height, p.Z);
            }
        }
    }
}
