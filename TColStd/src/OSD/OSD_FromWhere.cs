/*
 * Seek origins numbered 0 to 2: from beginning, from here and from end.
 */
namespace OSD {

public enum OSD_FromWhere {
  OSD_FromBeginning = 0,
  OSD_FromHere = 1,
  OSD_FromEnd = 2
}

}
