/*
 * System kinds numbered 0 to 11, with 0 for unknown and 1 for default.
 */
namespace OSD {

public enum OSD_SysType {
  OSD_Unknown = 0,
  OSD_Default = 1,
  OSD_UnixBSD = 2,
  OSD_UnixSystemV = 3,
  OSD_VMS = 4,
  OSD_OS2 = 5,
  OSD_OSF = 6,
  OSD_MacOs = 7,
  OSD_Taligent = 8,
  OSD_WindowsNT = 9,
  OSD_LinuxREDHAT = 10,
  OSD_Aix = 11
}

}
