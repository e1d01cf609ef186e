/*
 * Three real-value kinds with fixed integer codes 0 to 2.
 */
namespace TDataStd {

public enum TDataStd_RealEnum {
  TDataStd_SCALAR = 0,
  TDataStd_LENGTH = 1,
  TDataStd_ANGULAR = 2
}

}
