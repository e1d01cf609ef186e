/*
 * Enums for NC control unit types and the roles of NC curve segments.
 */
namespace Nortabex.OCCTools.NCGeneration
{
    public enum ControlUnitType { General, Heidenhain, Fanuc }
    public enum NCCurveType { Profile, Safety, DiveIn, LiftUp, RadiusCorrection }
}
