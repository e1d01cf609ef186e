/*
 * Open modes numbered 0 to 2: read-only, write-only and read-write.
 */
namespace OSD {

public enum OSD_OpenMode {
  OSD_ReadOnly = 0,
  OSD_WriteOnly = 1,
  OSD_ReadWrite = 2
}

}
