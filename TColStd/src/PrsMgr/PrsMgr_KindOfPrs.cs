/*
 * Two kinds, numbered explicitly 0 and 1, so reordering members keeps their values.
 */
namespace PrsMgr {

public enum PrsMgr_KindOfPrs {
  PrsMgr_KOP_2D = 0,
  PrsMgr_KOP_3D = 1
}

}
