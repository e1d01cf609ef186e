namespace ShapeExtend {

/// <summary>
/// Status codes with explicit values: OK is 0, DONE1 to DONE8 are 1 to 8, DONE is 9, FAIL1 to FAIL8
/// are 10 to 17 and FAIL is 18, so FAIL3 is 12.
/// </summary>
public enum ShapeExtend_Status {
  ShapeExtend_OK = 0,
  ShapeExtend_DONE1 = 1,
  ShapeExtend_DONE2 = 2,
  ShapeExtend_DONE3 = 3,
  ShapeExtend_DONE4 = 4,
  ShapeExtend_DONE5 = 5,
  ShapeExtend_DONE6 = 6,
  ShapeExtend_DONE7 = 7,
  ShapeExtend_DONE8 = 8,
  ShapeExtend_DONE = 9,
  ShapeExtend_FAIL1 = 10,
  ShapeExtend_FAIL2 = 11,
  ShapeExtend_FAIL3 = 12,
  ShapeExtend_FAIL4 = 13,
  ShapeExtend_FAIL5 = 14,
  ShapeExtend_FAIL6 = 15,
  ShapeExtend_FAIL7 = 16,
  ShapeExtend_FAIL8 = 17,
  ShapeExtend_FAIL = 18
}

}
