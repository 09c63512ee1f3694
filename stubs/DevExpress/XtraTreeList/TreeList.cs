// Stand-in for DevExpress (not the vendor's code), written for this project: a tree of records shown plainly in a DataGridView: one row per shown node, the first column indented by level with [+]/[-] to expand or collapse.

namespace DevExpress.XtraTreeList;

using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

public class TreeList : UserControl, ISupportInitialize
{
    private object? _dataSource;
    private string _keyFieldName = "ID", _parentFieldName = "ParentID";
    private readonly List<TreeListNode> _shown = new();
    private readonly DevExpress.Utils.AppearanceObject _cellAppearance = new();
    private TreeListNode? _focusedNode;
    private int _initCount, _nextUnboundId;
    private bool _syncing;

    public TreeList()
    {
        Columns = new TreeListColumnCollection(this);
        Nodes = new TreeListNodes(this, null);
        Grid = new DataGridView
        {
            Dock = DockStyle.Fill,
            VirtualMode = true,
            ReadOnly = true,
            AllowUserToAddRows = false,
            AllowUserToDeleteRows = false,
            AllowUserToResizeRows = false,
            AutoGenerateColumns = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            MultiSelect = false,
            RowHeadersVisible = false,
            BackgroundColor = System.Drawing.SystemColors.Window,
        };
        Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        CaptionLabel = new Label { Dock = DockStyle.Top, Height = 20, Visible = false, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        Controls.Add(Grid);
        Controls.Add(Footer);
        Controls.Add(CaptionLabel);
        OptionsView.Changed += (_, _) => OnColumnsChanged();
        Appearance.FocusedRow.Changed += (_, _) => ApplyAppearance();
        Selection.Changed += (_, _) => Grid.Invalidate();
        Grid.CellPainting += OnCellPainting;
        Grid.CellContentClick += OnCellContentClick;
        Grid.CellValueNeeded += OnCellValueNeeded;
        Grid.CellValuePushed += OnCellValuePushed;
        Grid.CurrentCellChanged += OnCurrentCellChanged;
        Grid.CellMouseClick += OnCellMouseClick;
        Grid.CellFormatting += OnCellFormatting;
        Grid.KeyDown += (s, e) => OnKeyDown(e);
        Grid.DoubleClick += (s, e) => OnDoubleClick(e);
        Grid.Click += (s, e) => OnClick(e);
        Grid.MouseDown += (s, e) => OnMouseDown(e);
        Grid.MouseUp += (s, e) => OnMouseUp(e);
        Grid.KeyDown += (s, e) =>
        {
            if (Grid.IsCurrentCellInEditMode)
                EditorKeyDown?.Invoke(this, e);
        };
        Grid.CellBeginEdit += (s, e) =>
        {
            var args = new CancelEventArgs();
            ShowingEditor?.Invoke(this, args);
            e.Cancel = args.Cancel;
        };
    }

    /// <summary>The DataGridView the nodes are shown in.</summary>
    [Browsable(false)]
    public DataGridView Grid { get; }

    public TreeListColumnCollection Columns { get; }

    public TreeListNodes Nodes { get; }

    public event FocusedNodeChangedEventHandler? FocusedNodeChanged;

    public event BeforeFocusNodeEventHandler? BeforeFocusNode;

    public event CellValueChangedEventHandler? CellValueChanged;

    public event NodeEventHandler? AfterExpand;

    public event GetCustomNodeCellStyleEventHandler? NodeCellStyle;

    public object? DataSource
    {
        get => _dataSource;
        set { _dataSource = value; RefreshDataSource(); }
    }

    public string KeyFieldName { get => _keyFieldName; set { _keyFieldName = value ?? ""; RefreshDataSource(); } }

    public string ParentFieldName { get => _parentFieldName; set { _parentFieldName = value ?? ""; RefreshDataSource(); } }

    public TreeListNode? FocusedNode
    {
        get => _focusedNode;
        set => SetFocusedNode(value, true);
    }

    /// <summary>
    /// Setting FocusedColumn here only stores the column and does not move the grid's current cell,
    /// whereas DevExpress moves the focus to that column.
    /// </summary>
    public TreeListColumn? FocusedColumn { get; set; }

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
            RefreshDataSource();
    }

