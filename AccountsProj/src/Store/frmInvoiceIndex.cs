/*
 * Shows invoices in a grid that can be searched, with the filter controls in a navigation pane on
 * the left and a toolbar that edits, deletes, posts, prints, traces, submits tax for, or RSD-posts
 * the focused invoice. Load runs the setup steps in a fixed order and ends with a first dgSearch.
 * dgSearch copies the filter controls into the single _search object, fetches the matching
 * invoices through InvoiceFDM, and binds that list to the grid. The same list stays in _invoices
 * for the toolbar actions. The select-dialog handlers write picked customers, branches, items,
 * representatives and addresses straight into _search, so those filters last across searches until
 * their box is emptied.
 */
using AccountsProj.Common;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.Diagram;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using Data.VO.Accounts.Representative;
using Data.VO.Commons;
using Data.VO.Maintenance;
using Data.VO.RealEstate;
using Data.VO.Store;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using DevExpress.XtraReports.UI;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;
using static Data.VO.Store.InvoiceVO;

namespace AccountsProj.Store
{
    public class frmInvoiceIndex : AppFormBase
    {
        /// <summary>
        /// The last grouping choice taken from cbDateRange. Only the date range change handler sets
        /// and reads it.
        /// </summary>
        private Data.VO.Commons.SearchParameterVO.DateRanges _dateRange;
        /// <summary>
        /// Holds the result of the last search, which is also the grid's DataSource. btnRSDPost
        /// replaces it with the ticked subset, and from then on it is no longer the grid's source
        /// until dgSearch runs again.
        /// </summary>
        private IList<InvoiceVO> _invoices = new List<InvoiceVO>();
        /// <summary>
        /// The one data-access object for every server call made from this form.
        /// </summary>
        private InvoiceFDM _fdm = new InvoiceFDM();
        /// <summary>
        /// Reused for the whole life of the form. dgSearch rewrites most of its fields on each run.
        /// CustomerSupplier, Item, ItemIds and a non-empty Branch, ShippingAddress or
        /// RepresentativeId are filled only by the select handlers, so they keep earlier picks.
        /// </summary>
        private InvoiceFDM.Search _search = new InvoiceFDM.Search();
        /// <summary>
        /// Read once from the server in tsInvoiceIndexItems. createInvoiceGrid passes it on, so
        /// Load has to read it before the grid is built.
        /// </summary>
        private bool _isPharmacyIntegrationEnable;
        /// <summary>
        /// The last message returned by a server action. It is shown through ShowMessage after
        /// post, unpost, delete, RSD post and tax submission.
        /// </summary>
        private string msg = "";
        /// <summary>
        /// Set only by ShowInvoiceList and false otherwise. It locks the kind filter to Service,
        /// hides the manufacturing checkbox, and is passed to the search and to the edit helper.
        /// </summary>
        private bool _isManufacturingInvoiceList;

        /// <summary>
        /// The designer's container. Controls created with it, such as the toolbar and the text
        /// boxes, are disposed through it in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControlInvoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInvoices;
        private WinControls.WinToolStripIndex tsInvoiceIndex;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private WinControls.TempWinTextBox tbToCode;
        private WinControls.TempWinTextBox tbFromCode;
        private WinControls.TempWinTextBox tbBookNumber;
        private WinControls.TempWinTextBox tbDocument;
        private WinControls.TempWinTextBox tbNote;
        private WinControls.WinCheckBox cbDueDate;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private WinControls.WinCheckBox cbGVShowPreview;
        private WinControls.WinCheckedComboBoxEdit cbUsers;
        private WinControls.WinCheckBox cbUseTime;
        private WinControls.WinCheckedComboBoxEdit cbInvoiceTypes;
        private WinControls.WinLookUpEdit cbDateRange;
        private WinControls.WinCheckBox cbRSDPost;
        private WinControls.DevExpressControls.DevDateEdit dtToDate;
        private WinControls.DevExpressControls.DevDateEdit dtFromDate;
        private WinControls.WinButtonEdit stbShippingAddress;
        private WinControls.WinButtonEdit stbRepresentative;
        private WinControls.WinButtonEdit stbItem;
        private WinControls.WinButtonEdit stbBranch;
        private WinControls.WinButtonEdit stbCustomer;
        private WinControls.DevExpressControls.DevDateEdit dtToTime;
        private WinControls.DevExpressControls.DevDateEdit dtFromTime;
        private WinControls.WinLookUpEdit cbCashedUp;
        private WinControls.WinLookUpEdit cbIsPointOfSale;
        private WinControls.WinLookUpEdit cbIsPosted;
        private WinControls.WinLookUpEdit cbKind;
        private WinControls.WinLookUpEdit cbCurrency;
        private WinControls.WinPopupContainerEdit pcProperty;
        private WinControls.WinPopupContainerEdit pcCostCenter;
        private WinControls.WinCheckBox cbShowManufacturingInvoice;

        /// <summary>
        /// Only builds the designer controls. No data is loaded until the Load event runs.
        /// </summary>
        public frmInvoiceIndex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters. The toolbar is built first, then the grid columns. The saved layout
        /// is restored only after the columns exist. The search controls are filled before dgSearch
        /// reads them.
        /// </summary>
        private async void frmInvoiceIndex_Load(object sender, EventArgs e)
        {
            try
            {
                await tsInvoiceIndexItems();
                await layOutControls();
                createInvoiceGrid();
                await InitializeSearch();
                InitSummaries();
                // The size handler ignores both arguments, so it is called directly here to place
                // the grid beside the nav bar once before the first search.
                navBarControl_SizeChanged(null, null);
                // The first search uses the defaults from InitializeSearch: from seven days ago,
                // with the kind set to Sell, or to Service on the manufacturing list.
                await dgSearch();
            }
            catch (Exception ex)
            {
                // An exception in any step skips the steps after it. The form stays open with
                // whatever was built up to that point.
                AppHelper.ShowException(this, ex);
            }
        }

        /// <summary>
        /// The flag has to be set before the form loads. InitializeSearch and invoiceEdit read it
        /// once the form is open.
        /// </summary>
        public void ShowInvoiceList(bool isManufacturingInvoiceList, bool isDialog = false)
        {
            _isManufacturingInvoiceList = isManufacturingInvoiceList;
            // The caption is set before the form is handed to OpenReportForm, along with the flag.
            this.Text = "Manufacturing Invoice List";
           
            OpenReportForm(this);
        }

        private async Task layOutControls()
        {
            navBarControl.ActiveGroup = navBarGroup1;
            // The grid, the first nav group container and the users box width are passed by
            // reference, so the helper can reposition these controls.
            AppServer.AppCode.ExtensionMethods.AlignControlsInNavGroup(ref gridControlInvoices, ref navBarGroupControlContainer1, this.Height, tsInvoiceIndex.Height, cbUsers.Width);
            // The user list is filled under the "InvoiceUserFilter" key. dgSearch later reads each
            // checked item's Tag as a Guid.
            await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(this._fdm, "InvoiceUserFilter");
            // These lookups are bound to enum types, and dgSearch casts their EditValue back to
            // the same enums. A value of another type would fail that cast.
            this.cbIsPosted.DataSourceEnum(typeof(Data.VO.Commons.SearchParameterVO.IsPosted));
            this.cbIsPointOfSale.DataSourceEnum(typeof(Data.VO.Commons.SearchParameterVO.PointOfSale));
            this.cbCashedUp.DataSourceEnum(typeof(Data.VO.Commons.SearchParameterVO.CashedUp));
            this.gridControlInvoices.Height = this.Height - this.tsInvoiceIndex.Height * 3;
            this.cbDateRange.DataSourceEnum(typeof(Data.VO.Commons.SearchParameterVO.DateRanges));
            // Sets the model type of each popup. dgSearch reads the picked ids back through
            // GetSelectedIdList.
            this.pcProperty.SetModel<InvoicePropertiesVO>();
            this.pcCostCenter.SetModel<CostCenterVO>();
        }

