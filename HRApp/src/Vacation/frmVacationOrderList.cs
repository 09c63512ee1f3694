/*
 * Shows vacation orders in a grid, filtered by the criteria in the side panel. On load the form
 * builds the grid columns, fills the filter defaults and the user list, restores the saved layout,
 * and then runs a first search. dgSearch copies the panel values into the shared _search object
 * and binds the result to the grid. The branch, employee and vacation select handlers write
 * straight into _search, so a pick lasts until its box text is emptied. Toolbar clicks are
 * dispatched by item name, and the grid layout is saved when the form closes.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO.Commons;
using Data.VO.HR;
using Data.VO.HR.Vacation;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.HR.Vacation;
using HRApp.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using VacationOrderFDM = FDM.HR.Vacation.VacationOrderFDM;

namespace HRApp.Vacation
{
   public partial class frmVacationOrderList : AppFormBase
   {
      /// <summary>
      /// Holds the last search result; the delete branch checks its Count and the print branch
      /// filters it.
      /// </summary>
      IList<VacationOrderVO> _vacationEmployeeList = new List<VacationOrderVO>();
      VacationOrderFDM _fdm = new VacationOrderFDM();
      /// <summary>
      /// Shared criteria object: the select handlers and dgSearch both write to it, and it is
      /// reused for every search.
      /// </summary>
      VacationOrderFDM.Search _search = new VacationOrderFDM.Search();
      string msg = "";
      public frmVacationOrderList()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Order matters: createGrid adds the columns before InitializeSearch restores the saved
      /// layout, so that layout can apply to them. As an async void handler, it must catch its own
      /// exceptions.
      /// </summary>
      private async void frmVacationOrderList_Load(object sender, EventArgs e)
      {
         try
         {
            createGrid();
            await InitializeSearch();
            await dgSearch();
         }
         catch (Exception ex)
         {
            this.ShowException(ex);
         }
      }

      void createGrid()
      {
         HRHelper.CreateVacationOrderGrid(ref gvVacationOrderList, true);
         var colVacationType = new GridColumn();
         // Setting VisibleIndex to the current column count puts the type column last; with 10
         // columns it gets index 10.
         colVacationType.VisibleIndex = gvVacationOrderList.Columns.Count;
         colVacationType.Name = VacationOrderVO.GetPropertyName((p) => p.VacationTypeDescription);
         colVacationType.FieldName = VacationOrderVO.GetPropertyName((p) => p.VacationTypeDescription);
         colVacationType.Caption = HelperName.Type;
         gvVacationOrderList.Columns.Add(colVacationType);

         gvVacationOrderList.ReportSetting(false, false);
      }
      async Task InitializeSearch()
      {
         tsVacationOrderList.AddCustomization();
         tsVacationOrderList.addButtonBy("VacationRedemption", "Redemption", "تعويض", AppServer.Properties.Resources.add, 2);
         // Default window runs from one month back to six months ahead.
         dtFrom.DateTime = DateTime.Now.AddMonths(-1);
         dtToDate.DateTime = DateTime.Now.AddMonths(6);
         cbDateType.DataSourceEnum(typeof(VacationOrderVO.VacationDateTypes));
         // dgSearch casts this EditValue to VacationDateTypes, so it needs an enum value from the
         // start.
         cbDateType.EditValue = VacationOrderVO.VacationDateTypes.StartDate;
         ExtensionMethods.AlignControlsInNavGroup(ref gcVacationOrderList, ref navBarGroupControlContainer1, this.Height, tsVacationOrderList.Height, cbUsers.Width);
         await cbUsers.BindUsersForCheckedListBoxItem(_fdm);
         gvVacationOrderList.RestoreLayoutFromXml(this.Name);
      }
      async Task dgSearch()
      {
         try
         {
            // From is cut to midnight, while To keeps the time of day it was given.
            _search.From = dtFrom.DateTime.Date;
            _search.To = dtToDate.DateTime;

            // Convert.ToInt32 throws on non-numeric text; ShowException then reports it and the
            // fetch is skipped.
            _search.FromCode = !string.IsNullOrEmpty(tbFromNumber.Text) ? Convert.ToInt32(tbFromNumber.Text) : 0;
            _search.ToCode = !string.IsNullOrEmpty(tbToNumber.Text) ? Convert.ToInt32(tbToNumber.Text) : 0;

            // The employee filter is only filled by stbEmployee_SelectClick; emptying the box text
            // drops that filter.
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
               _search.EmployeeIds.Clear(); ;
            }
            if (string.IsNullOrEmpty(stbBranch.Text))
            {
               _search.Branch = null;
            }

            if (string.IsNullOrEmpty(stbBranch.Text))
               _search.Branch = null;
            if (string.IsNullOrEmpty(stbVacation.Text))
               _search.Vacation = null;

            _search.Note = tbNote.Text;
            // These lines decide the codes the search uses, replacing the values set a few lines
            // above.
            _search.FromCode = tbFromNumber.Text.ToInt();
            _search.ToCode = tbToNumber.Text.ToInt();

            // The user filter is rebuilt on each search from the checked items, whose Tag holds
            // the user Guid; if nothing is checked, the list stays empty.
            _search.UserIds.Clear();
            for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
            {
               if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
               {
                  _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
               }
            }
            if (string.IsNullOrEmpty(stbEmployee.Text))
            {
               _search.EmployeeIds.Clear(); ;
            }

            _search.DateTypes = (VacationOrderVO.VacationDateTypes)cbDateType.EditValue;
            // The result is kept in the field so that delete and print use the rows now shown.
            _vacationEmployeeList = await _fdm.GetVacationOrderListBy(_search);
            gcVacationOrderList.DataSource = _vacationEmployeeList;
         }
         catch (Exception ex)
         {
            this.ShowException(ex);
         }
      }
      /// <summary>
      /// Dispatches on the item name. "VacationRedemption" is the extra button added in
      /// InitializeSearch; the other names are the toolbar's default buttons.
      /// </summary>
      private async void tsVacationOrderList_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
      {
         switch (e.ClickedItem.Name)
         {
            //page default buttons
            case "btnExit":
               this.Close();
               break;
            case "btnAdd":
               ShowFormDialog<frmVacationOrder>();
               await dgSearch();
               break;
            case "btnEdit":
               try
               {
                  beginEdit();

                  await dgSearch();
               }
               catch (Exception ex)
               {
                  this.ShowException(ex);
               }
               break;
            case "btnDelete":
               // With no rows loaded, it returns before reading a focused row.
               if (_vacationEmployeeList.Count == 0)
                  return;
               try
               {
                  var vo = (VacationOrderVO)gvVacationOrderList.GetRow(gvVacationOrderList.FocusedRowHandle);
                  // The row type picks the store: General orders are deleted through _fdm, and any
                  // other type through VacationRedemptionFDM by the same Id.
                  if (vo.VacationType == VacationOrderVO.VacationTypes.General)
                  {
                     var entity = await _fdm.GetById(vo.Id);
                     msg = await _fdm.Delete(entity);
                  }
                  else
                  {
                     var vacationRedemptionFDM = new FDM.HR.Vacation.VacationRedemptionFDM();
                     var entity = await vacationRedemptionFDM.GetBy(vo.Id);
                     msg = await vacationRedemptionFDM.Delete(entity);
                  }

                  this.ShowMessage(msg);
                  await dgSearch();
               }
               catch (Exception ex)
               {
                  this.ShowException(ex);
               }
               break;
            case "btnPrint":
               {
                  // Print only stores the rows left after grid filtering in currentObj; nothing
                  // else happens here.
                  currentObj = gvVacationOrderList.GetFilteredDataSource(_vacationEmployeeList);
               }
               break;
            case "btnPrintDefault":
               gcVacationOrderList.ShowPrintDefault();
               break;
            case "btnRefresh":
               await dgSearch();
               break;
            case "btnShowCustomization":
               gvVacationOrderList.ShowCustomizationGridForm(this.Name);
               break;
            case "VacationRedemption":
               frmVacationRedemption frmVacationRedemption = new frmVacationRedemption();
               // Guid.Empty opens the redemption form with no existing record.
               frmVacationRedemption.Show(Guid.Empty);
               await dgSearch();

               break;
            default:
               break;
         }
      }

      /// <summary>
      /// Opens the focused row for editing: General orders open in the order dialog, and other
      /// types open in the redemption form with their Id.
      /// </summary>
      void beginEdit()
      {
         // A negative handle means no data row is focused, so nothing opens.
         if (gvVacationOrderList.FocusedRowHandle < 0)
            return;
         VacationOrderVO vacationOrderVO = (VacationOrderVO)gvVacationOrderList.GetRow(gvVacationOrderList.FocusedRowHandle);
         if (vacationOrderVO.VacationType == VacationOrderVO.VacationTypes.General)
         {
            var vacationOrderVOid = ((VacationOrderVO)gvVacationOrderList.GetRow(gvVacationOrderList.FocusedRowHandle)).Id;
            ShowFormDialog<frmVacationOrder>(vacationOrderVOid, false);
         }
         else
         {
            frmVacationRedemption frmVacationRedemption = new frmVacationRedemption();
            frmVacationRedemption.Show(vacationOrderVO.Id);
         }
      }

      private void stbBranch_SelectClick(object sender, EventArgs e)
      {
         // The selection is stored as is; if the result is not a BranchVO, Branch becomes null.
         _search.Branch = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
      }
      private void stbEmployee_SelectClick(object sender, EventArgs e)
      {
         var res = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.Employee) as EmployeeVO;
         // Unlike branch and vacation, a null result leaves the previous employee filter in place;
         // a valid pick replaces it with that single Id.
         if (res != null)
         {
            _search.EmployeeIds.Clear();
            _search.EmployeeIds.Add(res.Id);
         }
      }
      private void stbVacation_SelectClick(object sender, EventArgs e)
      {
         _search.Vacation = (sender as WinButtonEdit).ShowEntitySelect(SearchKinds.VacationKindDetail) as VacationVO;
      }
      protected override void OnFormClosing(FormClosingEventArgs e)
      {
         base.OnFormClosing(e);
         // Saves under this.Name, the same key that InitializeSearch uses to restore the layout.
         gvVacationOrderList.SaveLayoutToXml(this.Name);
      }
   }
}
