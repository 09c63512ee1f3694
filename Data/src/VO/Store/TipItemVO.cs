/*
 * An entity type with no members beyond what EntityBase gives.
 */
namespace Data.VO.Store;

public class TipItemVO : EntityBase
{
}
