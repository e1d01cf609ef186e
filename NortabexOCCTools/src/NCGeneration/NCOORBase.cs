/*
 * Shared base for generators that carry grinding settings: rotation direction, external grinding
 * and wheel diameter come from the constructor, and each subclass supplies the header text for a
 * curve.
 */
using GeomAbs;

namespace Nortabex.OCCTools.NCGeneration
{
  public abstract class NCOORBase : NCCodeGenerationBase
  {
    public bool ConstContactPointFeed { get; set; }

    public bool RotationDirectionCCW { get; set; }

    public bool ExternalGrinding { get; set; }

    public bool BehindCenter { get; set; }

    public double WheelDiameter { get; set; }

    public NCOORBase(string ProgramName, bool RotationDirectionCCW, bool ExternalGrinding, double WheelDiameter, NCCurveList Curves)
      : base(ProgramName, Curves, false)
    {
      this.RotationDirectionCCW = RotationDirectionCCW;
      this.ExternalGrinding = ExternalGrinding;
      this.WheelDiameter = WheelDiameter;
      // Constant contact point feed and behind-center both start off and are turned on through
      // their setters after construction.
      this.ConstContactPointFeed = false;
      this.BehindCenter = false;
    }

    protected abstract string GetHeaderCode(NCCurve curve);
  }
}
