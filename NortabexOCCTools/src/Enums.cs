/*
 * Contour kinds, with Outer and NonCircular aliasing Closed and Profile aliasing Open, plus
 * directions.
 */
namespace Nortabex.OCCTools
{
    public enum TypeOfContour { Closed, Open, Undefined, Outer = Closed, NonCircular = Closed, Profile = Open }
    public enum Direction { CW, CCW, NoDirection }
}
