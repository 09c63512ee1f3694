// Stand-in for DevExpress (not the vendor's code), written for this project: a side menu of groups and items, drawn as a TreeView.
// Clicking an item raises the control's Click first and then the element's Click.
namespace DevExpress.XtraBars.Navigation;

using System.ComponentModel;
using System.Windows.Forms;

public class AccordionControl : Panel, ISupportInitialize
{
    private readonly TreeView _tree = new() { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true, ShowLines = false };
    private bool _loading;

    public AccordionControl()
    {
        OptionsMinimizing = new AccordionControlOptionsMinimizing(this);
        Controls.Add(_tree);
        Elements.Changed += (_, _) => Rebuild();
        _tree.NodeMouseClick += (_, e) =>
        {
            if (e.Node.Tag is not AccordionControlElement element)
                return;
            OnClick(EventArgs.Empty);
            element.PerformClick();
        };
        _tree.AfterExpand += (_, e) => OnExpandChanged(e.Node, true);
        _tree.AfterCollapse += (_, e) => OnExpandChanged(e.Node, false);
    }

    public AccordionControlElementCollection Elements { get; } = new();

    public ExpandElementMode ExpandElementMode { get; set; } = ExpandElementMode.Multiple;

    /// <summary>
    /// ScrollBarMode and ViewType are only stored and never change the tree, unlike DevExpress,
    /// where the HamburgerMenu view draws the control as a hamburger menu.
    /// </summary>
    public ScrollBarMode ScrollBarMode { get; set; }

    public AccordionControlViewType ViewType { get; set; }

    public AccordionControlOptionsMinimizing OptionsMinimizing { get; }

    public void CollapseAll()
    {
        foreach (var element in AllElements(Elements))
            element.Expanded = false;
    }

    public void BeginInit() => _loading = true;

    public void EndInit()
    {
        _loading = false;
        Rebuild();
    }

    private static IEnumerable<AccordionControlElement> AllElements(AccordionControlElementCollection elements) =>
        elements.SelectMany(e => new[] { e }.Concat(AllElements(e.Elements)));

    private void Rebuild()
    {
        if (_loading)
            return;
        _loading = true;
        try
        {
            _tree.BeginUpdate();
            _tree.Nodes.Clear();
            AddNodes(_tree.Nodes, Elements);
            _tree.EndUpdate();
        }
        finally
        {
            _loading = false;
        }
    }

    private static void AddNodes(TreeNodeCollection nodes, AccordionControlElementCollection elements)
    {
        foreach (var element in elements.Where(e => e.Visible))
        {
            // Element images are not drawn: each node shows only text, or twenty dashes for a
            // separator, while DevExpress shows element glyphs.
            var node = nodes.Add(element.Name, element is AccordionControlSeparator ? new string('-', 20) : element.Text);
            node.Tag = element;
            AddNodes(node.Nodes, element.Elements);
            if (element.Expanded)
                node.Expand();
        }
    }

    private void OnExpandChanged(TreeNode node, bool expanded)
    {
        if (_loading || node.Tag is not AccordionControlElement element)
            return;
        _loading = true;
        try
        {
            element.Expanded = expanded;
            // In single mode, opening a group closes its siblings.
            if (expanded && ExpandElementMode == ExpandElementMode.Single)
            {
                var siblings = node.Parent?.Nodes ?? _tree.Nodes;
                foreach (TreeNode sibling in siblings)
                {
                    if (sibling != node && sibling.Tag is AccordionControlElement other)
                    {
                        other.Expanded = false;
                        sibling.Collapse();
                    }
                }
            }
        }
        finally
        {
            _loading = false;
        }
    }
}