        private async Task tsInvoiceIndexItems()
        {
            // The Post button is added only when this user's tab status allows it. The row click
            // handler and the "btnPost" case both depend on it being present.
            if (await _fdm.GetUserFormTabStatus("frmPost", AppHelper.CurrentUser.Id, $"frmInvoicePost"))
            {
                ToolStripButton btn = new ToolStripButton();
                btn.Name = "btnPost";
                btn.Text = "Post";
                if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                {
                    btn.Text = "ترحيل";
                }

                btn.TextImageRelation = TextImageRelation.ImageAboveText;
                btn.ImageTransparentColor = System.Drawing.Color.Magenta;
                // Insert at index 5 needs at least five items already on the strip. With fewer,
                // Insert throws ArgumentOutOfRangeException and Load shows the exception.
                tsInvoiceIndex.Items.Insert(5, btn);
            }

            // Kept in the field because createInvoiceGrid reads it after this method returns.
            _isPharmacyIntegrationEnable = await _fdm.IsPharmacyIntegrationEnable();

            if (_isPharmacyIntegrationEnable)
            {
                // The RSD Post button is added only here. The "btnRSDPost" click case can be
                // reached only when integration is on.
                tsInvoiceIndex.AddRSDPost();
                // The RSD filter checkbox is shown only when pharmacy integration is on. Otherwise
                // it stays unchecked and dgSearch sends false.
                cbRSDPost.Visible = _isPharmacyIntegrationEnable;
            }

            // The customization and tax submission buttons are added for every user, unlike Post
            // and RSD Post.
            tsInvoiceIndex.AddCustomization();
            tsInvoiceIndex.AddTaxSubmission();
        }

        private void createInvoiceGrid()
        {
            // The columns come from InvoiceHelper, which receives the pharmacy flag read in
            // tsInvoiceIndexItems. The view is passed by reference.
            InvoiceHelper.createInvoiceListGrid(ref gridViewInvoices, _isPharmacyIntegrationEnable);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The layout is saved under the form Name, which is the same key InitSummaries
            // restores from.
            base.OnFormClosing(e);
            // The layout is saved after the base call, whether or not a FormClosing handler set
            // e.Cancel.
            AppHelper.SaveLayoutToXml(gridViewInvoices, Name);
        }

        private void InitSummaries()
        {
            // This must run after createInvoiceGrid, so the stored layout applies to columns that
            // already exist.
            AppHelper.RestoreLayoutFromXml(gridViewInvoices, Name);
        }

        /// <summary>
        /// Returns the refreshed invoice and the server message. When no row is focused, the
        /// invoice is null and a fixed message is returned.
        /// </summary>
        private async Task<(InvoiceVO Invoice, string Message)> SubmitTaxForSelectedInvoiceAsync()
        {
            // A negative handle means no data row is focused. In a DevExpress grid this also
            // covers a focused group row.
            if (gridViewInvoices.FocusedRowHandle < 0)
            {
                return (null, "No invoice selected");
            }

            // The cast assumes every data row is an InvoiceVO, which holds while the grid is bound
            // to _invoices.
            var selected = (InvoiceVO)gridViewInvoices.GetRow(gridViewInvoices.FocusedRowHandle);
            var message = await _fdm
                .TaxSubmission(selected.Id)
                .TaskOverlay(this);

            // The invoice is re-read after submission so the grid shows the state the server
            // stored. IndexOf compares by reference to the row object the grid holds, so a row
            // already replaced is not found and is left as is.
            var refreshed = await _fdm.GetInvoiceById(selected.Id);
            var index = _invoices.IndexOf(selected);
            if (index >= 0)
            {
                _invoices[index] = refreshed;
            }

            // RefreshRow redraws the focused row from the list bound to the grid, which now holds
            // the refreshed object.
            gridViewInvoices.RefreshRow(gridViewInvoices.FocusedRowHandle);

            // The click handler stores the returned invoice in currentObj and shows the message.
            return (refreshed, message);
        }

