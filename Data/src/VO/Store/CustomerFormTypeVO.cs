/*
 * Declares an entity type with no members beyond those of EntityBase.
 */
namespace Data.VO.Store;

public class CustomerFormTypeVO : EntityBase
{
}
