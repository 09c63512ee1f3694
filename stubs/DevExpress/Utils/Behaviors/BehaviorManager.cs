// Stand-in for DevExpress (not the vendor's code), written for this project: attaches behaviors to controls and views and keeps them until disposed.

namespace DevExpress.Utils.Behaviors;

using System.ComponentModel;

public class BehaviorManager : Component, ISupportInitialize
{
    private readonly List<Behavior> _behaviors = new();
    private readonly List<(Behavior Behavior, object Target)> _pending = new();
    private bool _initializing;

    public BehaviorManager(IContainer container)
    {
        container.Add(this);
    }

    /// <summary>Attaches a new TBehavior to the target (after EndInit when initializing).</summary>
    public void Attach<TBehavior>(object target) where TBehavior : Behavior, new()
    {
        var behavior = new TBehavior();
        if (_initializing)
            _pending.Add((behavior, target));
        else
            AttachNow(behavior, target);
    }

    public void BeginInit() => _initializing = true;

    public void EndInit()
    {
        _initializing = false;
        foreach (var (behavior, target) in _pending)
            AttachNow(behavior, target);
        _pending.Clear();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            foreach (var behavior in _behaviors)
                behavior.Dispose();
            _behaviors.Clear();
        }
        base.Dispose(disposing);
    }

    private void AttachNow(Behavior behavior, object target)
    {
        behavior.Attach(target);
        _behaviors.Add(behavior);
    }
}
