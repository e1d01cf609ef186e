/*
 * Return statuses numbered 0 to 4: void, done, error, fail and stop.
 */
namespace IFSelect {

public enum IFSelect_ReturnStatus {
  IFSelect_RetVoid = 0,
  IFSelect_RetDone = 1,
  IFSelect_RetError = 2,
  IFSelect_RetFail = 3,
  IFSelect_RetStop = 4
}

}
