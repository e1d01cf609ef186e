/*
 * Value struct that pairs a gp_Pnt with a gp_Vec offset.
 */
using gp;

namespace Nortabex.OCCTools.Profiling
{
    struct LowestPoint
    {
        public gp_Pnt Point;
        public gp_Vec TCPOffset;
    }
}