        private async void winToolStripIndex1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Dispatches on the clicked item's Name. Names with no case here fall to default and
            // do nothing.
            switch (e.ClickedItem.Name)
            {
                case "btnExit":
                    this.Close();
                    break;
                case "btnEdit":
                    // Edit opens the focused invoice through InvoiceHelper, the same way a double
                    // click does.
                    await invoiceEdit();
                    break;
                case "btnDelete":
                    // Delete is ignored when the last search returned no invoices.
                    if (_invoices.Count() == 0)
                        return;
                    // Exceptions from the confirm, the recycle call or the refresh are shown here
                    // rather than escaping the async void handler.
                    try
                    {
                        await invoiceDelete();
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnPrint":

                    // Print only records the rows the grid currently shows after its own filter.
                    // The report is taken from currentObj.
                    currentObj = gridViewInvoices.GetFilteredDataSource<InvoiceVO>(_invoices);

                    break;
                case "btnPrintDefault":
                    // Prints the grid control itself, with its current filter, grouping and
                    // layout.
                    this.gridControlInvoices.ShowPrintDefault();
                    break;
                case "btnRefresh":
                    // Reruns the search with the current filter values. dgSearch shows its own
                    // exceptions.
                    await dgSearch();
                    break;
                case "btnPost":
                    if (gridViewInvoices.FocusedRowHandle < 0)
                        return;
                    try
                    {
                        var invoice = (InvoiceVO)gridViewInvoices.GetRow(gridViewInvoices.FocusedRowHandle);
                        // The invoice is reloaded so the choice between post and unpost follows
                        // the server's current IsPost, not a grid row that may be stale.
                        invoice = await _fdm.GetInvoiceById(invoice.Id);
                        if (invoice.IsPost)
                        {
                            // Both server calls return a message, and it is shown only after the
                            // refresh below.
                            msg = await _fdm.InvoiceUnPost(invoice);
                        }
                        else
                        {
                            msg = await _fdm.InvoicePost(invoice);
                        }
                        // The search is rerun before the message is shown so the grid already
                        // reflects the new posting state.
                        await dgSearch();

                        this.ShowMessage(msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnRSDPost":
                    if (gridViewInvoices.FocusedRowHandle < 0)
                        return;
                    try
                    {
                        // _invoices is replaced with only the rows the user ticked through
                        // RowCellClick. The grid keeps its old source until dgSearch assigns the
                        // new result.
                        _invoices = ((IList<InvoiceVO>)gridControlInvoices.DataSource).Where(o => o.RSDToBePosted).ToList();
                        // Only the ticked rows are sent. An empty selection still makes the call
                        // with an empty list.
                        await _fdm.RSDPost(_invoices);
                        await dgSearch();
                        this.ShowMessage(msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnShowCustomization":
                    // Opens the column customization form for this grid under the form Name.
                    AppHelper.ShowCustomizationGridForm(gridViewInvoices, this.Name);
                    break;
                case "btnTaxSubmission":
                    if (gridViewInvoices.FocusedRowHandle < 0)
                        return;
                    try
                    {
                        // The helper checks the focused row again, submits, reloads the invoice
                        // and refreshes the grid row.
                        var result = await SubmitTaxForSelectedInvoiceAsync();
                        currentObj = result.Invoice;
                        msg = result.Message;
                        this.ShowMessage(msg);
                    }
                    catch (Exception ex)
                    {
                        AppHelper.ShowException(this, ex);
                    }

                    break;
                case "btnTrace":
                    if (gridViewInvoices.FocusedRowHandle < 0)
                        return;
                    // The trace diagram is built from the grid row as loaded, without reloading
                    // it.
                    var row = (InvoiceVO)gridViewInvoices.GetRow(gridViewInvoices.FocusedRowHandle);
                    var frmBooklet = new frmDiagram();
                    // ShowDiagram receives the row object and is typed to InvoiceVO.
                    frmBooklet.ShowDiagram<InvoiceVO>(row);
                    break;
                default:
                    break;
            }
        }

        private async Task invoiceDelete()
        {
            // Delete is reached only after the click handler has checked that _invoices is not
            // empty. The focused row is taken as it stands.
            var invoice = (InvoiceVO)gridViewInvoices.GetRow(gridViewInvoices.FocusedRowHandle);
            // ShowDeleteConfirm is awaited before RemoveToRecycle, so the removal runs only after
            // that call completes without throwing.
            await invoice.ShowDeleteConfirm();

            // The server message is shown before the refreshing search runs, so the grid updates
            // after the message is closed.
            msg = await _fdm.RemoveToRecycle(invoice);
            this.ShowMessage(msg);
            await dgSearch();
        }

        private async Task invoiceEdit()
        {
            // The grid view and the manufacturing flag are passed to the shared helper, which
            // reads the focused row itself.
            await InvoiceHelper.InvoiceEdit(gridViewInvoices, false, null, null, _isManufacturingInvoiceList);
        }

        private async Task InitializeSearch()
        {
            // The from date defaults to seven days before now. dgSearch later cuts it to midnight.
            dtFromDate.DateTime = System.DateTime.Now.AddDays(-7);
            // Only the hour part is shifted. At 14:25, the from time becomes 00:25 and the to time
            // becomes 04:25 of the next day. The time handlers compare hours only.
            dtFromTime.DateTime = System.DateTime.Now.AddHours(-System.DateTime.Now.Hour);
            dtToTime.DateTime = System.DateTime.Now.AddHours(System.DateTime.Now.Hour);
            // The currency list is loaded from the server each time the form opens.
            this.cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
            // POS is left out of the kind list. A manufacturing list is fixed to Service below,
            // while other lists start at Sell.
            cbKind.DataSourceEnumerationValue(EnumHelper.ToBindingList_Except<Kinds>(false, Kinds.POS));

            if (_isManufacturingInvoiceList)
            {
                // Disabling the box keeps Service fixed, so every search on the manufacturing list
                // sends that kind.
                cbKind.EditValue = Kinds.Service;
                cbKind.Enabled = false;
            }
            else
            {
                cbKind.EditValue = Kinds.Sell;
            }

            if (_isManufacturingInvoiceList)
            {
                cbShowManufacturingInvoice.Visible = false;
            }
            // Fills the checked list of invoice types that dgSearch reads through
            // GetCheckedInvoiceTypes.
            this.cbInvoiceTypes.BindInvoiceType();
        }

        private async Task dgSearch()
        {
            // Any exception while reading the controls or fetching results is shown by the catch
            // at the end. The grid then keeps its previous data, while _search may be partly
            // updated.
            try
            {
                // The start is cut to midnight of the chosen day, so 5th 14:30 becomes 5th 00:00.
                // The end is passed exactly as picked.
                _search.From = new DateTime(dtFromDate.DateTime.Year, dtFromDate.DateTime.Month, dtFromDate.DateTime.Day);
                _search.To = dtToDate.DateTime;
                _search.DueDate = cbDueDate.Checked;
                _search.UseTime = cbUseTime.Checked;
                _search.FromTime = dtFromTime.DateTime;
                _search.ToTime = dtToTime.DateTime;
                _search.Document = tbDocument.Text;
                _search.BookNumber = tbBookNumber.Text;
                // Empty text gives 0. Non-numeric text makes Convert.ToInt32 throw
                // FormatException, which the catch below shows, and no search is run.
                _search.FromCode = !string.IsNullOrEmpty(tbFromCode.Text) ? Convert.ToInt32(tbFromCode.Text) : 0;
                _search.ToCode = !string.IsNullOrEmpty(tbToCode.Text) ? Convert.ToInt32(tbToCode.Text) : 0;
                // ClientName comes from the box text on each search. This is separate from
                // CustomerSupplier, which only the customer dialog sets.
                _search.ClientName = stbCustomer.Text;
                // The cast needs GetSelectedIdList to return a List<Guid>. Any other collection
                // type throws InvalidCastException here.
                _search.CostCenterIdList = (List<Guid>)this.pcCostCenter.GetSelectedIdList();

                // ShippingAddress, Branch and RepresentativeId are set only by their select
                // dialogs. Here they are just cleared when their text is empty, so clearing the
                // box drops the filter.
                if (string.IsNullOrEmpty(stbShippingAddress.Text))
                    _search.ShippingAddress = null;

                // The same as the shipping address: the branch chosen in the dialog stays until
                // the box is emptied.
                if (stbBranch.Text.Equals(""))
                    _search.Branch = null;
                // A non-null currency value is unboxed as a Guid, so the lookup must hold Guid
                // values.
                if (this.cbCurrency.EditValue == null)
                    _search.Currency = null;
                else
                    _search.Currency = (Guid)this.cbCurrency.EditValue;

                if (this.cbKind.EditValue == null)
                    _search.Kind = null;
                else
                    _search.Kind = (InvoiceVO.Kinds)this.cbKind.EditValue;

                // The invoice type box is passed by reference to the helper that collects the
                // checked types.
                _search.InvoiceTypes = AppServer.AppCode.ExtensionMethods.GetCheckedInvoiceTypes(ref this.cbInvoiceTypes);
                _search.Note = tbNote.Text;
                // UserIds is rebuilt on every search from the checked items. Each item's Tag must
                // hold a Guid.
                _search.UserIds.Clear();
                // With no users checked, UserIds stays empty.
                for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
                {
                    if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
                        _search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
                }

                // Unlike the cost center list, this result is assigned without a cast.
                _search.InvoicePropertyIDList = this.pcProperty.GetSelectedIdList();
                // A non-empty text keeps the id chosen in the dialog, while an empty text resets
                // it to Guid.Empty.
                _search.RepresentativeId = !string.IsNullOrEmpty(stbRepresentative.Text) ? _search.RepresentativeId : Guid.Empty;

                // The cast is non-nullable and cbIsPosted shows no unselected item. A null value
                // would throw when unboxed, and the catch below would report it.
                switch ((Data.VO.Commons.SearchParameterVO.IsPosted)this.cbIsPosted.EditValue)
                {
                    case Data.VO.Commons.SearchParameterVO.IsPosted.All:
                        _search.IsPosted = null;
                        break;
                    case Data.VO.Commons.SearchParameterVO.IsPosted.Posted:
                        _search.IsPosted = true;
                        break;
                    case Data.VO.Commons.SearchParameterVO.IsPosted.NotPosted:
                        _search.IsPosted = false;
                        break;
                }

                // Here and for cashed-up, a null or unknown value leaves that filter as null.
                switch ((Data.VO.Commons.SearchParameterVO.PointOfSale?)this.cbIsPointOfSale.EditValue)
                {
                    case Data.VO.Commons.SearchParameterVO.PointOfSale.POS:
                        _search.IsPointOfSale = true;
                        break;
                    case Data.VO.Commons.SearchParameterVO.PointOfSale.NotPOS:
                        _search.IsPointOfSale = false;
                        break;
                    default:
                        _search.IsPointOfSale = null;
                        break;
                }

                switch ((Data.VO.Commons.SearchParameterVO.CashedUp?)this.cbCashedUp.EditValue)
                {
                    case Data.VO.Commons.SearchParameterVO.CashedUp.CachedUp:
                        _search.IsCashedUp = true;
                        break;
                    case Data.VO.Commons.SearchParameterVO.CashedUp.NotCashedUp:
                        _search.IsCashedUp = false;
                        break;
                    default:
                        _search.IsCashedUp = null;
                        break;
                }

                // ItemIds grows with each item pick. It is cleared only when the item box is
                // emptied.
                if (stbItem.Text == "")
                {
                    _search.ItemIds.Clear();
                }

                _search.IsRSDPost = cbRSDPost.Checked;
                // The manufacturing flag is first copied as is, and on the normal list the
                // checkbox below replaces it.
                _search.IsManufacturingInvoiceList = _isManufacturingInvoiceList;

                // On the normal list the checkbox decides whether manufacturing invoices are
                // included. The manufacturing list always sends true.
                if (!_isManufacturingInvoiceList)
                {
                    _search.IsManufacturingInvoiceList = cbShowManufacturingInvoice.Checked;
                }

                // The search result replaces the list reference in _invoices. Any earlier RSD
                // subset or refreshed rows are dropped.
                _invoices = await _fdm.GetInvoicesBySearch(_search).TaskMonitor();
                // The grid is bound to the same list instance held in _invoices, so replacing an
                // element there shows up on RefreshRow.
                gridControlInvoices.DataSource = _invoices;
                // Expanding all groups keeps rows visible when a date grouping from the second nav
                // group is active.
                gridViewInvoices.ExpandAllGroups();
            }
            catch (Exception ex)
            {
                AppHelper.ShowException(this, ex);
            }
        }

        private void gridViewInvoices_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles, such as group rows, do not change the Post caption.
            if (e.RowHandle < 0)
                return;
            // The caption is switched only when the Post button was added for this user. It is set
            // to the English text even when RightToLeft chose the Arabic caption.
            if (tsInvoiceIndex.Items.ContainsKey("btnPost"))
            {
                // The as-cast returns null for a row that is not an InvoiceVO, and that row is
                // then ignored.
                var invoice = gridViewInvoices.GetRow(e.RowHandle) as InvoiceVO;
                if (invoice == null)
                    return;
                if (invoice.IsPost)
                {
                    tsInvoiceIndex.Items["btnPost"].Text = "UnPost";
                }
                else
                {
                    tsInvoiceIndex.Items["btnPost"].Text = "Post";
                }
            }
        }

        private void gridViewInvoices_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Each row's look is decided by InvoiceHelper from the row event arguments.
            InvoiceHelper.GridViewInvoices_RowStyle(e, ref gridViewInvoices);
        }

        private void navBarControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the nav bar at the left edge so the grid can start at its Right.
            navBarControl.Left = 0;
            // Two percent of the form width is kept free. For a form 1000 wide with the nav bar at
            // 231, the grid is 1000 - 231 - 20 = 749.
            gridControlInvoices.Width = this.Width - navBarControl.Width - Convert.ToInt16((this.Width * 0.02));
            gridControlInvoices.Left = navBarControl.Right;
            // This height overrides the one set in layOutControls, because Load calls this handler
            // afterwards.
            gridControlInvoices.Height = this.Height - tsInvoiceIndex.Height * 2;
        }

        private void stbCustomer_SelectClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the dialog closes, and the pick is then read from
            // AppHelper.Obj.
            new frmAccountingShow(frmAccountingShow.Kinds.Customer).ShowDialog();
            // AppHelper.Obj carries the dialog's result. A cancelled or non-matching pick sets the
            // customer to null and empties the box.
            _search.CustomerSupplier = AppHelper.Obj as CustomerSupplierVO;
            stbCustomer.Text = _search.CustomerSupplier?.Name;
        }

