// Stand-in for DevExpress (not the vendor's code), written for this project: a grid control showing its DataSource rows in a DataGridView, in the columns its MainView defines.

namespace DevExpress.XtraGrid;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

public class GridControl : UserControl, ISupportInitialize
{
    public const int InvalidRowHandle = int.MinValue;
    public const int NewItemRowHandle = int.MinValue + 1;
    public const int AutoFilterRowHandle = int.MinValue + 2;

    private object? _dataSource;
    private string _dataMember = "";
    private BaseView? _mainView;
    private int _initCount;

    public GridControl()
    {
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
            BackgroundColor = System.Drawing.SystemColors.Window,
            RowHeadersWidth = 24,
        };
        FooterPanel = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
        FindPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, Visible = false, WrapContents = false };
        FindBox = new TextBox { Width = 250 };
        FindPanel.Controls.Add(FindBox);
        FindBox.TextChanged += (s, e) =>
        {
            if (_mainView is ColumnView view)
                view.FindFilterText = FindBox.Text;
        };
        AutoFilterPanel = new Panel { Dock = DockStyle.Top, Height = 24, Visible = false };
        Controls.Add(Grid);
        Controls.Add(FooterPanel);
        Controls.Add(AutoFilterPanel);
        Controls.Add(FindPanel);
        Grid.KeyDown += (s, e) => ProcessGridKey?.Invoke(this, e);
        // A value the cell cannot show is drawn empty instead of opening an error dialog.
        Grid.DataError += (s, e) => e.ThrowException = false;
        ViewCollection.ItemAdded += v => v.GridControl = this;
    }

    /// <summary>The DataGridView the main view draws its rows in.</summary>
    [Browsable(false)]
    public DataGridView Grid { get; }

    /// <summary>Shows the footer summaries of the main view.</summary>
    internal Label FooterPanel { get; }

    public event KeyEventHandler? ProcessGridKey;

    /// <summary>Raises ProcessGridKey for a key of the view's in-place editor.</summary>
    internal void RaiseProcessGridKey(KeyEventArgs e) => ProcessGridKey?.Invoke(this, e);

    public event EventHandler? DataSourceChanged;

    public object? DataSource
    {
        get => _dataSource;
        set
        {
            _dataSource = value;
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
            RefreshDataSource();
        }
    }

    public string DataMember
    {
        get => _dataMember;
        set { _dataMember = value ?? ""; RefreshDataSource(); }
    }

    public BaseView? MainView
    {
        get => _mainView;
        set
        {
            if (_mainView == value)
                return;
            _mainView?.Detach();
            _mainView = value;
            if (value != null)
            {
                if (!ViewCollection.Contains(value))
                    ViewCollection.Add(value);
                value.GridControl = this;
                if (_initCount == 0)
                    value.Attach();
            }
        }
    }

    public BaseView? FocusedView
    {
        get => _mainView;
        set => MainView = value;
    }

    public BaseView? DefaultView => _mainView;

    public ViewRepositoryCollection ViewCollection { get; } = new();

    /// <summary>The views that show rows in columns.</summary>
    public IReadOnlyList<ColumnView> Views => ViewCollection.OfType<ColumnView>().ToList();

    public GridLevelNode LevelTree { get; } = new();

    public GridRepositoryItems RepositoryItems { get; } = new();

    public GridControlNavigator EmbeddedNavigator => _navigator ??= new GridControlNavigator(this);

    private GridControlNavigator _navigator;

    internal bool IsLoading => _initCount > 0;

    public void BeginInit() => _initCount++;

    public void EndInit()
    {
        if (_initCount > 0 && --_initCount == 0)
            _mainView?.Attach();
    }

    /// <summary>Reads the rows of the data source again and redraws them.</summary>
    public void RefreshDataSource()
    {
        if (_initCount == 0)
            _mainView?.RefreshData();
    }

    /// <summary>The list behind the data source (a DataTable gives its DataView).</summary>
    internal System.Collections.IList? GetList()
    {
        if (_dataSource == null)
            return null;
        return ListBindingHelper.GetList(_dataSource, string.IsNullOrEmpty(_dataMember) ? null : _dataMember) as System.Collections.IList;
    }

    /// <summary>The find panel above the grid (search text and controls added by code).</summary>
    internal FlowLayoutPanel FindPanel { get; }

    internal TextBox FindBox { get; }

    /// <summary>The auto filter row: a text box over each column that filters the rows.</summary>
    internal Panel AutoFilterPanel { get; }

    public UserLookAndFeel LookAndFeel { get; } = new();

    /// <summary>The bar manager whose menus the grid uses.</summary>
    public DevExpress.XtraBars.BarManager? MenuManager { get; set; }

    /// <summary>True once the control has been shown (its handle made).</summary>
    public bool IsLoaded => IsHandleCreated;

    public bool IsFocused => ContainsFocus;

    /// <summary>Finishes initialization now, so that the views answer before the control is shown.</summary>
    public void ForceInitialize()
    {
        _initCount = 0;
        _mainView?.Attach();
    }

    /// <summary>Shows the rows of the main view in a print preview.</summary>
    public void ShowPrintPreview()
    {
        if (_mainView is ColumnView view)
            GridPrinter.Preview(view, FindForm());
    }

    public void ShowRibbonPrintPreview() => ShowPrintPreview();

    public void Print()
    {
        if (_mainView is ColumnView view)
            GridPrinter.Print(view);
    }
}
