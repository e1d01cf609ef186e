/*
 * Names the constraint kinds with explicit, consecutive integer values, running from 0 for
 * TDataXtd_RADIUS to 25 for TDataXtd_OFFSET.
 */
namespace SWIG {

public enum TDataXtd_ConstraintEnum {
  /// <summary>
  /// Each value is written out, so reordering the members does not change their numbers.
  /// </summary>
  TDataXtd_RADIUS = 0,
  TDataXtd_DIAMETER = 1,
  TDataXtd_MINOR_RADIUS = 2,
  TDataXtd_MAJOR_RADIUS = 3,
  TDataXtd_TANGENT = 4,
  TDataXtd_PARALLEL = 5,
  TDataXtd_PERPENDICULAR = 6,
  TDataXtd_CONCENTRIC = 7,
  TDataXtd_COINCIDENT = 8,
  TDataXtd_DISTANCE = 9,
  TDataXtd_ANGLE = 10,
  TDataXtd_EQUAL_RADIUS = 11,
  TDataXtd_SYMMETRY = 12,
  TDataXtd_MIDPOINT = 13,
  TDataXtd_EQUAL_DISTANCE = 14,
  TDataXtd_FIX = 15,
  TDataXtd_RIGID = 16,
  TDataXtd_FROM = 17,
  TDataXtd_AXIS = 18,
  TDataXtd_MATE = 19,
  TDataXtd_ALIGN_FACES = 20,
  TDataXtd_ALIGN_AXES = 21,
  TDataXtd_AXES_ANGLE = 22,
  TDataXtd_FACES_ANGLE = 23,
  TDataXtd_ROUND = 24,
  TDataXtd_OFFSET = 25
}

}