        private void stbBranch_SelectClick(object sender, EventArgs e)
        {
            new frmServerSelect(SearchKinds.Location).ShowDialog();
            // A null pick clears both the branch and its text. dgSearch then also sends no branch.
            _search.Branch = AppHelper.Obj as BranchVO;
            stbBranch.Text = _search.Branch?.Name;
        }

        private async void gridViewInvoices_DoubleClick(object sender, EventArgs e)
        {
            // The edit runs in an async void handler, so an exception it throws is not caught
            // here.
            await invoiceEdit();
        }

        private void stbItem_SelectClick(object sender, EventArgs e)
        {
            // The current box text is handed to the select dialog through AppHelper.Code before it
            // opens.
            AppHelper.Code = stbItem.Text;
            frmServerSelect frmSelect = new frmServerSelect(SearchKinds.ItemLIsForRequisition);
            // MultiSelect is set on the class, not on this instance, so it also applies to every
            // other frmServerSelect opened later.
            frmServerSelect.MultiSelect = false;
            frmSelect.ShowDialog();
            if (AppHelper.Obj is ItemVO)
            {
                _search.Item = (ItemVO)AppHelper.Obj;
                _search.ItemIds.Add((AppHelper.Obj as ItemVO).Id);
                // The box shows only the last picked name, while ItemIds can still hold earlier
                // picks until the box is emptied.
                stbItem.Text = (AppHelper.Obj as ItemVO).Name;
            }
        }

        private void cbGVShowPreview_CheckedChanged(object sender, EventArgs e)
        {
            // Toggles the grid's preview rows on and off directly, without another search.
            gridViewInvoices.OptionsView.ShowPreview = cbGVShowPreview.Checked;
        }

        private void stbRepresentative_SelectClick(object sender, EventArgs e)
        {
            Form frmSelect = new frmServerSelect(SearchKinds.LocationsForUserFlatPrivilage);
            frmSelect.StartPosition = FormStartPosition.CenterParent;
            frmSelect.ShowDialog();
            RepresentativeVO custSuppVO = AppHelper.Obj as RepresentativeVO;

            // A cancelled pick returns early and keeps the previous representative.
            if (custSuppVO is null)
                return;

            // The id is stored in _search right away, and dgSearch keeps it while the box text is
            // not empty.
            _search.RepresentativeId = custSuppVO.Id;
            // The text joins code and name with " : ". A code of 12 and a name of North show as
            // "12 : North".
            stbRepresentative.Text = custSuppVO != null ? (custSuppVO.Code + " : " + custSuppVO.Name) : "";
        }

        /// <summary>
        /// Shown is wired to this handler, but all startup work is done in Load.
        /// </summary>
        private async void frmInvoiceIndex_Shown(object sender, EventArgs e)
        {
        }

        private void stbShippingAddress_SelectClick(object sender, EventArgs e)
        {
            AppHelper.Code = stbShippingAddress.Text;
            frmContactSelect frmSelect = new frmContactSelect();
            // The contact list opens with no customer and the current box text.
            frmSelect.ShowContactListForCustomer(null, stbShippingAddress.Text);
            // A null contact keeps the current shipping address filter.
            if (frmSelect.Contact == null)
                return;
            _search.ShippingAddress = frmSelect.Contact;
            // The box then shows the contact's Name, so dgSearch keeps the filter while that text
            // stays.
            stbShippingAddress.Text = _search.ShippingAddress.Name;
        }

