/*
 * Two members with explicit values 0 and 1, stable under reordering.
 */
namespace PrsMgr {

public enum PrsMgr_TypeOfPresentation3d {
  PrsMgr_TOP_AllView = 0,
  PrsMgr_TOP_ProjectorDependant = 1
}

}
