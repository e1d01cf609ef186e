/*
 * File kinds numbered 0 to 4: file, directory, link, socket and unknown.
 */
namespace OSD {

public enum OSD_KindFile {
  OSD_FILE = 0,
  OSD_DIRECTORY = 1,
  OSD_LINK = 2,
  OSD_SOCKET = 3,
  OSD_UNKNOWN = 4
}

}
