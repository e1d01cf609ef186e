/*
 * Pairs a point with its change type and profile type as public fields.
 */
using gp;
using System;

namespace Nortabex.OCCTools.Profiling
{
    public class SpecialPathPoint
    {
        public gp_Pnt Point;
        public TypeOfChangingPoint Type;
        public TypeOfProfile TypeOfProfile;
        
    }
}
