using gp;

namespace Nortabex.OCCTools.Profiling
{
    /// <summary>
    /// Marks a point as a local maximum, a local minimum, or a point where the direction changes.
    /// </summary>
    public enum TypeOfChangingPoint { Maximum, Minimum, Changing }
    /// <summary>
    /// Raw is the target shape, Profile is used for point machining, and ToolOffset is Raw moved
    /// along the normal.
    /// </summary>
    public enum TypeOfProfile
    {
        /// <summary>
        /// Profile, were the workpiece should be milled to
        /// </summary>
        Raw,
        /// <summary>
        /// Profil annadeerung, when point machining is needed
        /// </summary>
        Profile,        
        /// <summary>
        /// Raw profile offset in normal direction
        /// </summary>
        ToolOffset
    }


        
}