    /// <summary>
    /// In DevExpress, EndUpdate only unlocks painting. Here BeginUpdate shares the BeginInit
    /// counter, so the last EndUpdate calls RefreshDataSource, which rebuilds every bound node from
    /// the data source and keeps only expansion and focus.
    /// </summary>
    public void BeginUpdate() => _initCount++;

    public void EndUpdate() => EndInit();

    /// <summary>The list behind the data source.</summary>
    private IList? List => _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList;

    /// <summary>Builds the nodes again from the data source (key and parent fields link records).</summary>
    public void RefreshDataSource()
    {
        if (_initCount > 0)
            return;
        var list = List;
        if (list == null)
        {
            ShowNodes();
            return;
        }
        var focusedRecord = _focusedNode?.Record;
        var expanded = new HashSet<object>(AllNodes().Where(n => n.Expanded && n.Record != null && KeyOf(n.Record) != null).Select(n => KeyOf(n.Record)!));
        ClearNodes();
        var byKey = new Dictionary<object, TreeListNode>();
        var records = new List<(object Record, object? Key, object? Parent)>();
        for (var i = 0; i < list.Count; i++)
        {
            var record = list[i];
            if (record != null)
                records.Add((record, KeyOf(record), Value(record, _parentFieldName)));
        }
        var keys = new HashSet<object>(records.Where(r => r.Key != null).Select(r => r.Key!));
        // Parents before children: place records whose parent is placed, until none are left.
        var pending = records.Select((r, i) => (r.Record, r.Key, r.Parent, Index: i)).ToList();
        while (pending.Count > 0)
        {
            var placed = 0;
            foreach (var r in pending.ToList())
            {
                TreeListNode? parent = null;
                var isRoot = r.Parent == null || r.Parent is DBNull || !keys.Contains(r.Parent) || Equals(r.Parent, r.Key);
                if (!isRoot && !byKey.TryGetValue(r.Parent!, out parent))
                    continue;
                var node = new TreeListNode(this, parent, r.Index, r.Record);
                (parent?.Nodes ?? Nodes).AddNode(node);
                if (r.Key != null)
                {
                    byKey[r.Key] = node;
                    if (expanded.Contains(r.Key))
                        node.Expanded = true;
                }
                pending.Remove(r);
                placed++;
            }
            if (placed == 0)
            {
                // Records in a parent cycle become roots.
                foreach (var r in pending)
                    Nodes.AddNode(new TreeListNode(this, null, r.Index, r.Record));
                break;
            }
        }
        ShowNodes();
        var focus = focusedRecord == null ? null : AllNodes().FirstOrDefault(n => ReferenceEquals(n.Record, focusedRecord) || (KeyOf(n.Record!) is { } k && Equals(k, KeyOf(focusedRecord))));
        SetFocusedNode(focus ?? (Nodes.Count > 0 ? Nodes[0] : null), true);
    }

    private object? KeyOf(object record) => Value(record, _keyFieldName);

    private static object? Value(object? record, string field) =>
        record == null || string.IsNullOrEmpty(field) ? null : DevExpress.XtraGrid.RowValues.Get(record, field) is var v && v is not DBNull ? v : null;

    /// <summary>The data record of a node (null for unbound nodes).</summary>
    public object? GetDataRecordByNode(TreeListNode? node) => node?.Record;

    /// <summary>Every node, parents before their children.</summary>
    public IEnumerable<TreeListNode> AllNodes()
    {
        var stack = new Stack<TreeListNode>(Nodes.Reverse());
        while (stack.Count > 0)
        {
            var node = stack.Pop();
            yield return node;
            foreach (var child in node.Nodes.Reverse())
                stack.Push(child);
        }
    }