        private void cbSubscriptionEffectKind_EditValueChanged(object sender, EventArgs e)
        {
            // A null value returns before the grid is touched, so the current grouping stays.
            if (cbDateRange.EditValue == null)
                return;
            _dateRange = (Data.VO.Commons.SearchParameterVO.DateRanges)cbDateRange.EditValue;
            // Only Monthly and Yearly regroup by InvoiceDate. Other values keep the current
            // grouping.
            switch (_dateRange)
            {
                case Data.VO.Commons.SearchParameterVO.DateRanges.Monthly:
                    // The "InvoiceDate" column has to exist. It comes from createInvoiceGrid,
                    // which Load runs before this handler can be used.
                    this.gridViewInvoices.Columns["InvoiceDate"].GroupInterval = ColumnGroupInterval.DateMonth;
                    this.gridViewInvoices.Columns["InvoiceDate"].GroupIndex = 0;
                    gridViewInvoices.ExpandAllGroups();
                    break;
                case Data.VO.Commons.SearchParameterVO.DateRanges.Yearly:
                    this.gridViewInvoices.Columns["InvoiceDate"].GroupInterval = ColumnGroupInterval.DateYear;
                    this.gridViewInvoices.Columns["InvoiceDate"].GroupIndex = 0;
                    gridViewInvoices.ExpandAllGroups();
                    break;
                default:
                    break;
            }

            // RefreshData reapplies the grouping to the rows already loaded, without a new search.
            gridViewInvoices.RefreshData();
        }

        private void gridViewInvoices_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Every cell click on a data row toggles the row's RSD tick, whichever column was
            // clicked. Two clicks restore the original state.
            var invoice = (InvoiceVO)gridViewInvoices.GetRow(e.RowHandle);
            if (invoice == null)
                return;

            // Rows that already carry an RSD notification id cannot be ticked for RSD posting.
            if (!string.IsNullOrEmpty(invoice.RSDNotificationId))
            {
                this.ShowMessage("This invoice has been Posted");
                return;
            }

            var toBePosted = invoice.RSDToBePosted;
            ((InvoiceVO)gridViewInvoices.GetRow(e.RowHandle)).RSDToBePosted = !toBePosted;

            gridViewInvoices.RefreshRow(e.RowHandle);
        }

        private void dtFromTime_ValueChanged(object sender, EventArgs e)
        {
            // Only hours are compared, so a from time of 10:50 with a to time of 10:10 is accepted
            // as it is.
            if (dtFromTime.DateTime.Hour > dtToTime.DateTime.Hour)
            {
                // The to time moves to hour 23 of the same day with the same minutes. For example,
                // a from time of 15:10 gives a to time of 23:10.
                dtToTime.DateTime = dtFromTime.DateTime.AddHours(23 - dtFromTime.DateTime.Hour);
            }
        }

