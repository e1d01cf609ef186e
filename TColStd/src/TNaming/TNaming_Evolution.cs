/*
 * Six evolution kinds numbered 0 to 5 in declaration order.
 */
namespace TNaming {

public enum TNaming_Evolution {
  TNaming_PRIMITIVE = 0,
  TNaming_GENERATED = 1,
  TNaming_MODIFY = 2,
  TNaming_DELETE = 3,
  TNaming_REPLACE = 4,
  TNaming_SELECTED = 5
}

}
