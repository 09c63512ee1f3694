using Data;

namespace Business;

/// <summary>Base of the business classes that work on one kind of entity.</summary>
public abstract class BaseBE<T> where T : EntityBase
{
}
