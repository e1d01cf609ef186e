/*
 * Holds plain profiling data: a Section spans two special path points and carries a turning type,
 * and an IntersectionPoint pairs a point with its profile type.
 */
using gp;
using System;

namespace Nortabex.OCCTools.Profiling
{
    public class Section
    {
        public SpecialPathPoint Start { get; set; }
        public SpecialPathPoint End { get; set; }
        public SectionType Type { get; set; }

        public enum SectionType
        {
            UpperRawTurning,
            UpperProfileTurningLeft,
            UpperProfileTurningRight,
        };

        public Section()
        {
            this.Type = SectionType.UpperRawTurning;
        }
    }
    public class IntersectionPoint
    {
        public gp_Pnt Point { get; set; }
        public TypeOfProfile Type { get; set; }

        public IntersectionPoint()
        {
            // A new gp_Pnt is the origin, so a default intersection is a raw point at (0, 0, 0).
            this.Point = new gp_Pnt();
            this.Type = TypeOfProfile.Raw;
        }

        public IntersectionPoint(gp_Pnt point, TypeOfProfile type)
        {
            this.Point = point;
            this.Type = type;
        }
    }

}
