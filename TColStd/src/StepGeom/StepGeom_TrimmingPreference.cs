/*
 * Three trimming preferences with explicit values 0, 1 and 2.
 */
namespace StepGeom {

public enum StepGeom_TrimmingPreference {
  StepGeom_tpCartesian = 0,
  StepGeom_tpParameter = 1,
  StepGeom_tpUnspecified = 2
}

}
