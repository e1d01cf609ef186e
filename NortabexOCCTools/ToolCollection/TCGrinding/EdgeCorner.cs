using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Sharp wheel edge: the profile starts at the corner point itself. A corner with bevel 0
    /// and no undercut is a plain corner of size 0.
    /// </summary>
    public class EdgeCorner : Edge
    {
        public EdgeCorner(double bevel, EdgeSide side, Undercut undercut = null)
            : base(EdgeType.Corner, side, bevel, undercut)
        {
        }

        protected override double ShapeHeight
        {
            get { return 0.0; }
        }

        /// <summary>
        /// Top of the flank above the corner point.
        /// </summary>
        public Point3D Pnt1(Point3D corner)
        {
            return Flank(corner, 0);
        }

        public Point3D Pnt2(Point3D corner)
        {
            return Flank(corner, 1);
        }

        public Point3D Pnt3(Point3D corner)
        {
            return Flank(corner, 2);
        }

        public Point3D Pnt4(Point3D corner)
        {
            return Flank(corner, 3);
        }
    }
}
