/*
 * Lists currency records in a grid and drives add, edit, delete, print and refresh from toolbar
 * buttons. Each refresh takes the toolbar search text as the code filter, asks CurrencyFDM for
 * matching rows, binds them to the grid and shows the row count in the status strip. Edits and
 * additions open frmCurrencyItem as a dialog and reload the grid afterwards. The grid layout is
 * restored on load and saved on close, keyed by the form's name.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.VO.Accounts;
using DevExpress.XtraGrid.Columns;
using FDM.Accounts;
using WinControls;
using CommonMethods = Data.CommonMethods;

namespace AccountsProj.Accounts;

public class frmCurrencyIndex : AppServer.BaseForm.AppFormBase
{
    private System.ComponentModel.IContainer components;
    private WinToolStripIndex tsCurrency;
    private StatusStrip ssCurrencyIndex;
    private DevExpress.XtraGrid.GridControl gcCurrency;
    private DevExpress.XtraGrid.Views.Grid.GridView gvCurrency;

    /// <summary>
    /// Holds the rows last bound to the grid, which the print button filters through the grid view.
    /// </summary>
    private IList<CurrencyVO> _list = new List<CurrencyVO>();
    private CurrencyFDM _fdm = new CurrencyFDM();
    /// <summary>
    /// Reused for every refresh, and only its Code is set here.
    /// </summary>
    CurrencyFDM.Search _search = new CurrencyFDM.Search();

    public frmCurrencyIndex()
    {
        InitializeComponent();
    }

    private async Task refreshGrid()
    {
        // The toolbar search box is looked up by the item name "tbSearch".
        _search.Code = tsCurrency.Items["tbSearch"].Text;
        _list = await _fdm.GetCurrencyBy(_search);
        gcCurrency.DataSource = _list;
        ssCurrencyIndex.Text = "Item Total = " + _list.Count.ToString();
    }

    /// <summary>
    /// Buttons are told apart by item Name, and names not listed do nothing.
    /// </summary>
    private async void tsCurrency_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        var tag = e.ClickedItem.Name;

        switch (tag)
        {
            case "btnExit":
                Close();
                break;
            case "btnAdd":
                ShowFormDialog<frmCurrencyItem>();
                await refreshGrid();
                break;
            case "btnEdit":
                await currencyEdit();
                break;
            case "btnDelete":
                // Deleting with an empty grid throws instead of reading a missing focused row.
                if (gvCurrency.RowCount == 0)
                {
                    throw new Exception("There is no data in the grid");
                }

                var id = ((CurrencyVO)gvCurrency.GetRow(gvCurrency.FocusedRowHandle)).Id;
                var currency = await _fdm.GetById(id);

                // A record that is no longer found ends the handler without a message or refresh.
                if (currency == null)
                {
                    return;
                }

                AppHelper.ShowMessage(this, await _fdm.Delete(currency));

                await refreshGrid();
                break;
            case "btnPrint":
                // Only the rows passing the grid's current filter are placed in the shared print
                // object, and nothing is reloaded.
                AppFormBase.currentObj = gvCurrency.GetFilteredDataSource<CurrencyVO>(_list);
                break;
            case "btnRefresh":
                await refreshGrid();
                break;
            case "btnShowCustomization":
                AppHelper.ShowCustomizationGridForm(gvCurrency, this.Name);
                break;
        }
    }

    private async Task currencyEdit()
    {
        if (gvCurrency.RowCount == 0)
        {
            throw new Exception("There is no data in the grid");
        }

        // Set to the focused row's id before the dialog opens, while the add path leaves it
        // untouched.
        AppHelper.Id = ((CurrencyVO)gvCurrency.GetRow(gvCurrency.FocusedRowHandle)).Id;

        ShowFormDialog<frmCurrencyItem>();
        await refreshGrid();
    }

    private async void frmCurrencyIndex_Load(object sender, EventArgs e)
    {
        tsCurrency.AddCustomization();
        // Columns are built before data is loaded so the binding fills them.
        createGrid();
        await refreshGrid();
    }

    private void createGrid()
    {
        // Numbering starts at 1, so Code, Name and Type get visible positions 1, 2 and 3.
        byte index = 1;
        gvCurrency.Columns.Add(new GridColumn
        {
            VisibleIndex = index++,
            Name = "Code",
            FieldName = "Code",
            Caption = CommonMethods.HelperName.Code,
        });
        gvCurrency.Columns.Add(new GridColumn
        {
            VisibleIndex = index++,
            Name = "Name",
            FieldName = "Name",
            Caption = CommonMethods.HelperName.Name,
        });
        gvCurrency.Columns.Add(new GridColumn
        {
            VisibleIndex = index++,
            Name = "Type",
            FieldName = "Type",
            Caption = CommonMethods.HelperName.Type,
        });

        gvCurrency.ReportSetting(true, false);
        // Restored after the columns are added, so the saved layout can find them by name.
        AppHelper.RestoreLayoutFromXml(gvCurrency, base.Name);
    }

    private async void gvCurrency_DoubleClick(object sender, EventArgs e)
    {
        await currencyEdit();
    }

    private void frmCurrencyIndex_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Saved under the same form name that createGrid restores from.
        AppHelper.SaveLayoutToXml(gvCurrency, base.Name);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        tsCurrency = new WinToolStripIndex(components);
        ssCurrencyIndex = new StatusStrip();
        gcCurrency = new DevExpress.XtraGrid.GridControl();
        gvCurrency = new DevExpress.XtraGrid.Views.Grid.GridView();
        ((System.ComponentModel.ISupportInitialize)gcCurrency).BeginInit();
        ((System.ComponentModel.ISupportInitialize)gvCurrency).BeginInit();
        SuspendLayout();
        // 
        // tsCurrency
        // 
        tsCurrency.Location = new System.Drawing.Point(0, 0);
        tsCurrency.Name = "tsCurrency";
        tsCurrency.Size = new System.Drawing.Size(475, 38);
        tsCurrency.TabIndex = 0;
        tsCurrency.Text = "winToolStripIndex1";
        tsCurrency.ItemClicked += tsCurrency_ItemClicked;
        // 
        // ssCurrencyIndex
        // 
        ssCurrencyIndex.Location = new System.Drawing.Point(0, 337);
        ssCurrencyIndex.Name = "ssCurrencyIndex";
        ssCurrencyIndex.Size = new System.Drawing.Size(475, 22);
        ssCurrencyIndex.TabIndex = 3;
        ssCurrencyIndex.Text = "statusStrip1";
        // 
        // gcCurrency
        // 
        gcCurrency.Dock = DockStyle.Fill;
        gcCurrency.Location = new System.Drawing.Point(0, 38);
        gcCurrency.MainView = gvCurrency;
        gcCurrency.Name = "gcCurrency";
        gcCurrency.Size = new System.Drawing.Size(475, 299);
        gcCurrency.TabIndex = 4;
        gcCurrency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCurrency });
        // 
        // gvCurrency
        // 
        gvCurrency.GridControl = gcCurrency;
        gvCurrency.Name = "gvCurrency";
        gvCurrency.DoubleClick += gvCurrency_DoubleClick;
        // 
        // frmCurrencyIndex
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(475, 359);
        Controls.Add(gcCurrency);
        Controls.Add(ssCurrencyIndex);
        Controls.Add(tsCurrency);
        MinimizeBox = false;
        Name = "frmCurrencyIndex";
        Text = "Currency List";
        FormClosing += frmCurrencyIndex_FormClosing;
        Load += frmCurrencyIndex_Load;
        ((System.ComponentModel.ISupportInitialize)gcCurrency).EndInit();
        ((System.ComponentModel.ISupportInitialize)gvCurrency).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
