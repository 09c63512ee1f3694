/*
 * Shows cost centers as a filterable tree and runs add, edit, delete, ledger and print commands
 * against them. On load it builds the tree columns, adds a ledger button to the tool strip, fills
 * the tree through the CostCenterFDM data object, then restores the saved column layout, which is
 * saved again on closing. Each command that changes data reloads the whole list through
 * treeViewFresh. A mouse-down flag on the tree decides where a new item is placed, and the level
 * tabs collapse or expand the tree to a chosen depth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using WinControls;
using Data.CommonMethods;
using AppServer.BaseForm;
using Data.VO.Accounts;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.Skins;
using DevExpress.XtraTreeList.Columns;
using AppServer.Commons;
using AccountsProj.Properties;
namespace AccountsProj.Accounts
{

    public partial class frmCostCenterIndex : AppFormBase
    {
        /// <summary>
        /// Remembers the tree's view state across a reload; created in Load only after the columns
        /// exist, and used by CostCenterEdit.
        /// </summary>
        TreeListViewState treeListViewState;
        /// <summary>
        /// The flat list last returned by the data object; the tree builds its hierarchy from it,
        /// and btnPrint hands it to currentObj.
        /// </summary>
        IList<CostCenterVO> _list = new List<CostCenterVO>();
        FDM.Accounts.CostCenterFDM _fdm = new FDM.Accounts.CostCenterFDM();
        FDM.Accounts.CostCenterFDM.Search _search = new FDM.Accounts.CostCenterFDM.Search();

        public frmCostCenterIndex()
        {
            InitializeComponent();
        }

        private async void frmCostCenterIndex_Load(object sender, EventArgs e)
        {
            try
            {
                // Columns and the key and parent field names must exist before the state helper is
                // built and before data is bound, and the saved layout is restored last so it
                // applies to those columns.
                createTreeList();
                    treeListViewState = new TreeListViewState(tvCostCenter);
                tsItems();
                await treeViewFresh();
                ApplySkintreeListAccounts();
                AppHelper.RestoreLayoutFromXml(tvCostCenter, Name);
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        void createTreeList()
        {
            // Counts visible positions, so Code, Name, ApproximateCost and Supplier get
            // VisibleIndex 1, 2, 3 and 4; every other column starts hidden.
            int i = 1;
            TreeListColumn col;

            // Parent Id
            col = new TreeListColumn();
            col.Caption = "Parent Id";
            // A nested property path; together with ParentFieldName below it links each record to
            // its parent's Id.
            col.FieldName = ("Parent.Id");
            col.Visible = false;
            col.OptionsColumn.ShowInCustomizationForm = false;
            tvCostCenter.Columns.Add(col);

            // Code
            col = new TreeListColumn();
            col.Caption = "CostCenter Code";
            col.FieldName = ("Code");
            col.OptionsColumn.FixedWidth = true;
            // A fifth of the tree's width when this runs, e.g. 650 / 5 = 130 pixels, kept fixed by
            // FixedWidth.
            col.Width = tvCostCenter.Width / 5;
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            col.VisibleIndex = i++;
            tvCostCenter.Columns.Add(col);

            // Name
            col = new TreeListColumn();
            col.Caption = "Name";
            col.FieldName = ("Name");
            col.VisibleIndex = i++;
            tvCostCenter.Columns.Add(col);

            // ApproximateCost
            col = new TreeListColumn();
            col.Caption = "ApproximateCost";
            col.FieldName = ("ApproximateCost");
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.Format.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
            col.VisibleIndex = i++;
            tvCostCenter.Columns.Add(col);

            // Supplier
            col = new TreeListColumn();
            col.Caption = HelperName.Supplier;
            // Reads the Name of the record's Supplier object through a nested path.
            col.FieldName = ("Supplier.Name");
            col.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col.VisibleIndex = i++;
            tvCostCenter.Columns.Add(col);

            // Number
            col = new TreeListColumn();
            col.Caption = HelperName.Number;
            col.FieldName = ("Number");
            col.Name = "Number";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // ObjectKind
            col = new TreeListColumn();
            col.Caption = HelperName.Kind;
            col.FieldName = ("ObjectKind");
            col.Name = "ObjectKind";
            col.Visible = false;

            // Note
            col = new TreeListColumn();
            col.Caption = HelperName.Note;
            col.FieldName = ("Note");
            col.Name = "Note";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // TreeLevel
            col = new TreeListColumn();
            col.Caption = HelperName.TreeLevel;
            col.FieldName = ("TreeLevel");
            col.Name = "TreeLevel";
            col.Visible = false;
            col.OptionsColumn.ShowInCustomizationForm = false;
            tvCostCenter.Columns.Add(col);

            // TypeDescrption
            col = new TreeListColumn();
            col.Caption = HelperName.Type;
            col.FieldName = ("TypeDescrption");
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // Manager
            col = new TreeListColumn();
            col.Caption = HelperName.Manager;
            col.FieldName = ("Manager");
            col.Name = "Manager";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // StartDate
            col = new TreeListColumn();
            col.Caption = HelperName.StartDate;
            col.FieldName = ("StartDate");
            col.Name = "StartDate";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // EndDate
            col = new TreeListColumn();
            col.Caption = HelperName.EndDate;
            col.FieldName = ("EndDate");
            col.Name = "EndDate";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // SiteSupervisor
            col = new TreeListColumn();
            col.Caption = HelperName.SiteSupervisor;
            col.FieldName = ("SiteSupervisor");
            col.Name = "SiteSupervisor";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // PhoneSiteSupervisor
            col = new TreeListColumn();
            col.Caption = HelperName.PhoneSiteSupervisor;
            col.FieldName = ("PhoneSiteSupervisor");
            col.Name = "PhoneSiteSupervisor";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // City
            col = new TreeListColumn();
            col.Caption = HelperName.City;
            col.FieldName = ("City");
            col.Name = "City";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // District
            col = new TreeListColumn();
            col.Caption = HelperName.District;
            col.FieldName = ("District");
            col.Name = "District";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // Zone
            col = new TreeListColumn();
            col.Caption = HelperName.Zone;
            col.FieldName = ("Zone");
            col.Name = "Zone";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // Plot
            col = new TreeListColumn();
            col.Caption = HelperName.Plot;
            col.FieldName = ("Plot");
            col.Name = "Plot";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // Size
            col = new TreeListColumn();
            col.Caption = HelperName.ItemSizeName;
            col.FieldName = ("Size");
            col.Name = "Size";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // ActualDeliveryDate
            col = new TreeListColumn();
            col.Caption = HelperName.DeliveryDate;
            col.FieldName = ("ActualDeliveryDate");
            col.Name = "ActualDeliveryDate";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // AdditionalAmount
            col = new TreeListColumn();
            col.Caption = HelperName.Amount;
            col.FieldName = ("AdditionalAmount");
            col.Name = "AdditionalAmount";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // Reference
            col = new TreeListColumn();
            col.Caption = HelperName.Reference;
            col.FieldName = ("Reference");
            col.Name = "Reference";
            col.Visible = false;
            tvCostCenter.Columns.Add(col);

            // Id and Parent.Id let the TreeList turn the flat _list into parent and child nodes.
            tvCostCenter.ParentFieldName = ("Parent.Id");
            tvCostCenter.KeyFieldName = ("Id");
            tvCostCenter.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Extended;
            tvCostCenter.OptionsBehavior.EnableFiltering = true;
            tvCostCenter.OptionsView.ShowAutoFilterRow = true;
            tvCostCenter.OptionsBehavior.Editable = false;
            // The string indexer finds columns by FieldName, so these lines replace the captions
            // set above with language-specific ones.
            if (!AppHelper.RightToLeft)
            {
                tvCostCenter.Columns[("Code")].Caption = ("Code");
                tvCostCenter.Columns[("Name")].Caption = ("Name");
                tvCostCenter.Columns[("ApproximateCost")].Caption = ("Approximate Cost");
            }
            else
            {
                tvCostCenter.Columns[("Code")].Caption = ("كود");
                tvCostCenter.Columns[("Name")].Caption = ("الاسم ");
                tvCostCenter.Columns[("ApproximateCost")].Caption = ("الكلفة التقديرية");
                // Right-to-left layout is also applied to the level tabs only in this branch.
                tcAccountsLevel.RightToLeftLayout = true;
            }

        }
        void tsItems()
        {
            String menu;
            menu = "Statement";
            // Checks the form's own RightToLeft property to pick the button text.
            if (RightToLeft == RightToLeft.Yes)
            {
                menu = "كشف الحساب";
            }
            // The Name "btnLedger" is the key that tsCostCenterIndex_ItemClicked matches to open
            // the ledger.
            tsCostCenterIndex.Items.Add(new ToolStripButton
            {
                Text = menu,
                Name = "btnLedger",
                ToolTipText = menu + " " + "Ledger",
                TextImageRelation = TextImageRelation.ImageAboveText,
                ImageTransparentColor = System.Drawing.Color.Magenta,
                Image = Resources.ledger
            });

            // Called after the ledger button is added, so that button is already in Items when
            // AddCustomization runs.
            this.tsCostCenterIndex.AddCustomization();
        }


        void showLedger()
        {
            // Wraps the focused node's record in a one-element list, which is what the report's
            // ShowReport call is given.
            var list = new List<CostCenterVO>();
            list.Add((CostCenterVO)tvCostCenter.GetDataRecordByNode(tvCostCenter.FocusedNode));
            new frmCostCenterReport().ShowReport(ReportTypes.Ledger, list, null);
        }



        async private void tsCostCenterIndex_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name; names with no case here do nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    Close();
                    break;
                case "btnLedger":
                    showLedger();
                    break;
                case "btnAdd":
                    // IsAnyNodeSelected comes from the last mouse-down on the tree, not from
                    // FocusedNode alone.
                    if (IsAnyNodeSelected)
                    {

                        var accountNodeVO = (CostCenterVO)tvCostCenter.GetDataRecordByNode(tvCostCenter.FocusedNode);
                        AppHelper.Parent = accountNodeVO;
                        // When the focused node is an Account, the new item is placed under that
                        // account's Parent, so it becomes a sibling of the account rather than its
                        // child.
                        if (accountNodeVO != null && accountNodeVO.Type == CostCenterVO.NodeTypes.Account)
                        {
                            AppHelper.Parent = accountNodeVO.Parent;
                        }
                    }
                    else
                    {
                        // Clicking empty tree space before Add clears the parent, so the new item
                        // has no parent.
                        AppHelper.Parent = null;
                    }
                    // The tree is reloaded after the dialog closes so a newly saved item appears.
                    ShowFormDialog<frmCostCenterItem>();
                    await treeViewFresh();

                    break;
                case "btnEdit":

                    await CostCenterEdit();

                    break;
                case "btnDelete":
                    try
                    {
                        // Deletes the focused record and shows the message returned by the data
                        // object; any exception is shown rather than rethrown, and the tree is
                        // reloaded only on success.
                        var msg = await _fdm.Delete((CostCenterVO)tvCostCenter.GetDataRecordByNode(tvCostCenter.FocusedNode));
                        AppHelper.ShowMessage(this, msg);
                        await treeViewFresh();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }
                    break;
                case "btnPrint":
                    // Only stores the loaded list in the base-class field currentObj.
                    currentObj = _list;
                    break;
                case "btnPrintDefault":
                    tvCostCenter.ShowPrintDefault();
                    break;
                case "btnRefresh":
                    await treeViewFresh();
                    break;
                case "btnShowCustomization":
                    tvCostCenter.ShowCustomizationTreeList(Name);
                    break;
            }
        }
        async Task CostCenterEdit()
        {
            try
            {
                // The reload below clears and rebuilds every node, so the view state is saved
                // first and loaded afterwards to keep the tree as it was around the edit.
                treeListViewState.SaveState();
                var accountNodeVO = (CostCenterVO)tvCostCenter.GetDataRecordByNode(tvCostCenter.FocusedNode);
                // Opens the item dialog for the focused record; the bool argument is passed
                // through to ShowFormDialog unchanged.
                ShowFormDialog<frmCostCenterItem>(accountNodeVO, false);
              await treeViewFresh();
                treeListViewState.LoadState();
            }

            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }
        async Task treeViewFresh()
        {
            // Every call replaces the tree contents with a fresh query, filtered by the text of
            // the tool strip's tbSearch item and limited to ObjectKinds.Item.
            tvCostCenter.Nodes.Clear();
            _list = await _fdm.GetBy(tsCostCenterIndex.Items["tbSearch"].Text, CostCenterVO.ObjectKinds.Item);
            // An empty result returns before DataSource and the status label are set, so both keep
            // whatever the previous load gave them.
            if (_list.Count == 0)
            {
                return;
            }
            tvCostCenter.DataSource = _list;
            // Counts only Account entries, e.g. 3 categories and 5 accounts give "Quantity : 5".
            tssl.Text = "Quantity : " + _list.Where((item) => item.Type == CostCenterVO.NodeTypes.Account).ToList().Count;
            tvCostCenter.OptionsSelection.EnableAppearanceFocusedCell = false;
            tvCostCenter.OptionsSelection.EnableAppearanceFocusedRow = false;
        }

        /// <summary>
        /// Set by tvCostCenter_MouseDown and read by the Add command to choose a parent.
        /// </summary>
        bool IsAnyNodeSelected = false;
        private void tvCostCenter_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraTreeList.TreeListHitInfo hInfo = tvCostCenter.CalcHitInfo(e.Location);
            // Hits on blank space clear the flag; hits on a cell, row indicator or state image set
            // it; any other hit type, such as a column header, leaves it as it was.
            if (hInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Empty)
            {
                IsAnyNodeSelected = false;
            }
            else if (hInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.Cell ||
                     hInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.RowIndicator ||
                     hInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
            {
                IsAnyNodeSelected = true;
            }

        }



        private void ApplySkintreeListAccounts()
        {

            // Turns on the skin's tree-line option, and UpdateStyleSettings makes the tree pick up
            // the change.
            GridSkins.GetSkin(tvCostCenter.LookAndFeel).Properties[GridSkins.OptShowTreeLine] = true;
            tvCostCenter.LookAndFeel.UpdateStyleSettings();
        }

        private void tvCostCenter_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void tcAccountsLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Collapses first so each tab shows one depth; the tab at index 0 leaves everything
            // collapsed, and index k calls ExpandToLevel(k - 1), e.g. tab "3" at index 2 calls
            // ExpandToLevel(1).
            tvCostCenter.CollapseAll();
            if (tcAccountsLevel.SelectedIndex != 0)
                tvCostCenter.ExpandToLevel(tcAccountsLevel.SelectedIndex - 1);
        }

        private void tvCostCenter_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            // Picks each node's state image from imageCollection1: Category records get image 0
            // and Account records image 1; other types and nodes with no record keep the default.
            CostCenterVO node = (CostCenterVO)tvCostCenter.GetDataRecordByNode(e.Node);
            if (node == null) return;
            if (node.Type == CostCenterVO.NodeTypes.Category) e.NodeImageIndex = 0;
            else if (node.Type == CostCenterVO.NodeTypes.Account) e.NodeImageIndex = 1;
        }

        private void frmCostCenterIndex_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves under the form Name, the same key RestoreLayoutFromXml uses in Load.
            AppHelper.SaveLayoutToXml(tvCostCenter, this.Name);
        }
    }
}
