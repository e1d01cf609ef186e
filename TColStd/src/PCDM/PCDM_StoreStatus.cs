/*
 * Outcomes of storing a document, with 0 for success and 1 to 6 for distinct failures.
 */
namespace PCDM {

public enum PCDM_StoreStatus {
  PCDM_SS_OK = 0,
  PCDM_SS_DriverFailure = 1,
  PCDM_SS_WriteFailure = 2,
  PCDM_SS_Failure = 3,
  PCDM_SS_Doc_IsNull = 4,
  PCDM_SS_No_Obj = 5,
  PCDM_SS_Info_Section_Error = 6
}

}
