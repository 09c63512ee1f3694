/*
 * Shows branch records in a DevExpress grid, with a toolbar to add, edit, delete, refresh, print
 * and customise columns. On load it builds the Code and Name columns, restores the saved layout
 * keyed by the form's Name, then fetches rows through _fdm using the toolbar's search text. The
 * layout is saved under the same key when the form closes. Add and edit open frmBranchItem as a
 * dialog, and each dialog, like each delete, is followed by a reload of _list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using DevExpress.XtraEditors;
using FDM.Commons;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using DevExpress.XtraBars.Alerter;

namespace AppServer.Commons;

public partial class frmBranchIndex : AppFormBase
{
  #region Variables

  /// <summary>
  /// Holds the rows last fetched. Print filters this same list, so it matches the grid only as of
  /// the last refresh.
  /// </summary>
  private IList<BranchVO> _list = new List<BranchVO>();
  private BranchFDM _fdm = new BranchFDM();
  private AlertControl alert = new AlertControl();

  #endregion

  #region Construction

  public frmBranchIndex()
  {
    InitializeComponent();
  }

  #endregion

  #region Events

  private async void frmBranchIndex_Load(object sender, EventArgs e)
  {
    tsBranch.AddCustomization();
    createGrid();
    await refreshGrid();
  }

  private void createGrid()
  {
    // Column order starts at 1: the post-increment gives Code VisibleIndex 1 and Name 2.
    byte visibleIndex = 1;

    gvBranch.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
    {
      VisibleIndex = visibleIndex++,
      Name = nameof(BranchVO.Code),
      FieldName = nameof(BranchVO.Code),
      Caption = HelperName.Code,
    });
    gvBranch.Columns.Add(new DevExpress.XtraGrid.Columns.GridColumn()
    {
      VisibleIndex = visibleIndex++,
      Name = nameof(BranchVO.Name),
      FieldName = nameof(BranchVO.Name),
      Caption = HelperName.Name
    });

    gvBranch.ReportSetting(true);
    // Runs after the columns are added so the saved layout has columns to apply to.
    AppHelper.RestoreLayoutFromXml(gvBranch, this.Name);
  }

  private async void tsBranch_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
  {
    switch (e.ClickedItem.Name)
    {
      case "btnExit":
        this.Close();
        break;
      case "btnAdd":
        this.ShowFormDialog<frmBranchItem>();
        await refreshGrid();
        break;
      case "btnEdit":
        beginEdit();
        break;
      case "btnDelete":
        try
        {
          string msg = "";
          // Keeps GetRow from being read on an empty grid. The thrown exception reaches the user
          // through the catch below.
          if (gvBranch.RowCount == 0)
          {
            throw new Exception("There is no data in the grid");
          }
          var selectedId = ((BranchVO)gvBranch.GetRow(gvBranch.FocusedRowHandle)).Id;

          // Delete returns the message that is shown after the grid reloads.
          msg = await _fdm.Delete(selectedId);
          await refreshGrid();
          this.ShowMessage(msg);
        }
        catch (Exception ex)
        {
          this.ShowException(ex);
        }

        break;
      case "btnPrint":
        // Sets currentObj to the grid's filtered view of _list and does nothing more here.
        currentObj = gvBranch.GetFilteredDataSource(_list);
        break;
      case "btnRefresh":
        await refreshGrid();
        break;
      case "btnShowCustomization":
        AppHelper.ShowCustomizationGridForm(gvBranch, this.Name);
        break;
    }
  }

  #endregion


  #region Methods

  private async void beginEdit()
  {
    try
    {
      if (gvBranch.RowCount == 0)
      {
        throw new Exception("There is no data in the grid");
      }
      // The focused row's Id is placed in AppHelper.Id before the dialog opens, since
      // ShowFormDialog takes no arguments.
      AppHelper.Id = ((BranchVO)gvBranch.GetRow(gvBranch.FocusedRowHandle)).Id;

      this.ShowFormDialog<frmBranchItem>();
      await refreshGrid();
    }
    catch (Exception ex)
    {
      this.ShowException(ex);
    }
  }

  private async Task refreshGrid()
  {
    try
    {
      // On failure the exception is shown and the previous _list, grid and count stay as they
      // were.
      _list = await _fdm.GetByAll(tsBranch.Items["tbSearch"].Text);
      gcBranch.DataSource = _list;
      ssCurrencyIndex.Items.Clear();
      // For example, 12 rows gives "Item Total = 12".
      ssCurrencyIndex.Items.Add("Item Total = " + _list.Count.ToString());
    }
    catch (Exception ex)
    {
      this.ShowException(ex);
    }
  }
  #endregion

  private void gvBranch_DoubleClick(object sender, EventArgs e)
  {
    beginEdit();
  }

  private void frmBranchIndex_FormClosing(object sender, FormClosingEventArgs e)
  {
    AppHelper.SaveLayoutToXml(gvBranch, this.Name);
  }
}
