using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Rounded wheel edge: a quarter circle of Radius from the periphery up to the side face.
    /// </summary>
    public class EdgeRadius : Edge
    {
        public EdgeRadius(double radius, double bevel, EdgeSide side, Undercut undercut = null)
            : base(EdgeType.Radius, side, bevel, undercut)
        {
            Radius = radius;
        }

        public double Radius { get; }

        protected override double ShapeHeight
        {
            get { return Radius; }
        }

        /// <summary>
        /// Top of the rounding on the side face. The reference is where the rounding meets the
        /// periphery, so the arc centre lies Radius above it.
        /// </summary>
        public Point3D Pnt1(Point3D reference)
        {
            return new Point3D(reference.X - Inward * Radius, reference.Y + Radius, reference.Z);
        }

        public Point3D Pnt2(Point3D reference)
        {
            return Flank(Pnt1(reference), 0);
        }

        public Point3D Pnt3(Point3D reference)
        {
            return Flank(Pnt1(reference), 1);
        }

        public Point3D Pnt4(Point3D reference)
        {
            return Flank(Pnt1(reference), 2);
        }

        public Point3D Pnt5(Point3D reference)
        {
            return Flank(Pnt1(reference), 3);
        }
    }
}
