namespace Nortabex.ToolCollection.TCMath
{
    /// <summary>
    /// Common base of the plane elements Line and Arc.
    /// </summary>
    public abstract class Geometrie
    {
    }
}
