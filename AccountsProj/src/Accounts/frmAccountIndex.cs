/*
 * Shows the chart of accounts as a DevExpress tree built from a flat list, where each record's
 * Parent.Id points at its parent's Id, and lets the user add, edit or delete the focused account,
 * open its ledger or start a payment or receipt voucher for it. On load the form adds a list-view
 * toolbar button, builds the tree columns, hides actions the user has no rights to, hooks the
 * search box and fills the tree. Actions arrive either from the toolbar, dispatched by item name,
 * or from a radial menu opened on right-click, whose buttons are re-shown or hidden by account
 * type and permissions just before it opens. Records reach child dialogs through static AppHelper
 * members (Obj, Account) set before each dialog opens, and the tree state is saved before a dialog
 * and loaded again after the reload.
 */
using AppServer.AppCode;
using AppServer.Commons;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
namespace AccountsProj.Accounts
{
    public partial class frmAccountIndex : AppServer.BaseForm.AppFormBase
    {
        /// <summary>
        /// Null until frmAccountIndex_Load finishes its first refresh; accountAdd reaches it
        /// through ?. for the time before that.
        /// </summary>
        TreeListViewState treeListViewState;
        /// <summary>
        /// Scratch field overwritten by the per-node handlers GetStateImage and NodeCellStyle, so
        /// it holds the node handled last, not the focused one.
        /// </summary>
        Data.VO.Accounts.AccountVO account;
        public frmAccountIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// After treeListFresh this holds only the H-type accounts, not the whole list bound to the
        /// tree; btnPrint hands this narrowed list to currentObj.
        /// </summary>
        IList<Data.VO.Accounts.AccountVO> _list = new List<Data.VO.Accounts.AccountVO>();
        FDM.Accounts.AccountFDM _fdm = new FDM.Accounts.AccountFDM();
        FDM.Accounts.AccountFDM.Search _search = new FDM.Accounts.AccountFDM.Search();