        private void dtToTime_ValueChanged(object sender, EventArgs e)
        {
            // For a to time of 08:30 typed while the from time is 12:00, the from time is set 15
            // hours earlier, to 17:30 of the previous day.
            if (dtToTime.DateTime.Hour < dtFromTime.DateTime.Hour)
            {
                // The change is made only while the user edits this box. When the from handler
                // sets the to time in code, this handler does not push back.
                if (dtToTime.Focused)
                    dtFromTime.DateTime = dtToTime.DateTime.AddHours(-(23 - dtToTime.DateTime.Hour));
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here. The remaining controls
            // are released by the base Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places every control on the form and wires the handlers above, including
        /// Load, Shown, the toolbar's ItemClicked, the grid's row events, the select buttons, the
        /// time boxes and the date range box. None of those handlers run until these subscriptions
        /// exist.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControlInvoices = new DevExpress.XtraGrid.GridControl();
            this.gridViewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tsInvoiceIndex = new WinControls.WinToolStripIndex(this.components);
            this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pcCostCenter = new WinControls.WinPopupContainerEdit();
            this.pcProperty = new WinControls.WinPopupContainerEdit();
            this.dtToTime = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromTime = new WinControls.DevExpressControls.DevDateEdit();
            this.cbCashedUp = new WinControls.WinLookUpEdit();
            this.cbIsPointOfSale = new WinControls.WinLookUpEdit();
            this.cbIsPosted = new WinControls.WinLookUpEdit();
            this.cbKind = new WinControls.WinLookUpEdit();
            this.cbCurrency = new WinControls.WinLookUpEdit();
            this.stbShippingAddress = new WinControls.WinButtonEdit();
            this.stbRepresentative = new WinControls.WinButtonEdit();
            this.stbItem = new WinControls.WinButtonEdit();
            this.stbBranch = new WinControls.WinButtonEdit();
            this.stbCustomer = new WinControls.WinButtonEdit();
            this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
            this.dtFromDate = new WinControls.DevExpressControls.DevDateEdit();
            this.cbShowManufacturingInvoice = new WinControls.WinCheckBox();
            this.cbRSDPost = new WinControls.WinCheckBox();
            this.cbInvoiceTypes = new WinControls.WinCheckedComboBoxEdit();
            this.cbUsers = new WinControls.WinCheckedComboBoxEdit();
            this.cbUseTime = new WinControls.WinCheckBox();
            this.cbDueDate = new WinControls.WinCheckBox();
            this.tbNote = new WinControls.TempWinTextBox(this.components);
            this.tbDocument = new WinControls.TempWinTextBox(this.components);
            this.tbBookNumber = new WinControls.TempWinTextBox(this.components);
            this.tbToCode = new WinControls.TempWinTextBox(this.components);
            this.tbFromCode = new WinControls.TempWinTextBox(this.components);
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.cbDateRange = new WinControls.WinLookUpEdit();
            this.cbGVShowPreview = new WinControls.WinCheckBox();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
            this.navBarControl.SuspendLayout();
            this.navBarGroupControlContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCostCenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCashedUp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPointOfSale.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShippingAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromCode.Properties)).BeginInit();
            this.navBarGroupControlContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateRange.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlInvoices
            // 
            this.gridControlInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlInvoices.Location = new System.Drawing.Point(231, 38);
            this.gridControlInvoices.MainView = this.gridViewInvoices;
            this.gridControlInvoices.Name = "gridControlInvoices";
            this.gridControlInvoices.Size = new System.Drawing.Size(553, 763);
            this.gridControlInvoices.TabIndex = 0;
            this.gridControlInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInvoices});
            // 
            // gridViewInvoices
            // 
            this.gridViewInvoices.GridControl = this.gridControlInvoices;
            this.gridViewInvoices.Name = "gridViewInvoices";
            this.gridViewInvoices.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewInvoices.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewInvoices_RowClick);
            this.gridViewInvoices.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewInvoices_RowCellClick);
            this.gridViewInvoices.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewInvoices_RowStyle);
            this.gridViewInvoices.DoubleClick += new System.EventHandler(this.gridViewInvoices_DoubleClick);
            // 
            // tsInvoiceIndex
            // 
            this.tsInvoiceIndex.Location = new System.Drawing.Point(0, 0);
            this.tsInvoiceIndex.Name = "tsInvoiceIndex";
            this.tsInvoiceIndex.Size = new System.Drawing.Size(784, 38);
            this.tsInvoiceIndex.TabIndex = 1;
            this.tsInvoiceIndex.Text = "winToolStripIndex1";
            this.tsInvoiceIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.winToolStripIndex1_ItemClicked);
            // 
            // navBarControl
            // 
            this.navBarControl.ActiveGroup = this.navBarGroup1;
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl.Controls.Add(this.navBarGroupControlContainer2);
            this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1,
            this.navBarGroup2});
            this.navBarControl.Location = new System.Drawing.Point(0, 38);
            this.navBarControl.Name = "navBarControl";
            this.navBarControl.OptionsNavPane.ExpandedWidth = 231;
            this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
            this.navBarControl.Size = new System.Drawing.Size(231, 763);
            this.navBarControl.TabIndex = 7;
            this.navBarControl.Text = "navBarControl1";
            this.navBarControl.SizeChanged += new System.EventHandler(this.navBarControl_SizeChanged);
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
            this.navBarGroup1.Appearance.Options.UseBackColor = true;
            this.navBarGroup1.Caption = "Options";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.GroupClientHeight = 678;
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // navBarGroupControlContainer1
            // 
            this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer1.Controls.Add(this.pcCostCenter);
            this.navBarGroupControlContainer1.Controls.Add(this.pcProperty);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToTime);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromTime);
            this.navBarGroupControlContainer1.Controls.Add(this.cbCashedUp);
            this.navBarGroupControlContainer1.Controls.Add(this.cbIsPointOfSale);
            this.navBarGroupControlContainer1.Controls.Add(this.cbIsPosted);
            this.navBarGroupControlContainer1.Controls.Add(this.cbKind);
            this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
            this.navBarGroupControlContainer1.Controls.Add(this.stbShippingAddress);
            this.navBarGroupControlContainer1.Controls.Add(this.stbRepresentative);
            this.navBarGroupControlContainer1.Controls.Add(this.stbItem);
            this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
            this.navBarGroupControlContainer1.Controls.Add(this.stbCustomer);
            this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
            this.navBarGroupControlContainer1.Controls.Add(this.dtFromDate);
            this.navBarGroupControlContainer1.Controls.Add(this.cbShowManufacturingInvoice);
            this.navBarGroupControlContainer1.Controls.Add(this.cbRSDPost);
            this.navBarGroupControlContainer1.Controls.Add(this.cbInvoiceTypes);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
            this.navBarGroupControlContainer1.Controls.Add(this.cbUseTime);
            this.navBarGroupControlContainer1.Controls.Add(this.cbDueDate);
            this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
            this.navBarGroupControlContainer1.Controls.Add(this.tbDocument);
            this.navBarGroupControlContainer1.Controls.Add(this.tbBookNumber);
            this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
            this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(231, 678);
            this.navBarGroupControlContainer1.TabIndex = 0;
            // 
            // pcCostCenter
            // 
            this.pcCostCenter.Label = "Cost Center";
            this.pcCostCenter.LabelArabic = "مركز الكلفة";
            this.pcCostCenter.Location = new System.Drawing.Point(78, 365);
            this.pcCostCenter.Name = "pcCostCenter";
            this.pcCostCenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcCostCenter.Size = new System.Drawing.Size(120, 20);
            this.pcCostCenter.TabIndex = 2612;
            // 
            // pcProperty
            // 
            this.pcProperty.Label = "Property";
            this.pcProperty.LabelArabic = "الخاصية";
            this.pcProperty.Location = new System.Drawing.Point(78, 518);
            this.pcProperty.Name = "pcProperty";
            this.pcProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.pcProperty.Size = new System.Drawing.Size(120, 20);
            this.pcProperty.TabIndex = 2585;
            // 
            // dtToTime
            // 
            this.dtToTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtToTime.EditValue = new System.DateTime(2025, 1, 28, 11, 43, 2, 374);
            this.dtToTime.Label = "To Time";
            this.dtToTime.LabelArabic = "الى وقت";
            this.dtToTime.Location = new System.Drawing.Point(78, 113);
            this.dtToTime.Name = "dtToTime";
            this.dtToTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToTime.Properties.CalendarDateEditing = false;
            this.dtToTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtToTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtToTime.Properties.DisplayFormat.FormatString = "t";
            this.dtToTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtToTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtToTime.Properties.MaskSettings.Set("mask", "t");
            this.dtToTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtToTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtToTime.Size = new System.Drawing.Size(120, 20);
            this.dtToTime.TabIndex = 2558;
            this.dtToTime.EditValueChanged += new System.EventHandler(this.dtToTime_ValueChanged);
            // 
            // dtFromTime
            // 
            this.dtFromTime.DateTypes = WinControls.DevExpressControls.DateTypes.Time;
            this.dtFromTime.EditValue = new System.DateTime(2025, 1, 28, 11, 43, 2, 474);
            this.dtFromTime.Label = "From Time";
            this.dtFromTime.LabelArabic = "من وقت";
            this.dtFromTime.Location = new System.Drawing.Point(78, 88);
            this.dtFromTime.Name = "dtFromTime";
            this.dtFromTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromTime.Properties.CalendarDateEditing = false;
            this.dtFromTime.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.dtFromTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
            this.dtFromTime.Properties.DisplayFormat.FormatString = "t";
            this.dtFromTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.dtFromTime.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.dtFromTime.Properties.MaskSettings.Set("mask", "t");
            this.dtFromTime.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtFromTime.Size = new System.Drawing.Size(120, 20);
            this.dtFromTime.TabIndex = 2557;
            this.dtFromTime.EditValueChanged += new System.EventHandler(this.dtFromTime_ValueChanged);
            // 
            // cbCashedUp
            // 
            this.cbCashedUp.EnableTextEntry = false;
            this.cbCashedUp.IsFinancialYear = false;
            this.cbCashedUp.IsTaxPeriod = false;
            this.cbCashedUp.Label = "Cashed Up";
            this.cbCashedUp.LabelArabic = "المحصل";
            this.cbCashedUp.Location = new System.Drawing.Point(78, 263);
            this.cbCashedUp.Name = "cbCashedUp";
            this.cbCashedUp.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbCashedUp.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCashedUp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCashedUp.ShowUnselectedItem = true;
            this.cbCashedUp.Size = new System.Drawing.Size(120, 20);
            this.cbCashedUp.TabIndex = 2556;
            // 
            // cbIsPointOfSale
            // 
            this.cbIsPointOfSale.EnableTextEntry = false;
            this.cbIsPointOfSale.IsFinancialYear = false;
            this.cbIsPointOfSale.IsTaxPeriod = false;
            this.cbIsPointOfSale.Label = "POS";
            this.cbIsPointOfSale.LabelArabic = "نقطة مبيع";
            this.cbIsPointOfSale.Location = new System.Drawing.Point(78, 238);
            this.cbIsPointOfSale.Name = "cbIsPointOfSale";
            this.cbIsPointOfSale.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbIsPointOfSale.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbIsPointOfSale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsPointOfSale.ShowUnselectedItem = true;
            this.cbIsPointOfSale.Size = new System.Drawing.Size(120, 20);
            this.cbIsPointOfSale.TabIndex = 2555;
            // 
            // cbIsPosted
            // 
            this.cbIsPosted.EnableTextEntry = false;
            this.cbIsPosted.IsFinancialYear = false;
            this.cbIsPosted.IsTaxPeriod = false;
            this.cbIsPosted.Label = "Is Posted";
            this.cbIsPosted.LabelArabic = "مرحل";
            this.cbIsPosted.Location = new System.Drawing.Point(78, 188);
            this.cbIsPosted.Name = "cbIsPosted";
            this.cbIsPosted.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbIsPosted.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbIsPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbIsPosted.ShowUnselectedItem = false;
            this.cbIsPosted.Size = new System.Drawing.Size(120, 20);
            this.cbIsPosted.TabIndex = 2554;
            // 
            // cbKind
            // 
            this.cbKind.EnableTextEntry = false;
            this.cbKind.IsFinancialYear = false;
            this.cbKind.IsTaxPeriod = false;
            this.cbKind.Label = "Kind";
            this.cbKind.LabelArabic = "النوع";
            this.cbKind.Location = new System.Drawing.Point(78, 163);
            this.cbKind.Name = "cbKind";
            this.cbKind.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbKind.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbKind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbKind.ShowUnselectedItem = true;
            this.cbKind.Size = new System.Drawing.Size(120, 20);
            this.cbKind.TabIndex = 2553;
            // 
            // cbCurrency
            // 
            this.cbCurrency.EnableTextEntry = false;
            this.cbCurrency.IsFinancialYear = false;
            this.cbCurrency.IsTaxPeriod = false;
            this.cbCurrency.Label = "Currency";
            this.cbCurrency.LabelArabic = "العملة";
            this.cbCurrency.Location = new System.Drawing.Point(78, 138);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbCurrency.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCurrency.ShowUnselectedItem = true;
            this.cbCurrency.Size = new System.Drawing.Size(120, 20);
            this.cbCurrency.TabIndex = 2552;
            // 
            // stbShippingAddress
            // 
            this.stbShippingAddress.Label = "Shipp Address";
            this.stbShippingAddress.LabelArabic = "عنوان الشحن";
            this.stbShippingAddress.Location = new System.Drawing.Point(78, 593);
            this.stbShippingAddress.Name = "stbShippingAddress";
            this.stbShippingAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbShippingAddress.Size = new System.Drawing.Size(120, 20);
            this.stbShippingAddress.TabIndex = 2525;
            this.stbShippingAddress.SelectClick += new System.EventHandler(this.stbShippingAddress_SelectClick);
            // 
            // stbRepresentative
            // 
            this.stbRepresentative.Label = "Rep";
            this.stbRepresentative.LabelArabic = "مندوب";
            this.stbRepresentative.Location = new System.Drawing.Point(78, 568);
            this.stbRepresentative.Name = "stbRepresentative";
            this.stbRepresentative.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbRepresentative.Size = new System.Drawing.Size(120, 20);
            this.stbRepresentative.TabIndex = 2524;
            this.stbRepresentative.SelectClick += new System.EventHandler(this.stbRepresentative_SelectClick);
            // 
            // stbItem
            // 
            this.stbItem.Label = "Item";
            this.stbItem.LabelArabic = "المادة";
            this.stbItem.Location = new System.Drawing.Point(78, 543);
            this.stbItem.Name = "stbItem";
            this.stbItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbItem.Size = new System.Drawing.Size(120, 20);
            this.stbItem.TabIndex = 2523;
            this.stbItem.SelectClick += new System.EventHandler(this.stbItem_SelectClick);
            // 
            // stbBranch
            // 
            this.stbBranch.Label = "Branch";
            this.stbBranch.LabelArabic = "الفرع";
            this.stbBranch.Location = new System.Drawing.Point(78, 390);
            this.stbBranch.Name = "stbBranch";
            this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbBranch.Size = new System.Drawing.Size(120, 20);
            this.stbBranch.TabIndex = 2513;
            this.stbBranch.SelectClick += new System.EventHandler(this.stbBranch_SelectClick);
            // 
            // stbCustomer
            // 
            this.stbCustomer.Label = "Client";
            this.stbCustomer.LabelArabic = "العميل";
            this.stbCustomer.Location = new System.Drawing.Point(78, 340);
            this.stbCustomer.Name = "stbCustomer";
            this.stbCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.stbCustomer.Size = new System.Drawing.Size(120, 20);
            this.stbCustomer.TabIndex = 2511;
            this.stbCustomer.SelectClick += new System.EventHandler(this.stbCustomer_SelectClick);
            // 
            // dtToDate
            // 
            this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtToDate.EditValue = new System.DateTime(2025, 1, 28, 11, 43, 2, 904);
            this.dtToDate.Label = "To Date";
            this.dtToDate.LabelArabic = "الى تاريخ";
            this.dtToDate.Location = new System.Drawing.Point(78, 44);
            this.dtToDate.Name = "dtToDate";
            this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtToDate.Properties.MaskSettings.Set("mask", "d");
            this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtToDate.Size = new System.Drawing.Size(120, 20);
            this.dtToDate.TabIndex = 2485;
            // 
            // dtFromDate
            // 
            this.dtFromDate.DateTypes = WinControls.DevExpressControls.DateTypes.Date;
            this.dtFromDate.EditValue = new System.DateTime(2025, 1, 28, 11, 43, 2, 917);
            this.dtFromDate.Label = "From Date";
            this.dtFromDate.LabelArabic = "من تاريخ";
            this.dtFromDate.Location = new System.Drawing.Point(78, 19);
            this.dtFromDate.Name = "dtFromDate";
            this.dtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFromDate.Properties.MaskSettings.Set("mask", "d");
            this.dtFromDate.Properties.UseMaskAsDisplayFormat = true;
            this.dtFromDate.Size = new System.Drawing.Size(120, 20);
            this.dtFromDate.TabIndex = 2483;
            // 
            // cbShowManufacturingInvoice
            // 
            this.cbShowManufacturingInvoice.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowManufacturingInvoice.IsLabelTop = false;
            this.cbShowManufacturingInvoice.Label = "Show Manufacturing";
            this.cbShowManufacturingInvoice.LabelArabic = "عرض التصنيع";
            this.cbShowManufacturingInvoice.Location = new System.Drawing.Point(183, 641);
            this.cbShowManufacturingInvoice.Name = "cbShowManufacturingInvoice";
            this.cbShowManufacturingInvoice.Size = new System.Drawing.Size(15, 14);
            this.cbShowManufacturingInvoice.TabIndex = 2452;
            this.cbShowManufacturingInvoice.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbShowManufacturingInvoice.UseVisualStyleBackColor = true;
            // 
            // cbRSDPost
            // 
            this.cbRSDPost.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbRSDPost.IsLabelTop = false;
            this.cbRSDPost.Label = "RSD Posted";
            this.cbRSDPost.LabelArabic = "مرحل رصد";
            this.cbRSDPost.Location = new System.Drawing.Point(183, 619);
            this.cbRSDPost.Name = "cbRSDPost";
            this.cbRSDPost.Size = new System.Drawing.Size(15, 14);
            this.cbRSDPost.TabIndex = 2452;
            this.cbRSDPost.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbRSDPost.UseVisualStyleBackColor = true;
            // 
            // cbInvoiceTypes
            // 
            this.cbInvoiceTypes.Label = "Type";
            this.cbInvoiceTypes.LabelArabic = "نوع الفاتورة";
            this.cbInvoiceTypes.Location = new System.Drawing.Point(78, 213);
            this.cbInvoiceTypes.Name = "cbInvoiceTypes";
            this.cbInvoiceTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbInvoiceTypes.Size = new System.Drawing.Size(120, 20);
            this.cbInvoiceTypes.TabIndex = 2419;
            // 
            // cbUsers
            // 
            this.cbUsers.Label = "Users";
            this.cbUsers.LabelArabic = "المستخدم";
            this.cbUsers.Location = new System.Drawing.Point(78, 493);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbUsers.Size = new System.Drawing.Size(120, 20);
            this.cbUsers.TabIndex = 2357;
            // 
            // cbUseTime
            // 
            this.cbUseTime.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseTime.IsLabelTop = false;
            this.cbUseTime.Label = "Time";
            this.cbUseTime.LabelArabic = "الوقت";
            this.cbUseTime.Location = new System.Drawing.Point(78, 69);
            this.cbUseTime.Name = "cbUseTime";
            this.cbUseTime.Size = new System.Drawing.Size(15, 14);
            this.cbUseTime.TabIndex = 2232;
            this.cbUseTime.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbUseTime.UseVisualStyleBackColor = true;
            // 
            // cbDueDate
            // 
            this.cbDueDate.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDueDate.IsLabelTop = false;
            this.cbDueDate.Label = "Due Date";
            this.cbDueDate.LabelArabic = "تاريخ الاستحقاق";
            this.cbDueDate.Location = new System.Drawing.Point(78, 0);
            this.cbDueDate.Name = "cbDueDate";
            this.cbDueDate.Size = new System.Drawing.Size(15, 14);
            this.cbDueDate.TabIndex = 2232;
            this.cbDueDate.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbDueDate.UseVisualStyleBackColor = true;
            // 
            // tbNote
            // 
            this.tbNote.DecmailRound = 2;
            this.tbNote.DelayedTextChangedTimeout = 0;
            this.tbNote.IsDecmailRound = false;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(78, 467);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(120, 21);
            this.tbNote.TabIndex = 2170;
            // 
            // tbDocument
            // 
            this.tbDocument.DecmailRound = 2;
            this.tbDocument.DelayedTextChangedTimeout = 0;
            this.tbDocument.IsDecmailRound = false;
            this.tbDocument.Label = "Document";
            this.tbDocument.LabelArabic = "المستند";
            this.tbDocument.Location = new System.Drawing.Point(78, 441);
            this.tbDocument.Name = "tbDocument";
            this.tbDocument.Size = new System.Drawing.Size(120, 21);
            this.tbDocument.TabIndex = 2144;
            // 
            // tbBookNumber
            // 
            this.tbBookNumber.DecmailRound = 2;
            this.tbBookNumber.DelayedTextChangedTimeout = 0;
            this.tbBookNumber.IsDecmailRound = false;
            this.tbBookNumber.Label = "BookNumber";
            this.tbBookNumber.LabelArabic = "الدفتر";
            this.tbBookNumber.Location = new System.Drawing.Point(78, 415);
            this.tbBookNumber.Name = "tbBookNumber";
            this.tbBookNumber.Size = new System.Drawing.Size(120, 21);
            this.tbBookNumber.TabIndex = 2099;
            // 
            // tbToCode
            // 
            this.tbToCode.DecmailRound = 2;
            this.tbToCode.DelayedTextChangedTimeout = 0;
            this.tbToCode.IsDecmailRound = false;
            this.tbToCode.Label = "To Code";
            this.tbToCode.LabelArabic = "الى رقم";
            this.tbToCode.Location = new System.Drawing.Point(78, 314);
            this.tbToCode.Name = "tbToCode";
            this.tbToCode.Size = new System.Drawing.Size(120, 21);
            this.tbToCode.TabIndex = 1826;
            // 
            // tbFromCode
            // 
            this.tbFromCode.DecmailRound = 2;
            this.tbFromCode.DelayedTextChangedTimeout = 0;
            this.tbFromCode.IsDecmailRound = false;
            this.tbFromCode.Label = "From Code";
            this.tbFromCode.LabelArabic = "من رقم";
            this.tbFromCode.Location = new System.Drawing.Point(78, 288);
            this.tbFromCode.Name = "tbFromCode";
            this.tbFromCode.Size = new System.Drawing.Size(120, 20);
            this.tbFromCode.TabIndex = 1827;
            // 
            // navBarGroupControlContainer2
            // 
            this.navBarGroupControlContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.navBarGroupControlContainer2.Appearance.Options.UseBackColor = true;
            this.navBarGroupControlContainer2.Controls.Add(this.cbDateRange);
            this.navBarGroupControlContainer2.Controls.Add(this.cbGVShowPreview);
            this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
            this.navBarGroupControlContainer2.Size = new System.Drawing.Size(231, 566);
            this.navBarGroupControlContainer2.TabIndex = 1;
            // 
            // cbDateRange
            // 
            this.cbDateRange.EnableTextEntry = false;
            this.cbDateRange.IsFinancialYear = false;
            this.cbDateRange.IsTaxPeriod = false;
            this.cbDateRange.Label = "Date Range";
            this.cbDateRange.LabelArabic = "ترتيب حسب";
            this.cbDateRange.Location = new System.Drawing.Point(79, 41);
            this.cbDateRange.Name = "cbDateRange";
            this.cbDateRange.NullType = WinControls.WinLookUpEdit.NullTypes.Null;
            this.cbDateRange.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cbDateRange.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDateRange.ShowUnselectedItem = false;
            this.cbDateRange.Size = new System.Drawing.Size(106, 20);
            this.cbDateRange.TabIndex = 7;
            this.cbDateRange.EditValueChanged += new System.EventHandler(this.cbSubscriptionEffectKind_EditValueChanged);
            // 
            // cbGVShowPreview
            // 
            this.cbGVShowPreview.AutoSize = true;
            this.cbGVShowPreview.FromValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbGVShowPreview.IsLabelTop = false;
            this.cbGVShowPreview.Label = "Preview Mode";
            this.cbGVShowPreview.LabelArabic = "وضعية المعاينة";
            this.cbGVShowPreview.Location = new System.Drawing.Point(79, 21);
            this.cbGVShowPreview.Name = "cbGVShowPreview";
            this.cbGVShowPreview.Size = new System.Drawing.Size(15, 14);
            this.cbGVShowPreview.TabIndex = 0;
            this.cbGVShowPreview.ToValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.cbGVShowPreview.UseVisualStyleBackColor = true;
            this.cbGVShowPreview.CheckedChanged += new System.EventHandler(this.cbGVShowPreview_CheckedChanged);
            // 
            // navBarGroup2
            // 
            this.navBarGroup2.Caption = "Options 2";
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup2.GroupClientHeight = 566;
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.Name = "navBarGroup2";
            // 
            // frmInvoiceIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 801);
            this.Controls.Add(this.gridControlInvoices);
            this.Controls.Add(this.navBarControl);
            this.Controls.Add(this.tsInvoiceIndex);
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "frmInvoiceIndex";
            this.Text = "Invoice List";
            this.Load += new System.EventHandler(this.frmInvoiceIndex_Load);
            this.Shown += new System.EventHandler(this.frmInvoiceIndex_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInvoices)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
            this.navBarControl.ResumeLayout(false);
            this.navBarGroupControlContainer1.ResumeLayout(false);
            this.navBarGroupControlContainer1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcCostCenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCashedUp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPointOfSale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbIsPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbKind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbShippingAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbRepresentative.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stbCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbInvoiceTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFromCode.Properties)).EndInit();
            this.navBarGroupControlContainer2.ResumeLayout(false);
            this.navBarGroupControlContainer2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbDateRange.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
