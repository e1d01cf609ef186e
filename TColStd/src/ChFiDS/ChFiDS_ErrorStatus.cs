/*
 * Error kinds with fixed values 0 through 4, Ok being 0.
 */
namespace ChFiDS {

public enum ChFiDS_ErrorStatus {
  ChFiDS_Ok = 0,
  ChFiDS_Error = 1,
  ChFiDS_WalkingFailure = 2,
  ChFiDS_StartsolFailure = 3,
  ChFiDS_TwistedSurface = 4
}

}
