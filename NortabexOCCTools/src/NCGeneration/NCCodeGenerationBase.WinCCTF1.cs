/*
 * An abstract layer between NCCodeGenerationBase and the Fanuc profile generator that only
 * forwards its three constructor arguments.
 */
namespace Nortabex.OCCTools.NCGeneration
{
    public abstract class NCWorkpieceProfileBase : NCCodeGenerationBase
    {
        public NCWorkpieceProfileBase(string ProgramName, NCCurveList Curves, bool RelativeProgram)
            : base(ProgramName, Curves, RelativeProgram)
        {
        }
    }
}
