namespace Data.VO.Store;

public class RevisionVO : EntityBase
{
}
