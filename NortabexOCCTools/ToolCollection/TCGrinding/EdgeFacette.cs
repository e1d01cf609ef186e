using Nortabex.ToolCollection.TCMath;

namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Chamfered wheel edge: a straight facette FacetteLength along the periphery and
    /// FacetteDeep up the side face. With either of them 0 there is no facette.
    /// </summary>
    public class EdgeFacette : Edge
    {
        public EdgeFacette(double facetteLength, double facetteDeep, double bevel, EdgeSide side, Undercut undercut = null)
            : base(EdgeType.Facette, side, bevel, undercut)
        {
            FacetteLength = facetteLength;
            FacetteDeep = facetteDeep;
        }

        public double FacetteLength { get; }

        public double FacetteDeep { get; }

        private bool HasFacette
        {
            get { return FacetteLength != 0 && FacetteDeep != 0; }
        }

        protected override double ShapeHeight
        {
            get { return HasFacette ? FacetteDeep : 0.0; }
        }

        /// <summary>
        /// Top of the facette on the side face; the reference is where it meets the periphery.
        /// </summary>
        public Point3D Pnt1(Point3D reference)
        {
            if (!HasFacette)
                return new Point3D(reference.X, reference.Y, reference.Z);
            return new Point3D(reference.X - Inward * FacetteLength, reference.Y + FacetteDeep, reference.Z);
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
