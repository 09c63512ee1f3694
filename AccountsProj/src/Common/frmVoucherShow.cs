/*
 * Lists the voucher lines (TeacherVO rows) for the voucher id passed in currentObj in a read-only
 * grid with credit and debit totals. Load first builds the five columns, then awaits the fetch
 * from TeacherFDM, binds the result and adds group summaries that refer to those columns. RowStyle
 * colours rows by the displayed account code, and CustomDrawCell appends the customer name to the
 * account name cell.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Accounts;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AccountsProj.Common
{
    public partial class frmVoucherShow : AppFormBase
    {
        public frmVoucherShow()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Starts as an empty list so the grid can still be bound when no voucher id is given.
        /// </summary>
        private IList<TeacherVO> _teachers = new List<TeacherVO>();
        private FDM.Accounts.TeacherFDM _fdm = new FDM.Accounts.TeacherFDM();
        private async void frmVoucherShow_Load(object sender, EventArgs e)
        {
            GridRefresh();
            // Columns must exist before beginEdit runs, since InitSummaries looks up the
            // LocalCredit and LocalDebit columns for its footers.
            await beginEdit();
        }

        private async Task beginEdit()
        {
            // currentObj must be a boxed Guid. With Guid.Empty no fetch is made and the grid is
            // bound to the empty list.
            if ((Guid)currentObj != Guid.Empty)
                _teachers = (await _fdm.GetByVoucherId((Guid)currentObj));
            gridControlVoucherShow.DataSource = _teachers;

            gridViewVoucherShow.OptionsBehavior.Editable = false;
            InitSummaries();
        }
        /// <summary>
        /// Adds three group summaries: a row count on Account.Code, and sums of LocalCredit and
        /// LocalDebit, each shown under its own column in the group footer.
        /// </summary>
        void InitSummaries()
        {
            gridViewVoucherShow.OptionsView.ShowFooter = true;
            gridViewVoucherShow.ExpandAllGroups();
            GridGroupSummaryItem item = new GridGroupSummaryItem();
            item.FieldName = "Account.Code";
            item.SummaryType = SummaryItemType.Count;
            gridViewVoucherShow.GroupSummary.Add(item);

            GridGroupSummaryItem item2 = new GridGroupSummaryItem();
            item2.FieldName = "LocalCredit";
            item2.SummaryType = SummaryItemType.Sum;
            // n3 gives three decimals with group separators, so a sum of 1234.5 shows as "Total=
            // 1,234.500" under an English culture.
            item2.DisplayFormat = "Total= {0:n3}";
            item2.ShowInGroupColumnFooter = gridViewVoucherShow.Columns["LocalCredit"];

            gridViewVoucherShow.GroupSummary.Add(item2);

            GridGroupSummaryItem item3 = new GridGroupSummaryItem();
            item3.FieldName = "LocalDebit";
            item3.SummaryType = SummaryItemType.Sum;
            item3.DisplayFormat = "Total= {0:n3}";
            item3.ShowInGroupColumnFooter = gridViewVoucherShow.Columns["LocalDebit"];

            gridViewVoucherShow.GroupSummary.Add(item3);

        }
        /// <summary>
        /// Builds the five columns by hand, with captions in the current language and numeric
        /// formatting on the two amount columns. Column Name values differ from field names, and
        /// the lookups below use the field names.
        /// </summary>
        private void GridRefresh()
        {

            GridColumn accCode = new GridColumn();
            accCode.VisibleIndex = 1;
            accCode.Name = "Account Code";
            accCode.FieldName = "Account.Code";
            accCode.Width = 40;
            gridViewVoucherShow.Columns.Add(accCode);

            //description
            GridColumn accName = new GridColumn();
            accName.VisibleIndex = 2;
            accName.Name = "Account Name";
            accName.FieldName = "Account.Name";

            gridViewVoucherShow.Columns.Add(accName);

            GridColumn credit = new GridColumn();
            credit.VisibleIndex = 3;
            credit.Name = "Credit";
            credit.FieldName = "LocalCredit";
            credit.Width = 35;
            gridViewVoucherShow.Columns.Add(credit);

            GridColumn debit = new GridColumn();
            debit.VisibleIndex = 2;
            debit.Name = "Debit";
            debit.FieldName = "LocalDebit";
            debit.Width = 35;
            gridViewVoucherShow.Columns.Add(debit);

            GridColumn eNote = new GridColumn();
            eNote.VisibleIndex = 14;
            eNote.Name = "Note";
            eNote.FieldName = "Note";

            gridViewVoucherShow.Columns.Add(eNote);
            if (AppHelper.RightToLeft == false)
            {
                gridViewVoucherShow.Columns["Account.Code"].Caption = "Account Code";
                gridViewVoucherShow.Columns["Account.Name"].Caption = "Account Name";
                gridViewVoucherShow.Columns["LocalCredit"].Caption = "Credit";
                gridViewVoucherShow.Columns["LocalDebit"].Caption = "Debit";
                gridViewVoucherShow.Columns["Note"].Caption = "Note";


            }
            else
            {
                gridViewVoucherShow.Columns["Account.Code"].Caption =  "الكود";
                gridViewVoucherShow.Columns["Account.Name"].Caption = "اسم الحساب";
                gridViewVoucherShow.Columns["LocalCredit"].Caption =   "دائن" ;
                gridViewVoucherShow.Columns["LocalDebit"].Caption =  "مدين" ;
                gridViewVoucherShow.Columns["Note"].Caption = "البيان";

            }
            // Both amount columns take the same shared format string from AppHelper.
            gridViewVoucherShow.Columns["LocalCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewVoucherShow.Columns["LocalCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;


            gridViewVoucherShow.Columns["LocalDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gridViewVoucherShow.Columns["LocalDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;


        }
        /// <summary>
        /// Compares the displayed account code text, not the raw value. "0" gives a Salmon
        /// background with SeaShell as the second colour, "1" gives a gold background with bold
        /// 14-point Arial, and any other code keeps the default style.
        /// </summary>
        private void gridViewVoucherShow_RowStyle(object sender, RowStyleEventArgs e)
        {
            string text = gridViewVoucherShow.GetRowCellDisplayText(e.RowHandle, gridViewVoucherShow.Columns["Account.Code"]);
            if (text == "0")
            {
                e.Appearance.BackColor = System.Drawing.Color.Salmon;

                e.Appearance.BackColor2 = System.Drawing.Color.SeaShell;

            }
            else if (text == "1")
            {
                e.Appearance.BackColor = System.Drawing.Color.Gold;
                e.Appearance.Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold);
            }


        }
        private void gridViewVoucherShow_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Only the displayed text changes. An account name "Cash" on a row whose teacher has
            // customer "Main" shows as "Cash \ Main", and rows without a customer show the name
            // alone.
            if (e.Column.FieldName == "Account.Name")
            {
                TeacherVO teacher = gridViewVoucherShow.GetRow(e.RowHandle) as TeacherVO;
                if (teacher?.Customer != null)
                    e.DisplayText = e.CellValue?.ToString() + " \\ " + teacher.Customer.Name;

            }
        }
    }
}
