/*
 * Shows a chart of accounts as a tree of group nodes on the left and, on the right, a list view of
 * the accounts under the selected group, filtered by the tool strip search text and by per-column
 * header dropdowns. Selecting a tree node stores its Id and fills the list through
 * populateListView, which recurses into subgroups and puts each group's accounts in a
 * ListViewGroup. Header dropdown checkboxes update three filter fields (codes, a balance range,
 * account types), which every populateListView call passes to the data layer, and then rebuild the
 * list. Tool strip buttons add, edit, delete and refresh accounts through a dialog form, and the
 * tree and list are reloaded afterwards.
 */
using AppServer.AppCode;
using AppServer.BaseForm;
using Data;
using Data.VO.Accounts;
using FDM.Accounts;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using WinControls.ControlMove;
using ListView = System.Windows.Forms.ListView;

namespace AccountsProj.Accounts
{
    /// <summary>
    /// ListView helpers that build columns and rows from flat argument lists.
    /// </summary>
    public static class ListViewExtensions
    {
        /// <summary>
        /// Reads header_info in triples of title, width and alignment; a length that is not a
        /// multiple of three throws IndexOutOfRangeException, and a wrong element type throws
        /// InvalidCastException at the cast.
        /// </summary>
        public static void MakeColumnHeaders(this ListView lvw,
          params object[] header_info)
        {
            // Remove existing columns.
            lvw.Columns.Clear();

            // Create the column headers.
            for (int i = header_info.GetLowerBound(0);
                 i <= header_info.GetUpperBound(0); i += 3)
            {
                // Each column is made 25 pixels narrower than requested, so a width of 230 becomes
                // 205.
                lvw.Columns.Add((string)header_info[i],
                    (int)header_info[i + 1] - 25,
                    (HorizontalAlignment)header_info[i + 2]);
            }
        }

        public static void AddRow(this ListView lvw, int image_index,
          string item_title, params string[] subitem_titles)
        {
            // Make the item.
            var item = lvw.Items.Add(item_title, 1);
            // Replaces the image index 1 that was passed to Items.Add.
            item.ImageIndex = image_index;

            // Add the subitems.
            for (int i = subitem_titles.GetLowerBound(0);
                 i <= subitem_titles.GetUpperBound(0); i++)
            {
                item.SubItems.Add(subitem_titles[i]);
            }
        }
    }
    public partial class frmAccountsListView : AppFormBase
    {
        public frmAccountsListView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Group accounts from the last tvRefresh; the tree is built from this list and btnPrint
        /// hands it to currentObj.
        /// </summary>
        IList<AccountVO> _list = new List<AccountVO>();
        AccountFDM _fdm=new AccountFDM();
        AccountFDM.Search _search = new AccountFDM.Search();
        /// <summary>
        /// Stays Guid.Empty until a tree node is selected, and cbStyle_SelectedIndexChanged uses
        /// that to skip reloading.
        /// </summary>
        private Guid _tvMainSelectedId;

        /// <summary>
        /// View-style selector that addItems inserts into the tool strip at load.
        /// </summary>
        ToolStripComboBox cbStyle = new ToolStripComboBox();
        /// <summary>
        /// Clears the list, switches View and image list to match the chosen text, then reloads the
        /// items for the selected node, because the items were just cleared.
        /// </summary>
        private async void cbStyle_SelectedIndexChanged(object? sender, EventArgs e)
        {
            lvAccounts.Items.Clear();


            // An unrecognised text leaves View and the image lists as they were.
            switch (cbStyle.Text)
            {
                case "Large Icons":
                    lvAccounts.View = View.LargeIcon;
                    lvAccounts.LargeImageList = ilLargeimages;
                    break;
                case "Small Icons":
                    lvAccounts.View = View.SmallIcon; ;
                    lvAccounts.SmallImageList = ilSmallImages;
                    break;
                case "List":
                    lvAccounts.View = View.List;
                    break;
                case "Tile":
                    lvAccounts.View = View.Tile;
                    break;
                case "Details":
                    lvAccounts.View = View.Details;
                    lvAccounts.SmallImageList = ilSmallImages;
                    break;
                default:
                    break;
            }
            // At load the first SelectedIndex change arrives while no node is selected, so nothing
            // is loaded then.
            if (_tvMainSelectedId != Guid.Empty)
                await populateListView(_tvMainSelectedId);
        }

