/*
 * Nine printing modes, numbered 0 to 8, running from items by entity to a result count.
 */
namespace IFSelect {

public enum IFSelect_PrintCount {
  IFSelect_ItemsByEntity = 0,
  IFSelect_CountByItem = 1,
  IFSelect_ShortByItem = 2,
  IFSelect_ListByItem = 3,
  IFSelect_EntitiesByItem = 4,
  IFSelect_CountSummary = 5,
  IFSelect_GeneralInfo = 6,
  IFSelect_Mapping = 7,
  IFSelect_ResultCount = 8
}

}