    /// <summary>Adds an unbound node holding the values of the columns in order.</summary>
    public TreeListNode AppendNode(object?[]? nodeData, TreeListNode? parentNode)
    {
        var node = new TreeListNode(this, parentNode, _nextUnboundId++, null);
        if (nodeData != null)
            for (var i = 0; i < nodeData.Length && i < Columns.Count; i++)
                node.Values[Columns[i]] = nodeData[i];
        (parentNode?.Nodes ?? Nodes).AddNode(node);
        OnNodesChanged();
        return node;
    }


    private void ClearNodes()
    {
        _focusedNode = null;
        Nodes.Clear();
    }

    internal object? GetNodeValue(TreeListNode node, TreeListColumn column)
    {
        if (node.Record == null)
            return node.Values.TryGetValue(column, out var v) ? v : null;
        if (VirtualTreeGetCellValue != null && !DevExpress.XtraGrid.RowValues.Has(node.Record, column.FieldName))
        {
            var info = new VirtualTreeGetCellValueInfo(node.Record, column);
            VirtualTreeGetCellValue(this, info);
            return info.CellData;
        }
        return Value(node.Record, column.FieldName);
    }

    internal object? GetNodeValue(TreeListNode node, string fieldName) =>
        Columns.ColumnByFieldName(fieldName) is { } column ? GetNodeValue(node, column) : Value(node.Record, fieldName);

