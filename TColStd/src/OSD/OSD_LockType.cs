/*
 * Lock levels from no lock at 0, through read and write locks, to exclusive at 3.
 */
namespace OSD {

public enum OSD_LockType {
  OSD_NoLock = 0,
  OSD_ReadLock = 1,
  OSD_WriteLock = 2,
  OSD_ExclusiveLock = 3
}

}
