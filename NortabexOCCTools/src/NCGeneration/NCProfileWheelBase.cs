/*
 * Forwards program name, curves and the relative flag to the code-generation base unchanged.
 */
namespace Nortabex.OCCTools.NCGeneration
{
  public abstract class NCProfileWheelBase : NCCodeGenerationBase
  {
    public NCProfileWheelBase(string ProgramName, NCCurveList Curves, bool RelativeProgram)
      : base(ProgramName, Curves, RelativeProgram)
    {

    }
  }
}