    internal void SetNodeValue(TreeListNode node, TreeListColumn column, object? value)
    {
        if (node.Record == null)
            node.Values[column] = value;
        else
            DevExpress.XtraGrid.RowValues.Set(node.Record, column.FieldName, value);
        CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(node, column, value));
        Grid.Invalidate();
    }

    internal void SetNodeValue(TreeListNode node, string fieldName, object? value)
    {
        var column = Columns.ColumnByFieldName(fieldName);
        if (column != null)
            SetNodeValue(node, column, value);
        else if (node.Record != null)
        {
            DevExpress.XtraGrid.RowValues.Set(node.Record, fieldName, value);
            Grid.Invalidate();
        }
    }

    internal string GetNodeDisplayText(TreeListNode node, TreeListColumn column)
    {
        var value = GetNodeValue(node, column);
        return column.ColumnEdit != null && column.Format.FormatType == DevExpress.Utils.FormatType.None
            ? column.ColumnEdit.GetDisplayText(value)
            : column.Format.GetDisplayText(value);
    }

    public void ExpandAll()
    {
        foreach (var node in AllNodes().ToList())
            node.Expanded = true;
    }

    public void CollapseAll()
    {
        foreach (var node in AllNodes().ToList())
            node.Expanded = false;
    }

    public void ExpandToLevel(int level)
    {
        foreach (var node in AllNodes().ToList())
            node.Expanded = node.Level < level;
    }

    internal void OnNodeExpandedChanged(TreeListNode node)
    {
        if (_initCount > 0)
            return;
        ShowNodes();
        if (node.Expanded)
            AfterExpand?.Invoke(this, new NodeEventArgs(node));
    }

    internal void OnNodesChanged()
    {
        if (_initCount == 0)
            ShowNodes();
    }

    internal void OnColumnsChanged()
    {
        if (_initCount == 0)
            ShowNodes();
    }

    /// <summary>The visible columns in display order.</summary>
    public List<TreeListColumn> VisibleColumns =>
        Columns.Select((c, i) => (c, i)).Where(x => x.c.Visible).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

    private void ShowNodes()
    {
        _shown.Clear();
        foreach (var node in Nodes)
            AddShown(node);
        Sync(() =>
        {
            var columns = VisibleColumns.Cast<object>().ToList();
            if (OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check)
                columns.Insert(0, CheckColumnTag);
            if (Grid.ColumnCount != columns.Count || columns.Where((c, i) => Grid.Columns[i].Tag != c).Any())
            {
                Grid.RowCount = 0;
                Grid.Columns.Clear();
                foreach (var tag in columns)
                {
                    // Header clicks never sort in this stub, because every grid column is
                    // NotSortable. DevExpress sorts on a header click by default.
                    if (tag is TreeListColumn column)
                        Grid.Columns.Add(new DataGridViewTextBoxColumn { HeaderText = column.GetCaption(), Width = Math.Max(column.Width, 5), Tag = column, SortMode = DataGridViewColumnSortMode.NotSortable });
                    else
                        Grid.Columns.Add(new DataGridViewCheckBoxColumn { Width = 24, Tag = tag, ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
                }
            }
            else
                for (var i = 0; i < columns.Count; i++)
                    if (columns[i] is TreeListColumn column)
                        Grid.Columns[i].HeaderText = column.GetCaption();
            Grid.ColumnHeadersVisible = OptionsView.ShowColumns;
            Grid.ReadOnly = !OptionsBehavior.Editable;
            // The first text column is always read-only here, so the node text in the tree column
            // can't be edited. In DevExpress the tree column edits like any other column.
            foreach (DataGridViewColumn gc in Grid.Columns)
                gc.ReadOnly = gc.Tag is not TreeListColumn tc || gc.Index == FirstTextColumn || !tc.OptionsColumn.AllowEdit || tc.OptionsColumn.ReadOnly;
            Grid.RowCount = 0;
            Grid.RowCount = Grid.ColumnCount > 0 ? _shown.Count : 0;
            var index = _focusedNode == null ? -1 : _shown.IndexOf(_focusedNode);
            if (index >= 0 && Grid.ColumnCount > 0)
                Grid.CurrentCell = Grid[0, index];
        });
        UpdateFooter();
        Grid.Invalidate();
    }

    private void AddShown(TreeListNode node)
    {
        if (!node.Visible)
            return;
        _shown.Add(node);
        if (node.Expanded)
            foreach (var child in node.Nodes)
                AddShown(child);
    }

    private void SetFocusedNode(TreeListNode? node, bool moveGrid)
    {
        if (_focusedNode == node)
            return;
        if (BeforeFocusNode != null)
        {
            var before = new BeforeFocusNodeEventArgs(_focusedNode, node);
            BeforeFocusNode(this, before);
            if (!before.CanFocus)
            {
                if (!moveGrid)
                    ShowNodes();
                return;
            }
        }
        var old = _focusedNode;
        _focusedNode = node;
        if (node != null && moveGrid)
        {
            for (var p = node.ParentNode; p != null; p = p.ParentNode)
                if (!p.Expanded)
                {
                    p.Expanded = true;
                }
            var index = _shown.IndexOf(node);
            if (index >= 0 && Grid.ColumnCount > 0)
                Sync(() => Grid.CurrentCell = Grid[0, index]);
        }
        FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
    }

    private void Sync(Action action)
    {
        var was = _syncing;
        _syncing = true;
        try
        {
            action();
        }
        catch (InvalidOperationException)
        {
            // The DataGridView refuses changes while it paints; the next refresh shows them.
        }
        finally
        {
            _syncing = was;
        }
    }

    private void OnCellValueNeeded(object? sender, DataGridViewCellValueEventArgs e)
    {
        if (e.RowIndex >= _shown.Count)
            return;
        var node = _shown[e.RowIndex];
        if (Grid.Columns[e.ColumnIndex].Tag == CheckColumnTag)
        {
            // The check box shows only checked or not checked, so an Indeterminate node appears
            // unchecked. DevExpress draws a third state for it.
            e.Value = node.CheckState == CheckState.Checked;
            return;
        }
        if (Grid.Columns[e.ColumnIndex].Tag is not TreeListColumn column)
            return;
        var text = GetNodeDisplayText(node, column);
        // The indent is four spaces per level, and TreeLevelWidth is ignored. DevExpress indents
        // by TreeLevelWidth pixels and draws expand buttons and tree lines instead of the [+]/[-]
        // text.
        if (e.ColumnIndex == FirstTextColumn)
            text = new string(' ', node.Level * 4) + (node.HasChildren ? (node.Expanded ? "[-] " : "[+] ") : "    ") + text;
        e.Value = text;
    }

    private void OnCellValuePushed(object? sender, DataGridViewCellValueEventArgs e)
    {
        if (e.RowIndex < _shown.Count && Grid.Columns[e.ColumnIndex].Tag is TreeListColumn column && column.OptionsColumn.AllowEdit && OptionsBehavior.Editable)
        {
            // CellValueChanging is raised only once here, after the edit is committed and just
            // before CellValueChanged with the same value. DevExpress raises it while the editor
            // value is still changing.
            CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(_shown[e.RowIndex], column, e.Value));
            SetNodeValue(_shown[e.RowIndex], column, e.Value);
        }
    }

    private void OnCurrentCellChanged(object? sender, EventArgs e)
    {
        if (_syncing || Grid.CurrentCell == null || Grid.CurrentCell.RowIndex >= _shown.Count)
            return;
        FocusedColumn = Grid.Columns[Grid.CurrentCell.ColumnIndex].Tag as TreeListColumn;
        SetFocusedNode(_shown[Grid.CurrentCell.RowIndex], false);
    }

    private void OnCellMouseClick(object? sender, DataGridViewCellMouseEventArgs e)
    {
        // A click on the [+]/[-] part of the first column expands or collapses the node.
        if (e.RowIndex < 0 || e.RowIndex >= _shown.Count || e.ColumnIndex != FirstTextColumn)
            return;
        var node = _shown[e.RowIndex];
        var indent = TextRenderer.MeasureText(new string(' ', node.Level * 4) + "[+] ", Grid.Font).Width;
        if (node.HasChildren && e.X <= indent + 4)
            node.Expanded = !node.Expanded;
    }

    private void OnCellFormatting(object? sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.RowIndex < 0 || e.RowIndex >= _shown.Count || Grid.Columns[e.ColumnIndex].Tag is not TreeListColumn column)
            return;
        var cell = column.AppearanceCell;
        if (cell.Options.UseBackColor && !cell.BackColor.IsEmpty)
            e.CellStyle.BackColor = cell.BackColor;
        if (cell.Options.UseForeColor && !cell.ForeColor.IsEmpty)
            e.CellStyle.ForeColor = cell.ForeColor;
        if (NodeCellStyle == null)
            return;
        var args = new GetCustomNodeCellStyleEventArgs(_shown[e.RowIndex], column, new DevExpress.Utils.AppearanceObject());
        NodeCellStyle(this, args);
        if (args.Appearance.Options.UseBackColor && !args.Appearance.BackColor.IsEmpty)
            e.CellStyle.BackColor = args.Appearance.BackColor;
        if (args.Appearance.Options.UseForeColor && !args.Appearance.ForeColor.IsEmpty)
            e.CellStyle.ForeColor = args.Appearance.ForeColor;
        if (args.Appearance.Options.UseFont && args.Appearance.Font != null)
            e.CellStyle.Font = args.Appearance.Font;
    }

    public TreeListOptionsBehavior OptionsBehavior { get; } = new();

    /// <summary>Ends editing of the focused node.</summary>
    public void CloseEditor() => Grid.EndEdit();

    public void EndCurrentEdit() => Grid.EndEdit();

    private static readonly object CheckColumnTag = new();

    private int FirstTextColumn => OptionsView.CheckBoxStyle == DefaultNodeCheckBoxStyle.Check ? 1 : 0;

    private Label Footer { get; }

    private Label CaptionLabel { get; }

    public TreeListOptionsView OptionsView { get; } = new();

    /// <summary>
    /// OptionsSelection is never read in this stub; the grid always selects one full row, so the
    /// multiple selection DevExpress allows through these options is not available.
    /// </summary>
    public TreeListOptionsSelection OptionsSelection { get; } = new();

    /// <summary>
    /// OptionsFilter, OptionsClipboard and OptionsMenu are not read by this stub, which has no
    /// filtering, no clipboard copy and no built-in header menus, unlike DevExpress.
    /// </summary>
    public TreeListOptionsFilter OptionsFilter { get; } = new();

    public TreeListOptionsClipboard OptionsClipboard { get; } = new();

    public TreeListOptionsMenu OptionsMenu { get; } = new();

    public TreeListAppearanceCollection Appearance { get; } = new();

    public TreeListMultiSelection Selection { get; } = new();

    public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new();

    public DevExpress.Utils.ImageCollection? StateImageList { get; set; }

    public DevExpress.Utils.ImageCollection? SelectImageList { get; set; }

    public event NodeEventHandler? AfterCheckNode;

    public event CellValueChangedEventHandler? CellValueChanging;

    public event CustomDrawNodeCellEventHandler? CustomDrawNodeCell;

    public event GetStateImageEventHandler? GetStateImage;

    public event GetSelectImageEventHandler? GetSelectImage;

    public event PopupMenuShowingEventHandler? PopupMenuShowing;

    public event VirtualTreeGetCellValueEventHandler? VirtualTreeGetCellValue;

    public event GetCustomSummaryValueEventHandler? GetCustomSummaryValue;

    public event CancelEventHandler? ShowingEditor;

    public event KeyEventHandler? EditorKeyDown;

    /// <summary>A caption shown above the nodes.</summary>
    public string Caption
    {
        get => CaptionLabel.Text;
        set
        {
            CaptionLabel.Text = value ?? "";
            CaptionLabel.Visible = CaptionLabel.Text.Length > 0;
        }
    }

    public int CaptionHeight { get => CaptionLabel.Height; set => CaptionLabel.Height = Math.Max(value, 1); }

    public int RowHeight
    {
        get => Grid.RowTemplate.Height;
        set
        {
            if (value > 0)
                Grid.RowTemplate.Height = value;
        }
    }

    /// <summary>Indent (in pixels) of each node level; shown as spaces before the first column's text.</summary>
    public int TreeLevelWidth { get; set; } = 18;

    /// <summary>
    /// FixedLineWidth, HorzScrollStep and MinWidth are only stored in this stub and change nothing
    /// on screen, unlike in DevExpress.
    /// </summary>
    public int FixedLineWidth { get; set; } = 2;

    public int HorzScrollStep { get; set; } = 3;

    public int MinWidth { get; set; } = 10;

    public ScrollVisibility HorzScrollVisibility
    {
        get => Grid.ScrollBars is ScrollBars.Both or ScrollBars.Horizontal ? ScrollVisibility.Auto : ScrollVisibility.Never;
        set => Grid.ScrollBars = value == ScrollVisibility.Never ? ScrollBars.Vertical : ScrollBars.Both;
    }

    /// <summary>Every node, parents before their children.</summary>
    public List<TreeListNode> GetNodeList() => AllNodes().ToList();

    public List<TreeListNode> GetAllCheckedNodes() => AllNodes().Where(n => n.CheckState == CheckState.Checked).ToList();

    public void RefreshNode(TreeListNode? node)
    {
        var index = node == null ? -1 : _shown.IndexOf(node);
        if (index >= 0 && index < Grid.RowCount)
            Grid.InvalidateRow(index);
    }

    public void BestFitColumns()
    {
        foreach (DataGridViewColumn column in Grid.Columns)
            if (column.Tag is TreeListColumn c)
            {
                Grid.AutoResizeColumn(column.Index, DataGridViewAutoSizeColumnMode.AllCells);
                c.Width = column.Width;
            }
    }

    public TreeListHitInfo CalcHitInfo(System.Drawing.Point point)
    {
        var hit = Grid.HitTest(point.X, point.Y);
        var node = hit.RowIndex >= 0 && hit.RowIndex < _shown.Count ? _shown[hit.RowIndex] : null;
        var column = hit.ColumnIndex >= 0 ? Grid.Columns[hit.ColumnIndex].Tag as TreeListColumn : null;
        var type = hit.Type switch
        {
            DataGridViewHitTestType.Cell when hit.ColumnIndex >= 0 && Grid.Columns[hit.ColumnIndex].Tag == CheckColumnTag => HitInfoType.StateImage,
            DataGridViewHitTestType.Cell => HitInfoType.Cell,
            DataGridViewHitTestType.RowHeader => HitInfoType.RowIndicator,
            DataGridViewHitTestType.ColumnHeader => HitInfoType.Column,
            _ => HitInfoType.Empty,
        };
        return new TreeListHitInfo(node, column, type);
    }

    /// <summary>The column chooser form, while it is open.</summary>
    public Form? CustomizationForm { get; private set; }

    public void ShowCustomization()
    {
        if (CustomizationForm != null)
        {
            CustomizationForm.Activate();
            return;
        }
        CustomizationForm = DevExpress.XtraGrid.ColumnChooser.Create(FindForm(),
            Columns.Where(c => c.OptionsColumn.ShowInCustomizationForm).Select(c => (c.GetCaption(), c.Visible, (Action<bool>)(v => c.Visible = v))).ToList());
        CustomizationForm.FormClosed += (_, _) => CustomizationForm = null;
        CustomizationForm.Show(FindForm());
    }

    /// <summary>Writes the columns' layout (visibility, order, width) to an XML file.</summary>
    public void SaveLayoutToXml(string xmlFile, object? options = null)
    {
        // The options argument is ignored. Only each column's field name, visibility, order and
        // width are written, keyed by FieldName, rather than the full view layout that DevExpress
        // saves.
        var root = new System.Xml.Linq.XElement("TreeListLayout", Columns.Select(c => new System.Xml.Linq.XElement("Column",
            new System.Xml.Linq.XAttribute("FieldName", c.FieldName),
            new System.Xml.Linq.XAttribute("Visible", c.Visible),
            new System.Xml.Linq.XAttribute("VisibleIndex", c.VisibleIndex),
            new System.Xml.Linq.XAttribute("Width", c.Width))));
        var folder = Path.GetDirectoryName(xmlFile);
        if (!string.IsNullOrEmpty(folder))
            Directory.CreateDirectory(folder);
        root.Save(xmlFile);
    }

    public void RestoreLayoutFromXml(string xmlFile, object? options = null)
    {
        if (!File.Exists(xmlFile))
            return;
        foreach (var e in System.Xml.Linq.XDocument.Load(xmlFile).Root?.Elements("Column") ?? Enumerable.Empty<System.Xml.Linq.XElement>())
        {
            var column = Columns.ColumnByFieldName((string?)e.Attribute("FieldName") ?? "");
            if (column == null)
                continue;
            column.Width = (int?)e.Attribute("Width") ?? column.Width;
            column.VisibleIndex = (bool?)e.Attribute("Visible") == false ? -1 : (int?)e.Attribute("VisibleIndex") ?? column.VisibleIndex;
        }
    }

    public void ShowPrintPreview()
    {
        // The preview here prints the shown rows as plain text lines through a System.Drawing
        // PrintDocument. It has no column headers, footer or cell styles, unlike the DevExpress
        // printing system preview.
        using var document = new System.Drawing.Printing.PrintDocument();
        var lines = _shown.Select(n => string.Join("    ", VisibleColumns.Select((c, i) => (i == 0 ? new string(' ', n.Level * 4) : "") + GetNodeDisplayText(n, c)))).ToList();
        var next = 0;
        document.PrintPage += (_, e) =>
        {
            using var font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8f);
            var y = (float)e.MarginBounds.Top;
            var height = font.GetHeight(e.Graphics!) + 3;
            while (next < lines.Count && y + height <= e.MarginBounds.Bottom)
            {
                e.Graphics!.DrawString(lines[next++], font, System.Drawing.Brushes.Black, e.MarginBounds.Left, y);
                y += height;
            }
            e.HasMorePages = next < lines.Count;
        };
        using var dialog = new PrintPreviewDialog { Document = document };
        dialog.ShowDialog(FindForm());
    }

    private void ApplyAppearance()
    {
        var focused = Appearance.FocusedRow;
        if (focused.Options.UseBackColor && !focused.BackColor.IsEmpty)
            Grid.DefaultCellStyle.SelectionBackColor = focused.BackColor;
        if (focused.Options.UseForeColor && !focused.ForeColor.IsEmpty)
            Grid.DefaultCellStyle.SelectionForeColor = focused.ForeColor;
    }

    /// <summary>Shows the footer summaries of the columns that have one.</summary>
    private void UpdateFooter()
    {
        var texts = new List<string>();
        if (OptionsView.ShowSummaryFooter)
            foreach (var column in VisibleColumns.Where(c => c.SummaryFooter != DevExpress.Data.SummaryItemType.None))
            {
                var nodes = column.AllNodesSummary ? AllNodes().ToList() : Nodes.ToList();
                object? value;
                if (column.SummaryFooter == DevExpress.Data.SummaryItemType.Custom)
                {
                    var args = new GetCustomSummaryValueEventArgs(column, nodes, true);
                    GetCustomSummaryValue?.Invoke(this, args);
                    value = args.CustomValue;
                }
                else
                    value = DevExpress.XtraGrid.GridSummaryItem.Compute(column.SummaryFooter, nodes.Select(n => GetNodeValue(n, column)));
                var format = column.SummaryFooterStrFormat;
                texts.Add(value == null ? "" : format.Contains("{") ? string.Format(format, value) : value is IFormattable f && format.Length > 0 ? f.ToString(format, null) : value.ToString() ?? "");
            }
        // All footer summaries are joined into one label under the grid, and empty texts are
        // dropped. DevExpress draws each summary under its own column.
        Footer.Text = string.Join("    ", texts.Where(t => t.Length > 0));
        Footer.Visible = OptionsView.ShowSummaryFooter;
    }

    private void OnCellContentClick(object? sender, DataGridViewCellEventArgs e)
    {
        if (e.RowIndex < 0 || e.RowIndex >= _shown.Count || Grid.Columns[e.ColumnIndex].Tag != CheckColumnTag)
            return;
        var node = _shown[e.RowIndex];
        node.CheckState = node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        Grid.InvalidateRow(e.RowIndex);
    }

    private void OnCellPainting(object? sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.RowIndex < 0 || e.RowIndex >= _shown.Count || e.Graphics == null || Grid.Columns[e.ColumnIndex].Tag is not TreeListColumn column)
            return;
        var node = _shown[e.RowIndex];
        if (e.ColumnIndex == FirstTextColumn && (GetStateImage != null || GetSelectImage != null))
        {
            // The node's images come from the handlers; they are drawn after the level indent.
            var state = new GetStateImageEventArgs(node, node.StateImageIndex);
            // The handlers' image indices are only stored on the node, and this stub draws no
            // state or select image. DevExpress shows these images from StateImageList and
            // SelectImageList.
            GetStateImage?.Invoke(this, state);
            node.StateImageIndex = state.NodeImageIndex;
            var select = new GetSelectImageEventArgs(node, node.ImageIndex, node == _focusedNode);
            GetSelectImage?.Invoke(this, select);
            node.ImageIndex = select.NodeImageIndex;
        }
        if (CustomDrawNodeCell == null)
            return;
        // One appearance for every painted cell, so its string format is made once.
        var appearance = _cellAppearance;
        (appearance.BackColor, appearance.ForeColor, appearance.Font) = (e.CellStyle.BackColor, e.CellStyle.ForeColor, e.CellStyle.Font);
        var args = new CustomDrawNodeCellEventArgs(node, column, e.Graphics, e.CellBounds, appearance, GetNodeDisplayText(node, column));
        e.PaintBackground(e.CellBounds, Grid.Rows[e.RowIndex].Selected);
        CustomDrawNodeCell(this, args);
        if (args.Handled)
            e.Handled = true;
        else
            e.PaintContent(e.CellBounds);
        e.Handled = true;
    }

    protected override void OnMouseUp(MouseEventArgs e)
    {
        base.OnMouseUp(e);
        if (e.Button != MouseButtons.Right || PopupMenuShowing == null)
            return;
        var args = new PopupMenuShowingEventArgs(CalcHitInfo(e.Location), e.Location);
        PopupMenuShowing(this, args);
        if (args.Allow && ContextMenuStrip != null)
            ContextMenuStrip.Show(Grid, e.Location);
    }
}
