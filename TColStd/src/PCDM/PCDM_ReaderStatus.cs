/*
 * Outcomes of reading a document, numbered consecutively, with 0 for success and each of 1 to 21
 * naming a distinct non-OK case.
 */
namespace PCDM {

public enum PCDM_ReaderStatus {
  PCDM_RS_OK = 0,
  PCDM_RS_NoDriver = 1,
  PCDM_RS_UnknownFileDriver = 2,
  PCDM_RS_OpenError = 3,
  PCDM_RS_NoVersion = 4,
  PCDM_RS_NoSchema = 5,
  PCDM_RS_NoDocument = 6,
  PCDM_RS_ExtensionFailure = 7,
  PCDM_RS_WrongStreamMode = 8,
  PCDM_RS_FormatFailure = 9,
  PCDM_RS_TypeFailure = 10,
  PCDM_RS_TypeNotFoundInSchema = 11,
  PCDM_RS_UnrecognizedFileFormat = 12,
  PCDM_RS_MakeFailure = 13,
  PCDM_RS_PermissionDenied = 14,
  PCDM_RS_DriverFailure = 15,
  /// <summary>
  /// Two statuses mark a document already retrieved, and 16 is the one used when it has also been
  /// modified.
  /// </summary>
  PCDM_RS_AlreadyRetrievedAndModified = 16,
  PCDM_RS_AlreadyRetrieved = 17,
  PCDM_RS_UnknownDocument = 18,
  PCDM_RS_WrongResource = 19,
  PCDM_RS_ReaderException = 20,
  PCDM_RS_NoModel = 21
}

}
