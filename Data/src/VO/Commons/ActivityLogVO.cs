/*
 * Declares an entity with no members of its own beyond what EntityBase gives it.
 */
namespace Data.VO.Commons;

public class ActivityLogVO : EntityBase
{
}
