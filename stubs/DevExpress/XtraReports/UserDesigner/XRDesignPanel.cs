// Stand-in for DevExpress (not the vendor's code), written for this project: edits a report's layout as a tree of bands and controls,
// with a property grid for the selected element. Save runs the added command handlers, else saves to the file the report came from.
namespace DevExpress.XtraReports.UserDesigner;

using System.Windows.Forms;
using DevExpress.XtraReports.UI;

public class XRDesignPanel : Panel
{
    private readonly List<ICommandHandler> _handlers = new();
    private readonly TreeView _tree = new() { Dock = DockStyle.Left, Width = 260, HideSelection = false };
    private readonly PropertyGrid _properties = new() { Dock = DockStyle.Fill };

    public XRDesignPanel()
    {
        var tools = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        tools.Items.Add("Save", null, (_, _) => ExecCommand(ReportCommand.SaveFile));
        tools.Items.Add("Preview", null, (_, _) => Report?.ShowPreviewDialog());
        Controls.Add(_properties);
        Controls.Add(_tree);
        Controls.Add(tools);
        _tree.AfterSelect += (_, e) => _properties.SelectedObject = e.Node?.Tag;
        _properties.PropertyValueChanged += (_, _) =>
        {
            ReportState = ReportState.Changed;
            if (_tree.SelectedNode?.Tag is XRControl control)
                _tree.SelectedNode.Text = NodeText(control);
        };
    }

    public XtraReport? Report { get; private set; }

    /// <summary>The file the report is saved to when no handler takes the save command.</summary>
    public string? FileName { get; set; }

    public ReportState ReportState { get; set; }

    public void AddCommandHandler(ICommandHandler handler) => _handlers.Insert(0, handler);

    public void OpenReport(XtraReport report)
    {
        Report = report;
        _tree.Nodes.Clear();
        var root = _tree.Nodes.Add(report.DisplayName != "" ? report.DisplayName : report.Name);
        foreach (var band in report.Bands)
            AddNode(root.Nodes, band);
        root.ExpandAll();
        ReportState = ReportState.Opened;
    }

    public void CloseReport()
    {
        Report = null;
        _tree.Nodes.Clear();
        _properties.SelectedObject = null;
        ReportState = ReportState.None;
    }

    /// <summary>Offers the command to the handlers, newest first, until one takes it without passing it on.</summary>
    public void ExecCommand(ReportCommand command, params object[] args)
    {
        foreach (var handler in _handlers.ToList())
        {
            bool useNext = true;
            if (handler.CanHandleCommand(command, ref useNext))
                handler.HandleCommand(command, args);
            if (!useNext)
                return;
        }
        if (command is ReportCommand.SaveFile or ReportCommand.SaveFileAs && Report != null && !string.IsNullOrEmpty(FileName))
        {
            Report.SaveLayoutToXml(FileName!);
            ReportState = ReportState.Saved;
        }
    }

    private static void AddNode(TreeNodeCollection nodes, XRControl control)
    {
        var node = nodes.Add(NodeText(control));
        node.Tag = control;
        foreach (var child in control.Controls)
            AddNode(node.Nodes, child);
    }

    private static string NodeText(XRControl control) =>
        $"{control.ControlType} {control.Name}" + (control.Text != "" ? $": {control.Text}" : "");
}