        /// <summary>
        /// The combo box is added before the columns exist, and the search box handler is hooked
        /// before the tree is first built from the current search text.
        /// </summary>
        private async void frmAccountsListView_Load(object? sender, EventArgs e)
        {
            await addItems();
            TCResize tCResize = new TCResize(tvMain);
            // Widths here become 205, 195, 105 and 205 after MakeColumnHeaders subtracts 25.
            lvAccounts.MakeColumnHeaders("Name", 230, HorizontalAlignment.Left,
                "Code",220, HorizontalAlignment.Left,
                "Balance", 130, HorizontalAlignment.Left,
                "AccountType", 230, HorizontalAlignment.Left
                );

            // Assumes the tool strip holds an item named tbSearch; indexing by a missing name
            // returns null and this line throws.
            tsAccountIndex.Items["tbSearch"].TextChanged += frmAccountIndex_TextChanged;
            await tvRefresh(tsAccountIndex.Items["tbSearch"].Text);
            // Dropdowns on columns 1 to 3 match the three branches of listViewEx1_HeaderDropdown;
            // the Name column has none.
            lvAccounts.SetHeaderDropdown(1, true);
            lvAccounts.SetHeaderDropdown(2, true);
            lvAccounts.SetHeaderDropdown(3, true);
            lvAccounts.HeaderDropdown += listViewEx1_HeaderDropdown;
            lvAccounts.RightToLeftLayout = AppServer.AppCode.AppHelper.RightToLeft;
            tvMain.RightToLeftLayout = AppServer.AppCode.AppHelper.RightToLeft;

        }
        /// <summary>
        /// The handler is attached before SelectedIndex is set to 0, so the Large Icons view is
        /// applied at load.
        /// </summary>
        private async Task addItems()
        {

            cbStyle.ComboBox.ValueMember = "ValueMember";
            cbStyle.Items.Add("Large Icons");
            cbStyle.Items.Add("Small Icons");
            cbStyle.Items.Add("List");
            cbStyle.Items.Add("Tile");
            cbStyle.Items.Add("Details");
            cbStyle.SelectedIndexChanged += cbStyle_SelectedIndexChanged;

            tsAccountIndex.Items.Add(cbStyle);
            cbStyle.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a scrollable panel of checkboxes for the clicked column from the rows now in the
        /// list and returns it through e.Control.
        /// </summary>
        private void listViewEx1_HeaderDropdown(object sender, WinListView.HeaderDropdownArgs e)
        {
            UserControl container = new UserControl();
            container.AutoScaleMode = AutoScaleMode.Font;
            container.AutoScroll = true;
            if (e.Column == 1)//Code
            {
                foreach (ListViewItem r in lvAccounts.Items)
                {
                    CheckBox cb = new CheckBox();
                    cb.Text = r.SubItems[e.Column].Text;
                    // The column index in Tag is how cb_CheckedChanged tells which filter a
                    // checkbox drives.
                    cb.Tag = e.Column;
                    // Stacks each checkbox 25 pixels below the previous one; the first stays at
                    // the top.
                    if(container.Controls.Count!=0)
                        cb.Top = container.Controls[container.Controls.Count-1].Top+25;
                    cb.CheckedChanged += cb_CheckedChanged;

                    container.Controls.Add(cb);
                }
            }
            else if (e.Column == 2)//balance
            {

                // Balance texts are parsed with Convert.ToDecimal, which throws FormatException on
                // text that is not a number.
                List<decimal> data = new List<decimal>();
                foreach (ListViewItem r in lvAccounts.Items)
                {
                    data.Add(Convert.ToDecimal(r.SubItems[e.Column].Text));
                }
                container.Width = 250;
                // With no rows there is nothing to range over, so an empty panel is returned.
                if (data.Count == 0)
                {
                    e.Control = container;
                    return;
                }
                // Three ranges are offered: 0 to lowest, lowest to average, average to highest;
                // balances 10, 20 and 60 give 0–10, 10–30 and 30–60.
                var highest = data.Max();
                var lowest = data.Min();
                var average = data.Average();
                WinCheckBox cb = new WinCheckBox();
                //range
                cb.Text = "From: 0 To: " + lowest;
                cb.FromValue = 0;
                cb.ToValue = lowest;
                // Width is about ten pixels per character of the label.
                cb.Width = cb.Text.Length * 10;
                cb.Tag = e.Column;
                cb.CheckedChanged += cb_CheckedChanged;
                container.Controls.Add(cb);
                cb = new WinCheckBox();
                cb.Text = "From: " + lowest + " To: " + average;
                cb.FromValue = lowest;
                cb.ToValue = average;
                cb.Width = cb.Text.Length * 10;
                cb.Tag = e.Column;
                cb.Top = container.Controls[container.Controls.Count-1].Top + 25;
                cb.CheckedChanged += cb_CheckedChanged;
                container.Controls.Add(cb);
                cb = new WinCheckBox();
                cb.Text = "From: " + average + " To: " + highest;
                cb.FromValue = average;
                cb.ToValue = highest;
                cb.Width = cb.Text.Length * 10;
                cb.Tag = e.Column;
                cb.Top = container.Controls[container.Controls.Count-1].Top + 25;
                cb.CheckedChanged += cb_CheckedChanged;
                container.Controls.Add(cb);

            }
            else if (e.Column == 3)//accountType
            {

                foreach (ListViewItem r in lvAccounts.Items)
                {
                    CheckBox cb = new CheckBox();
                    // Naming each checkbox by its type text lets Controls.ContainsKey below skip
                    // repeated types.
                    cb.Name = r.SubItems[e.Column].Text;
                    cb.Text = r.SubItems[e.Column].Text;
                    cb.Tag = e.Column;
                    if (r.Tag is AccountVO account)
                        _accountTypeValues[cb.Text] = Convert.ToInt32(account.AccountType);
                    if (!container.Controls.ContainsKey(cb.Text))
                    {
                        if (container.Controls.Count != 0)
                            cb.Top = container.Controls[container.Controls.Count - 1].Top + 25;
                       
                        cb.CheckedChanged += cb_CheckedChanged;

                        container.Controls.Add(cb);
                    }
                }
            }
            e.Control =container;
        }
        /// <summary>
        /// Updates the filter matching the checkbox's column Tag and then rebuilds the list with
        /// all filters applied.
        /// </summary>
        private async void cb_CheckedChanged(object sender, EventArgs e)
        {
            if ((int)((CheckBox)sender).Tag == 1)
            {
                // The code text is parsed as Int64; non-numeric text throws FormatException.
                long a = Convert.ToInt64(((CheckBox)sender).Text);
                if (!((CheckBox)sender).Checked) _searchCodeParams.Remove(a);
                else if (!_searchCodeParams.Contains(a)) _searchCodeParams.Add(a);
            }
            else if ((int)((CheckBox)sender).Tag == 2)
            {


                var range = (WinCheckBox)sender;
                // Only one balance range is kept at a time, in cells [0,0] and [0,1]; unchecking
                // clears it only when it still holds this checkbox's range, so unchecking an older
                // box keeps a newer range.
                if (range.Checked)
                {
                    _searchDecimalParams[0,0] = range.FromValue;
                    _searchDecimalParams[0,1] = range.ToValue;
                }
                else if (_searchDecimalParams[0,0] == range.FromValue && _searchDecimalParams[0,1] == range.ToValue)
                {
                    _searchDecimalParams[0,0] = 0;
                    _searchDecimalParams[0,1] = 0;
                }
            }
            else if ((int)((CheckBox)sender).Tag == 3)
            {
                // Type texts that were never recorded in _accountTypeValues are ignored.
                if (_accountTypeValues.TryGetValue(((CheckBox)sender).Text, out int type))
                {
                    if (!((CheckBox)sender).Checked) _searchAccountTypeParams.Remove(type);
                    else if (!_searchAccountTypeParams.Contains(type)) _searchAccountTypeParams.Add(type);
                }
            }
            await lvAccountsSearch();
        }
        /// <summary>
        /// Any edit to the search box rebuilds the list; the tree keeps the filter it was last
        /// built with.
        /// </summary>
        private async void frmAccountIndex_TextChanged(object? sender, EventArgs e)
        {
            await lvAccountsSearch();
        }

        /// <summary>
        /// Reloads group accounts matching code, then rebuilds the whole tree from its root items,
        /// those whose Parent is null.
        /// </summary>
        private async Task tvRefresh(string code)
        {
            _list = await _fdm.GetBy(AccountVO.NodeTypes.Group, code);
            tvMain.Nodes.Clear();
            await PopulateMainTreeView(null, null);
        }
        /// <summary>
        /// Reassigned on every loop pass before use, so the recursive calls can share it.
        /// </summary>
        TreeNode childNode = new TreeNode();
        /// <summary>
        /// Adds the items whose Parent equals parentId under parentNode, or at the tree root when
        /// parentNode is null, and recurses into each one depth-first; each call scans the whole
        /// _list.
        /// </summary>
        private async Task PopulateMainTreeView(AccountVO? parentId, TreeNode? parentNode)
        {
            IList<AccountVO> list = _list.Where(item => item.Parent == parentId).ToList();

            foreach (var account in list)
            {
                if (parentNode == null)
                {
                    // The node key is the account Id as a string, which btnAdd and accountEdit
                    // parse back with new Guid.
                    childNode = tvMain.Nodes.Add(account.Id.ToString(), account.Code.ToString() + " " + account.Name, 1);
                }
                else if (account.Type == AccountVO.NodeTypes.Account)
                {
                    childNode = parentNode.Nodes.Add(account.Id.ToString(), account.Code.ToString() + " " + account.Name, 1);
                }
                else
                {
                    childNode = parentNode.Nodes.Add(account.Id.ToString(), account.Code.ToString() + " " + account.Name, 1);
                }
                childNode.Tag = account;

                await PopulateMainTreeView(account, childNode);
            }
        }

        /// <summary>
        /// Catches here because an exception escaping an async void handler has no caller to
        /// receive it.
        /// </summary>
        private async void tvMain_AfterSelect(object? sender, TreeViewEventArgs e)
        {
            try
            {
                await refreshSelectParent();
            }
            catch (Exception ex)
            {
                AppServer.AppCode.AppHelper.ShowException(this, ex);
            }
        }
        /// <summary>
        /// Code, balance range and account type filters, sent with every populateListView call.
        /// </summary>
        List<long> _searchCodeParams = new List<long>();
        /// <summary>
        /// Only cells [0,0] and [0,1] are written; both zero is the cleared state set by
        /// cb_CheckedChanged.
        /// </summary>
        decimal[,] _searchDecimalParams = new decimal[10, 10];
        List<int> _searchAccountTypeParams = new List<int>();
        /// <summary>
        /// Maps each account type text shown in the dropdown to its integer value.
        /// </summary>
        private readonly Dictionary<string, int> _accountTypeValues = new Dictionary<string, int>();
        /// <summary>
        /// Clears the code filter, groups and items, records the selected node's Id and reloads;
        /// the balance and type filters are kept.
        /// </summary>
        private async Task refreshSelectParent()
        {
            _searchCodeParams = new List<long>();
            lvAccounts.Groups.Clear();
            lvAccounts.Items.Clear();
            lvAccounts.Refresh();
            _tvMainSelectedId = ((AccountVO)tvMain.SelectedNode.Tag).Id;
            await populateListView(_tvMainSelectedId);
            
        }
        /// <summary>
        /// Fills the list for a parent Id: each group becomes a ListViewGroup holding its accounts
        /// and is then recursed into, while plain accounts are added ungrouped.
        /// </summary>
        private async Task populateListView(Guid id)
        {
            var currentList = await _fdm.GetAllBy(id,tsAccountIndex.Items["tbSearch"].Text, _searchCodeParams, _searchDecimalParams, _searchAccountTypeParams);
            int groupIndex = 0;
            IList<AccountVO> list = new List<AccountVO>();
            for (int i = 0; i < currentList.Count; i++)
            {
                if (currentList[i].Type == AccountVO.NodeTypes.Group)
                {
                    // Group headers read "Name ; Type", and the index returned by Add is used to
                    // place the rows below.
                    groupIndex = lvAccounts.Groups.Add(new ListViewGroup(currentList[i].Name +" ; "+ currentList[i].Type.ToString(), HorizontalAlignment.Left));

                    list = await _fdm.GetBy(AccountVO.NodeTypes.Account, currentList[i].Id);
                    for (int j = 0; j < list.Count; j++)
                    {
                        // Balance is rounded to AppHelper.Fraction decimals with banker's
                        // rounding, so 12.345 with Fraction 2 shows 12.34.
                        var listViewAcc = new ListViewItem(new string[] { list[j].Name, list[j].Code.ToString(), decimal.Round(list[j].LocalBalance,AppHelper.Fraction).ToString(), list[j].AccountType.ToString() }, 0);
                        listViewAcc.Tag = list[j];
                        lvAccounts.Items.Add(listViewAcc);
                        lvAccounts.Groups[groupIndex].Items.Add(listViewAcc);
                    }
                    // An empty group gets a placeholder row with no Tag; edit, delete and
                    // lvAccountsSearch check for a null Tag to skip such rows.
                    if (list.Count == 0)
                    {
                        var listViewAcc = new ListViewItem(new string[] { AppHelper.RightToLeft ? " لا يوجد حسابات ضمن هذا الملف" : "This folder is Empty", "0", "0", "" }, 0);
                        listViewAcc.SubItems.Add("...");
                        lvAccounts.Items.Add(listViewAcc);
                        lvAccounts.Groups[groupIndex].Items.Add(listViewAcc);
                    }
                    // Recursion adds nested groups' rows into the same list.
                    await populateListView(currentList[i].Id);
                }
                else
                {
                    if (currentList[i].Type != AccountVO.NodeTypes.Group)
                    {
                        // Ungrouped rows show "Code : Name" as their text and carry the code again
                        // as an extra subitem.
                        var listViewAcc = new ListViewItem(new string[] { currentList[i].Code.ToString() + " : " + currentList[i].Name, currentList[i].Code.ToString(), decimal.Round(currentList[i].LocalBalance, AppHelper.Fraction).ToString(), currentList[i].AccountType.ToString() }, 0);
                        listViewAcc.SubItems.Add(currentList[i].Code.ToString());
                        listViewAcc.Tag = currentList[i];
                        // Skips the row when FindItemWithText already finds a match for its text,
                        // so an account is not listed twice.
                        if (lvAccounts.FindItemWithText(listViewAcc.Text.ToString()) == null)
                            lvAccounts.Items.Add(listViewAcc);
                    }
                }
            }
        }
        private void lvAccounts_SelectedIndexChanged(object? sender, EventArgs e)
        {
        }

        private async void lvAccounts_DoubleClick(object? sender, EventArgs e)
        {
            await accountEdit();
        }

        /// <summary>
        /// Dispatches on the clicked tool strip item's Name.
        /// </summary>
        private async void tsAccountIndex_ItemClicked(object? sender, ToolStripItemClickedEventArgs e)
        {

            string action = e.ClickedItem.Name;

            switch (action)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnAdd":
                    Guid _parent = Guid.Empty;
                    if (tvMain.SelectedNode != null)//sub Account
                    {
                        // The node's Name is its account Id, set in PopulateMainTreeView.
                        _parent = new Guid(tvMain.SelectedNode.Name);
                        AppHelper.Obj = await _fdm.GetBy(_parent);
                        // An Account node cannot hold children, so no parent is passed to the
                        // dialog for it.
                        if (((AccountVO)AppHelper.Obj).Type == AccountVO.NodeTypes.Account)//Cannot be assigned as a child
                            AppHelper.Obj = null;
                        ShowFormDialog<frmAccountItem>();
                        // After the dialog returns, the list and the full tree are rebuilt;
                        // without a tree selection nothing is refreshed.
                        await refreshSelectParent();
                        await tvRefresh("");
                    }
                    else
                    {
                        ShowFormDialog<frmAccountItem>();
                    }
                    break;
                case "btnEdit":
                    await accountEdit();
                    break;
                case "btnDelete":

                    // The account comes from whichever of the tree or list has focus.
                    AccountVO? account = null;
                    if (ActiveControl is TreeView)
                    {
                        if (tvMain.SelectedNode == null) return;
                        account = (AccountVO)tvMain.SelectedNode.Tag;

                    }
                    else if (ActiveControl is ListView)
                    {
                        if (lvAccounts.SelectedItems.Count == 0) return;
                        ListViewItem item = lvAccounts.SelectedItems[0];

                        // Placeholder rows have no Tag and cannot be deleted.
                        if (item.Tag == null) return;
                        account = (AccountVO)item.Tag;
                    }
                    try
                    {
                        // After deletion the tree is rebuilt unfiltered and the list reloaded with
                        // the deleted account's Id as parent before the result message is shown.
                        string msg = await _fdm.Delete(account);
                        await tvRefresh("");
                        lvAccounts.Items.Clear();
                        await populateListView(account.Id);

                        AppHelper.ShowMessage(this, msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnPrint":

                    currentObj = _list;
                    break;
                case "btnRefresh":
                    lvAccounts.Items.Clear();
                    await lvAccountsSearch();
                    break;
                case "btnChartAccount":
                    await ShowForm<frmAccountIndex>();
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Reloads the list under the parent of the first selected item, or from Guid.Empty when
        /// nothing is selected or the item is a placeholder.
        /// </summary>
        private async Task lvAccountsSearch()
        {
            var selectedItem = lvAccounts.SelectedItems;
            lvAccounts.Items.Clear();
            if (selectedItem.Count == 0)
            {
                await populateListView(Guid.Empty);
                return;
            }
            var item = selectedItem[0];
            if (item.Tag != null)
            {
                await populateListView(((AccountVO)item.Tag).Parent.Id);
            }
            else
            {
                await populateListView(Guid.Empty);
            }
        }

        /// <summary>
        /// Edits the focused selection: a list row via its tagged AccountVO, or a tree node by
        /// reloading the account from its Id; afterwards the list or tree is refreshed.
        /// </summary>
        private async Task accountEdit()
        {
            var selectedItem = lvAccounts.SelectedItems;
            if (ActiveControl is ListView && selectedItem.Count != 0 && selectedItem[0].SubItems.Count != 0)
            {
                ListViewItem item = selectedItem[0];
                // Placeholder rows carry no account and are skipped.
                if (item.Tag == null) return;
                AppHelper.Account = (AccountVO)item.Tag;
                ShowFormDialog<frmAccountItem>();
                lvAccounts.Items.Clear();
                await populateListView(((AccountVO)item.Tag).Parent.Id);
            }
            else if (ActiveControl is TreeView && tvMain.SelectedNode != null)
            {
                Guid _parent = new Guid(tvMain.SelectedNode.Name);
                AppHelper.Account = await _fdm.GetBy(_parent); ;
                ShowFormDialog<frmAccountItem>();
                await tvRefresh("");
            }
        }

        private void frmAccountsListView_SizeChanged(object? sender, EventArgs e)
        {
            resizeControls();
        }

        private void tvMain_Resize(object? sender, EventArgs e)
        {
            resizeControls();
        }

        private void frmAccountsListView_MaximumSizeChanged(object? sender, EventArgs e)
        {
            resizeControls();
        }
        /// <summary>
        /// Places the list right of the tree at the same height, 30 pixels narrower than the space
        /// left; a form width of 984 with a tree of 239 gives 715.
        /// </summary>
        void resizeControls()
        {
            lvAccounts.Width = this.Width - tvMain.Width - 30;
            lvAccounts.Left = tvMain.Right;
            lvAccounts.Height = tvMain.Height;

        }
    }
}
