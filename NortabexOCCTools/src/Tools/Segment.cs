/*
 * Holds data: a segment given by two end points, and a crossing that records two segments and
 * their intersection point.
 */
using gp;

namespace Nortabex.OCCTools.Tools
{
    public class Segment
    {
        public gp_Pnt LeftEndPoint { get; set; }
        public gp_Pnt RightEndPoint { get; set; }
    }
    public class IntersectionElement
    {
        public Segment Segment1 { get; set; }
        public Segment Segment2 { get; set; }
        public gp_Pnt IntersectionPoint { get; set; }
    }
}