        /// <summary>
        /// Columns must exist before the first refresh binds data, and treeListViewState is created
        /// only after it so it wraps a filled tree; any exception thrown inside the try is shown
        /// through ShowException.
        /// </summary>
        async void frmAccountIndex_Load(object sender, EventArgs e)
        {
            try
            {
                tsAccountItemItems();
                InittreeListAccount();
                checkPermissions();
                // tbSearch is looked up by name in the tool strip (only frmAccountsListView is
                // added here), and each text change reloads the tree.
                tsAccountIndex.Items["tbSearch"].TextChanged += frmAccountIndex_TextChanged;
                // Mirrors the level tabs so they read from the right on a right-to-left form.
                if (RightToLeft == RightToLeft.Yes)
                {
                    tcAccountsLevel.RightToLeftLayout = true;
                }
                await treeListFresh();
                treeListViewState = new TreeListViewState(treeListAccounts);

            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// Admins return at once and keep every menu button as designed; for other users add, edit
        /// and delete follow this form's own menu entry, while ledger, payment and receipt follow
        /// the rights on the frmTeacher, frmPaymentVoucher and frmReceiveVoucher entries.
        /// </summary>
        private void checkPermissions()
        {
            if (AppHelper.CurrentUser.UserType.Equals(Data.UserVO.UserTypes.Admin))
            {
                return;
            }
            // Matches the entry by the form's Name, ignoring case; Single throws when the user's
            // menu has no such entry or more than one.
            var currentForm = AppHelper.CurrentUser.UserMenu.Single(o => o.Menu.FormID.Equals(Name, StringComparison.OrdinalIgnoreCase));

            // This method only hides buttons and never shows one again, which is why
            // setRadialMenuVisibility can call it after re-showing buttons.
            if (!currentForm.AllowAdd)
            {
                btnMenuAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!currentForm.AllowEdit)
            {
                btnMenuEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            if (!currentForm.AllowDelete)
            {
                btnMenuDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }


            if (!AppHelper.CurrentUser.UserMenu.Single(o => o.Menu.FormID.Equals("frmTeacher", StringComparison.OrdinalIgnoreCase)).AllowView)
            {
                btnMenuLedger.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppHelper.CurrentUser.UserMenu.Single(o => o.Menu.FormID.Equals("frmPaymentVoucher", StringComparison.OrdinalIgnoreCase)).AllowAdd)
            {
                btnMenuPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            if (!AppHelper.CurrentUser.UserMenu.Single(o => o.Menu.FormID.Equals("frmReceiveVoucher", StringComparison.OrdinalIgnoreCase)).AllowAdd)
            {
                btnMenuReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }


        }

        /// <summary>
        /// Expands every node after the reload so matches deep in the tree are visible without
        /// manual expanding.
        /// </summary>
        private async void frmAccountIndex_TextChanged(object sender, EventArgs e)
        {

            await treeListFresh();
            treeListAccounts.ExpandAll();


        }
        /// <summary>
        /// The button's Name, not its text, is the key tsAccountIndex_ItemClicked switches on, so
        /// the Arabic caption used when AppHelper.RightToLeft does not affect dispatch.
        /// </summary>
        void tsAccountItemItems()
        {
            ToolStripButton tsbtn = new ToolStripButton();
            tsbtn.Text = "frmAccountsListView";
            if (AppHelper.RightToLeft)
            {
                tsbtn.Text = "شجرة الحسابات (قائمة عرض)";
            }
            tsbtn.Name = "frmAccountsListView";
            tsbtn.ToolTipText = "Chart of Account(ListView)";
            tsbtn.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbtn.ImageTransparentColor = Color.Magenta;
            tsbtn.Image = global::AccountsProj.Properties.Resources.Search_30;


            tsAccountIndex.Items.Add(tsbtn);

        }
        /// <summary>
        /// Dispatches on ClickedItem.Name, so localized captions do not matter; names not listed
        /// fall to default and do nothing.
        /// </summary>
        private async void tsAccountIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {


            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "frmAccountsListView":
                    ShowReportIndex<frmAccountsListView>(null);
                    break;

                case "btnAdd":
                    accountAdd();
                    break;
                case "btnEdit":
                    await accountEdit();
                    break;
                case "btnDelete":
                    await accountDelete();
                    break;
                case "btnPrint":
                    // Only assigns the narrowed _list to currentObj; no report is shown here.
                    currentObj = _list;
                    break;
                case "btnPrintDefault":
                    AppHelper.ShowPrintDefault(treeListAccounts);
                    break;
                case "btnRefresh":
                    await treeListFresh();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Deletes the focused record, reloads the tree, and only then shows the message returned
        /// by _fdm.Delete.
        /// </summary>
        private async Task accountDelete()
        {
            try
            {
                var account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);
                var msg = await _fdm.Delete(account);
                await treeListFresh();
                AppHelper.ShowMessage(this, msg);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// AppHelper.Obj carries the focused account to the item dialog, except that for an H
        /// account it carries that account's Parent instead; with nothing focused it carries null.
        /// </summary>
        private async void accountAdd()
        {
            var account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);
            AppHelper.Obj = account;
            if (account is not null && account.Type == Data.VO.Accounts.AccountVO.NodeTypes.H)
            {
                AppHelper.Obj = account.Parent;
            }
            // Saving before the dialog and loading after the reload keeps the tree state across
            // the new DataSource assignment.
            treeListViewState?.SaveState();
            ShowFormDialog<frmAccountItem>(null, true);
            await treeListFresh();
            treeListViewState?.LoadState();
        }

        private async Task accountEdit()
        {
            try
            {
                treeListViewState.SaveState();
                // The focused record is handed to frmAccountItem through the static
                // AppHelper.Account.
                AppHelper.Account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);
                ShowFormDialog<frmAccountItem>(null, false);
                await treeListFresh();
                treeListViewState.LoadState();
            }

            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }

        }

        /// <summary>
        /// Queries with the current search text, binds the full result to the tree, then narrows
        /// _list to H accounts for the status count; for example 3 L and 12 H accounts show 15 rows
        /// while the label reads 12.
        /// </summary>
        private async Task treeListFresh()
        {
            _list = await _fdm.GetAccountListBy(tsAccountIndex.Items["tbSearch"].Text);

            treeListAccounts.DataSource = _list;

            _list = _list.Where(item => item.Type == Data.VO.Accounts.AccountVO.NodeTypes.H).ToList();

            tssl.Text = "Quantity of Account : " + _list.Count.ToString();

        }

        /// <summary>
        /// Collapses everything first so a lower tab also closes deeper levels; tab index 0 leaves
        /// only roots, and index n expands to level n-1, so the tab captioned 3 (index 2) calls
        /// ExpandToLevel(1).
        /// </summary>
        private void tcAccountsLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            treeListAccounts.CollapseAll();

            if (tcAccountsLevel.SelectedIndex != 0)
            {
                treeListAccounts.ExpandToLevel(tcAccountsLevel.SelectedIndex - 1);
            }

        }

        /// <summary>
        /// The hierarchy comes from ParentFieldName Parent.Id and KeyFieldName Id, so the hidden
        /// Parent Id column is the link the tree builds nodes from.
        /// </summary>
        private void InittreeListAccount()
        {


            TreeListColumn column = new TreeListColumn();
            column.Caption = "Parent Id";
            column.FieldName = "Parent.Id";
            column.Visible = false;
            treeListAccounts.Columns.Add(column);

            column = new TreeListColumn();
            column.Caption = "Account Code";
            column.FieldName = "Code";
            column.OptionsColumn.FixedWidth = true;
            // Code starts fixed at its minimum width; treeListAccounts_AfterExpand later releases
            // the fixed width.
            column.Width = column.MinWidth;
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            column.VisibleIndex = 1;
            treeListAccounts.Columns.Add(column);

            column = new TreeListColumn();
            column.Caption = "Name";
            column.FieldName = "NameDisplay";
            treeListAccounts.Caption = Data.CommonMethods.HelperName.Name;
            column.VisibleIndex = 2;
            treeListAccounts.Columns.Add(column);


            column = new TreeListColumn();
            column.Caption = "Account Type";
            column.FieldName = "AccountTypeDescription";
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.Format.FormatType = DevExpress.Utils.FormatType.None;
            column.ShowButtonMode = ShowButtonModeEnum.ShowOnlyInEditor;
            column.VisibleIndex = 3;
            treeListAccounts.Columns.Add(column);

            column = new TreeListColumn();
            column.Caption = "LocalBalance";
            column.FieldName = nameof(Data.VO.Accounts.AccountVO.LocalBalance);
            column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            column.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            column.Format.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            column.VisibleIndex = 4;
            treeListAccounts.Columns.Add(column);
            treeListAccounts.ParentFieldName = "Parent.Id";
            treeListAccounts.KeyFieldName = "Id";


            // ParentBranch filtering keeps the ancestors of matching nodes, so filtered rows stay
            // shown inside their branch; the tree is read-only, so clicks only focus nodes.
            treeListAccounts.OptionsFilter.FilterMode = FilterMode.ParentBranch;
            treeListAccounts.OptionsBehavior.EnableFiltering = true;
            treeListAccounts.OptionsView.ShowAutoFilterRow = true;
            treeListAccounts.OptionsBehavior.Editable = false;

            treeListAccounts.OptionsMenu.ShowExpandCollapseItems = false;

            // Columns are looked up by FieldName string here, so renaming a FieldName above also
            // needs these literals changed.
            if (!AppHelper.RightToLeft)
            {
                treeListAccounts.Columns["Code"].Caption = "Code";
                treeListAccounts.Columns["LocalBalance"].Caption = "Balance";
                treeListAccounts.Columns["AccountTypeDescription"].Caption = "Account Type";
            }
            else
            {
                treeListAccounts.Columns["Code"].Caption = "كود";
                treeListAccounts.Columns["LocalBalance"].Caption = "الرصيد";
                treeListAccounts.Columns["AccountTypeDescription"].Caption = "النوع";
                setCationForRadialMenu();
            }
        }

        /// <summary>
        /// Only the right-to-left branch of InittreeListAccount calls this; otherwise the
        /// designer's English captions stay.
        /// </summary>
        private void setCationForRadialMenu()
        {
            btnMenuAdd.Caption = "إضافة";
            btnMenuEdit.Caption = "تعديل";
            btnMenuDelete.Caption = "حذف";
            btnMenuLedger.Caption = "كشف الاستاذ";
            btnMenuPayment.Caption = "سند دفع";
            btnMenuReceipt.Caption = "سند قبض";
        }

        /// <summary>
        /// L accounts get image 0 and H accounts image 1 of imageCollection1; other types or a node
        /// with no record get no image set here.
        /// </summary>
        private void treeListAccounts_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(e.Node);

            if (account is null)
            {
                return;
            }
            if (account.Type == Data.VO.Accounts.AccountVO.NodeTypes.L)
            {
                e.NodeImageIndex = 0;
            }
            else if (account.Type == Data.VO.Accounts.AccountVO.NodeTypes.H)
            {
                e.NodeImageIndex = 1;
            }

        }

        /// <summary>
        /// Only L accounts get bold text on AntiqueWhite; every other node keeps its default look.
        /// </summary>
        private void treeListAccounts_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(e.Node);
            if (account is not null)
            {
                if (account.Type == Data.VO.Accounts.AccountVO.NodeTypes.L)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, System.Drawing.FontStyle.Bold);
                    e.Appearance.BackColor = Color.AntiqueWhite;
                }
            }
        }

        private void treeListAccounts_VirtualTreeGetCellValue(object sender, VirtualTreeGetCellValueInfo e)
        {

        }

        /// <summary>
        /// Handles only the column whose FieldName is Name, prefixing two spaces per node level, so
        /// a level-2 node gets four leading spaces; other cells draw normally.
        /// </summary>
        private void treeListAccounts_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "Name" && !string.IsNullOrEmpty(e.CellText))
            {
                e.Graphics.DrawString("".PadRight(e.Node.Level * 2) + e.CellText, e.Appearance.Font, System.Drawing.Brushes.Black, e.Bounds, e.Appearance.GetStringFormat());
                e.Handled = true;
            }
        }

        /// <summary>
        /// The Count check guards the Code indexer; once any node expands, Code may widen beyond
        /// its minimum width.
        /// </summary>
        private void treeListAccounts_AfterExpand(object sender, NodeEventArgs e)
        {
            if (treeListAccounts.Columns.Count > 1)
            {
                treeListAccounts.Columns["Code"].OptionsColumn.FixedWidth = false;
            }
        }

        /// <summary>
        /// A right-click on a node focuses it first; a click on empty space keeps the old focus,
        /// and the menu still opens for that node.
        /// </summary>
        private void treeListAccounts_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo hit = (sender as TreeList).CalcHitInfo(e.Location);
                if (hit.Node != null)
                {
                    treeListAccounts.FocusedNode = hit.Node;
                }

                setRadialMenuVisibility();

                // Control.MousePosition is in screen coordinates, so the menu opens 150 pixels
                // right of the pointer on screen.
                Point HitPoint = new Point(Control.MousePosition.X + 150, Control.MousePosition.Y);
                radialMenu1.ShowPopup(HitPoint, true);
            }

        }

        // The right-click opens the radial menu (treeListAccounts_MouseClick), so the tree's own menu stays shut.
        private void treeListAccounts_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            e.Allow = false;
        }

        /// <summary>
        /// With no focused record it returns before checkPermissions, leaving the visibility from
        /// the previous opening.
        /// </summary>
        private void setRadialMenuVisibility()
        {
            var account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);

            if (account is null)
            {
                return;
            }

            // For L accounts payment and receipt become OnlyInCustomizing, which hides them at run
            // time; this branch leaves Ledger as it was.
            if (account.Type == Data.VO.Accounts.AccountVO.NodeTypes.L)
            {
                btnMenuPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
                btnMenuReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInCustomizing;
            }
            else
            {
                btnMenuLedger.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
                btnMenuPayment.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
                btnMenuReceipt.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
                btnMenuLedger.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            }
            // Must run last, so buttons made visible above are hidden again where the user lacks
            // rights.
            checkPermissions();
        }
        private void btnMenuAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Collapses the menu before the action so it is not left open while the dialog runs.
            radialMenu1.Collapse(false);
            accountAdd();
        }

        private async void btnMenuEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await accountEdit();
        }

        private async void btnMenuDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            await accountDelete();
        }

        private void btnMenuLedger_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            // Takes the focused record again, since the right-click handler may have moved the
            // focus.
            var account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);

            new frmTeacher().TeacherShow(null, null, account);

        }

        /// <summary>
        /// AppHelper.Account is assigned before the checks, so it keeps the focused record even
        /// when the method returns early for null or L accounts.
        /// </summary>
        private void btnMenuPayment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            AppHelper.Account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);
            if (AppHelper.Account is null)
            {
                return;
            }
            if (AppHelper.Account.Type == Data.VO.Accounts.AccountVO.NodeTypes.L)
            {
                return;
            }

            // Only non-L accounts reach the payment voucher dialog.
            new frmVoucher().VoucherShowDialog(Data.VO.Accounts.VoucherVO.VoucherKinds.payment);

        }

        /// <summary>
        /// Same flow as btnMenuPayment_ItemClick, with only the voucher kind changed to receipt.
        /// </summary>
        private void btnMenuReceipt_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            radialMenu1.Collapse(false);
            AppHelper.Account = (Data.VO.Accounts.AccountVO)treeListAccounts.GetDataRecordByNode(treeListAccounts.FocusedNode);
            if (AppHelper.Account is null)
            {
                return;
            }
            if (AppHelper.Account.Type == Data.VO.Accounts.AccountVO.NodeTypes.L)
            {
                return;
            }

            new frmVoucher().VoucherShowDialog(Data.VO.Accounts.VoucherVO.VoucherKinds.receipt);

        }
    }
}
