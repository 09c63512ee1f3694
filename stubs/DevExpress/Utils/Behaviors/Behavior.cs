// Stand-in for DevExpress (not the vendor's code), written for this project: something a BehaviorManager attaches to a control or view.

namespace DevExpress.Utils.Behaviors;

public abstract class Behavior : IDisposable
{
    public object? Target { get; private set; }

    internal void Attach(object target)
    {
        Target = target;
        OnAttach(target);
    }

    public void Dispose()
    {
        if (Target != null)
            OnDetach(Target);
        Target = null;
    }

    protected abstract void OnAttach(object target);

    protected abstract void OnDetach(object target);
}
