namespace Nortabex.ToolCollection.TCGrinding
{
    /// <summary>
    /// Relief groove in the side face above a wheel edge. Height is its extent up the side face
    /// (0 means no undercut), Deep its depth into the wheel and the radius of its rounded end.
    /// </summary>
    public class Undercut
    {
        public Undercut(double height, double deep)
        {
            Height = height;
            Deep = deep;
        }

        public double Height { get; }

        public double Deep { get; }
    }
}
