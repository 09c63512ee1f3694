/*
 * Shows a searchable list of stock transfers in a DevExpress grid, with the filter editors in a
 * collapsible nav bar on the left. Load adds the Post and Customization toolbar buttons, fills the
 * lookups, builds the grid columns and restores the saved layout, then sets default filters and
 * runs the first search. Every filter is copied into one long-lived search object, whose result
 * list is bound to the grid. Toolbar clicks are dispatched by item name, and row, style and edit
 * handlers read the row under a grid handle. Collapse, expand and resize handlers place the grid
 * by hand, using the nav height and grid top captured at load.
 */
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Commons;
using Data.VO.Store;
using Data.VO.Store.StockTransfer;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraNavBar;
using FDM;
using FDM.Store;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using WinControls;

namespace AccountsProj.Store
{
	/// <summary>
	/// One search object and one result list, held in fields, are shared by the toolbar, row-event
	/// and layout handlers.
	/// </summary>
	public class frmStockTransferIndex : AppFormBase
	{
		/// <summary>
		/// Starts as an empty list so the delete check can read Count before the first search
		/// finishes; each dgSearch replaces it whole.
		/// </summary>
		private IList<StockTransferVO> _stockTransfers = new List<StockTransferVO>();

		/// <summary>
		/// One data gateway for the lookups, the search, delete and the post/unpost calls.
		/// </summary>
		private StockTransferFDM _fdm = new StockTransferFDM();

		/// <summary>
		/// Lives as long as the form. dgSearch overwrites most fields on each run, while Branch and
		/// StockTransferProperty are set by the select-button handlers.
		/// </summary>
		private InvoiceFDM.Search _search = new InvoiceFDM.Search();

		/// <summary>
		/// Holds the text returned by the last delete, post or unpost, which is then shown to the
		/// user.
		/// </summary>
		private string msg = "";

		private int _navBarControl1Height;

		private int _gridTop;

		private IContainer components;

		private DevExpress.XtraGrid.GridControl gcStockTransferIndex;

		private GridView gvStockTransferIndex;

		private WinToolStripIndex tsStockTransferIndex;

		private NavBarControl navBarControl;

		private NavBarGroup navBarGroup1;

		private NavBarGroupControlContainer navBarGroupControlContainer1;

		private WinTextBox tbToCode;

		private WinTextBox tbFromCode;

		private WinTextBox tbBookNumber;

		private WinTextBox tbDocument;

		private WinTextBox tbNote;

		private WinCheckedComboBoxEdit cbUsers;

		private WinLookUpEdit cbStoreTo;

		private WinLookUpEdit cbStoreFrom;

		private WinControls.DevExpressControls.DevDateEdit dtFrom;

		private WinControls.DevExpressControls.DevDateEdit dtToDate;

		private WinButtonEdit stbBranch;

		private WinButtonEdit stbProperty;

		private WinLookUpEdit cbIsPosted;

		private WinLookUpEdit cbCurrency;

		public frmStockTransferIndex()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here. The Post button must exist before rows are clicked, and the grid
		/// columns are built before the first search. InitializeSearch is async void and is not
		/// awaited, but it sets dtFrom before its first await, so dgSearch already sees the date
		/// one month back. The currency list may still be loading at that point.
		/// </summary>
		private async void frmInvoiceIndex_Load(object sender, EventArgs e)
		{
			tsInvoiceIndexItems();
			await layOutControls();
			refreshInvoiceGrid();
			InitializeSearch();
			dgSearch();
		}

		/// <summary>
		/// Load awaits this, so the lookups are filled and the layout values captured before the
		/// grid columns are built or any search runs.
		/// </summary>
		private async Task layOutControls()
		{
			if (AppHelper.RightToLeft)
			{
				// Only in right-to-left mode is the grid re-aligned inside the nav group
				// container.
				AppServer.AppCode.ExtensionMethods.AlignControlsInNavGroup(ref gcStockTransferIndex, ref navBarGroupControlContainer1, Height, tsStockTransferIndex.Height, 0);
			}
			// Both store lookups get their own result from the same query, which includes all
			// store groups.
			cbStoreFrom.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store, isCludingAllStoreGroups: true));
			cbStoreTo.DataSourceIList(await _fdm.getStoreGroupBy(StoreVO.Kinds.Store, isCludingAllStoreGroups: true));
			// dgSearch later reads each item's CheckState and Tag from the list bound here.
			await cbUsers.BindUsersForCheckedListBoxItem_UserFilter(_fdm, "");
			cbIsPosted.DataSourceEnum(typeof(SearchParameterVO.IsPosted));
			// This gives dgSearch's switch a value to unbox on the first search.
			cbIsPosted.EditValue = SearchParameterVO.IsPosted.All;
			// These hold the expanded nav height and grid top as they are after loading.
			// navBarControl_GroupExpanded restores them.
			_navBarControl1Height = navBarControl.Height;
			_gridTop = gcStockTransferIndex.Top;
		}

		/// <summary>
		/// Adds two buttons to the toolbar in code. Their Name values are the keys that
		/// winToolStripIndex1_ItemClicked switches on.
		/// </summary>
		private void tsInvoiceIndexItems()
		{
			ToolStripButton value = new ToolStripButton
			{
				Name = "btnPost",
				Text = "Post"
			};
			// The caption follows the form's own RightToLeft property, while the grid captions and
			// layout follow AppHelper.RightToLeft.
			if (base.RightToLeft == RightToLeft.Yes)
			{
				value.Text = "ترحيل";
			}
			value.TextImageRelation = TextImageRelation.ImageAboveText;
			value.ImageTransparentColor = Color.Magenta;
			// Post goes in at position 5 among the toolbar's existing items. The name "btnPost"
			// must match the ItemClicked switch and the lookup in gridViewInvoices_RowClick.
			tsStockTransferIndex.Items.Insert(5, value);
			value = new ToolStripButton
			{
				Text = "Customization"
			};
			if (base.RightToLeft == RightToLeft.Yes)
			{
				value.Text = "التخصيص";
			}
			// The tooltip advertises F11 for the customisation window.
			value.ToolTipText = value.Text + " F11";
			value.Name = "btnShowCustomization";
			value.TextImageRelation = TextImageRelation.ImageAboveText;
			value.ImageTransparentColor = Color.Magenta;
			value.Image = AppServer.Properties.Resources.Customization;
			// Inserting at Items.Count appends, so Customization ends up after every existing
			// item.
			tsStockTransferIndex.Items.Insert(tsStockTransferIndex.Items.Count, value);
		}

		private void refreshInvoiceGrid()
		{
			// Columns are added only while the view has at most two columns, so this runs once per
			// view. RestoreLayoutFromXml runs afterwards, so a saved layout overrides the order
			// and captions set here.
			if (gvStockTransferIndex.Columns.Count <= 2)
			{
				// The VisibleIndex values are 1–3, 5–7 and 11–13, and they set the starting column
				// order.
				GridColumn column = new GridColumn
				{
					VisibleIndex = 1,
					Name = "Code",
					FieldName = "Code"
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 2,
					Name = "BookNumber",
					FieldName = "BookNumber"
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 3,
					Name = "TransferDate",
					FieldName = "TransferDate"
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 5,
					Name = "Total",
					FieldName = "Total"
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 6,
					Name = "StoreFrom.Name",
					FieldName = "StoreFrom.Name"
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 7,
					Name = "StoreTo.Name",
					FieldName = "StoreTo.Name"
				};
				// Only the StoreTo.Name column is made read-only here. The others keep the view's
				// default edit option.
				column.OptionsColumn.AllowEdit = false;
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 11,
					Name = "IsPost",
					FieldName = "IsPost"
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 12,
					Name = "StockTransferProperty.Name",
					FieldName = "StockTransferProperty.Name",
					Caption = HelperName.Property
				};
				gvStockTransferIndex.Columns.Add(column);
				column = new GridColumn
				{
					VisibleIndex = 13,
					Name = "Branch.Name",
					FieldName = "Branch.Name",
					Caption = HelperName.Branch
				};
				gvStockTransferIndex.Columns.Add(column);
				// Property and Branch keep their HelperName captions in both branches. Only the
				// seven columns below get language-specific captions.
				if (!AppHelper.RightToLeft)
				{
					gvStockTransferIndex.Columns["Code"].Caption = "Code";
					gvStockTransferIndex.Columns["BookNumber"].Caption = "BookNumber";
					gvStockTransferIndex.Columns["TransferDate"].Caption = "Invoice Date";
					gvStockTransferIndex.Columns["Total"].Caption = "Invoice Total";
					gvStockTransferIndex.Columns["StoreFrom.Name"].Caption = "StoreFrom";
					gvStockTransferIndex.Columns["StoreTo.Name"].Caption = "Total Net";
					gvStockTransferIndex.Columns["IsPost"].Caption = "Is post";
				}
				else
				{
					gvStockTransferIndex.Columns["Code"].Caption = "كود";
					gvStockTransferIndex.Columns["BookNumber"].Caption = "دفتر";
					gvStockTransferIndex.Columns["TransferDate"].Caption = "تاريخ المناقلة";
					gvStockTransferIndex.Columns["Total"].Caption = "الاجمالي";
					gvStockTransferIndex.Columns["StoreFrom.Name"].Caption = "من مستودع";
					gvStockTransferIndex.Columns["StoreTo.Name"].Caption = "الى مستودع";
					gvStockTransferIndex.Columns["IsPost"].Caption = "مرحل";
				}
				// Total uses the application-wide numeric format that hides zero fractions and
				// shows negatives.
				gvStockTransferIndex.Columns["Total"].DisplayFormat.FormatType = FormatType.Numeric;
				gvStockTransferIndex.Columns["Total"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			}
			// This runs on every call, outside the column check, and comes before the saved layout
			// under the form's Name is applied.
			gvStockTransferIndex.ReportSetting(false, false);
			AppServer.AppCode.AppHelper.RestoreLayoutFromXml(gvStockTransferIndex, Name);
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// The grid layout is saved under the form's Name, the same key used to restore it at
			// load.
			AppServer.AppCode.AppHelper.SaveLayoutToXml(gvStockTransferIndex, Name);
		}

		/// <summary>
		/// Handles items by Name. A name not listed here does nothing. Being async void, delete's
		/// awaits do not block the click.
		/// </summary>
		private async void winToolStripIndex1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
			case "btnExit":
				Close();
				break;
			case "btnAdd":
				// Passes default(Guid) as the Id, where beginEdit passes the focused row's Id.
				new frmStockTransfer().StockTransferShow(null, default(Guid), false);
				break;
			case "btnEdit":
				beginEdit();
				break;
			case "btnDelete":
				// Stops on an empty list before indexing _stockTransfers.
				if (_stockTransfers.Count == 0)
				{
					return;
				}
				try
				{
					// The focused row is taken from the grid view by its handle. A
					// fresh copy is read by Id before it is deleted, then the list is searched
					// again.
					StockTransferVO item = await _fdm.GetById(((StockTransferVO)gvStockTransferIndex.GetRow(gvStockTransferIndex.FocusedRowHandle)).Id);
					// Whatever text Delete returns is shown, and dgSearch then runs without
					// checking that text.
					msg = await _fdm.Delete(item);
					this.ShowMessage(msg);
					dgSearch();
				}
				catch (Exception ex3)
				{
					this.ShowException(ex3);
				}
				break;
			case "btnPrint":
				// Hands the grid's filtered rows to the shared print object rather than the whole
				// list.
				AppFormBase.currentObj = gvStockTransferIndex.GetFilteredDataSource(_stockTransfers);
				break;
			case "btnPrintDefault":
				AppServer.AppCode.AppHelper.ShowPrintDefault(gcStockTransferIndex);
				break;
			case "btnRefresh":
				dgSearch();
				break;
			case "btnPost":
				// A negative handle means no data row is focused, for example when the grid is
				// empty, so nothing is posted or unposted.
				if (gvStockTransferIndex.FocusedRowHandle < 0)
				{
					return;
				}
				try
				{
					// One button toggles posting. A posted row is unposted and any other row is
					// posted.
					StockTransferVO focused = (StockTransferVO)gvStockTransferIndex.GetRow(gvStockTransferIndex.FocusedRowHandle);
					if (focused.IsPost)
					{
						// Post and UnPost are called without await and return the message text
						// directly. Unlike delete, no dgSearch follows.
						msg = _fdm.UnPost(focused);
					}
					else
					{
						msg = _fdm.Post(focused);
					}
					this.ShowMessage(msg);
				}
				catch (Exception ex2)
				{
					this.ShowException(ex2);
				}
				break;
			case "btnShowCustomization":
				AppServer.AppCode.AppHelper.ShowCustomizationGridForm(gvStockTransferIndex, base.Name);
				break;
			}
		}

		/// <summary>
		/// Used by both the Edit button and the grid double-click. Without a focused data row it
		/// does nothing.
		/// </summary>
		private void beginEdit()
		{
			if (gvStockTransferIndex.FocusedRowHandle >= 0)
			{
				// The row is taken from the grid by handle and only its Id is passed to the editor
				// form.
				new frmStockTransfer().StockTransferShow(null, ((StockTransferVO)gvStockTransferIndex.GetRow(gvStockTransferIndex.FocusedRowHandle)).Id, false);
			}
		}

		private async void InitializeSearch()
		{
			dtFrom.DateTime = DateTime.Now.AddMonths(-1);
			// The currency list includes the default currency and leaves out disabled ones.
			cbCurrency.DataSourceIList(await _fdm.GetCurrencies(is_include_default_currency: true, is_include_Not_Enabled: false));
		}

		/// <summary>
		/// Copies every filter control into _search, runs the search and rebinds the grid. Being
		/// async void, callers such as delete and refresh return before the new list arrives.
		/// </summary>
		private async void dgSearch()
		{
			// From keeps its time of day. At load it is the current time one month back, and
			// AddMonths clamps the day, so the 31st becomes the 30th after a 30-day month.
			_search.From = dtFrom.DateTime;
			// One hour is added to the chosen end date. A date picked as 10:00 becomes 11:00.
			_search.To = dtToDate.DateTime.AddHours(1.0);
			_search.Document = tbDocument.Text;
			_search.BookNumber = tbBookNumber.Text;
			// An empty box means 0. Text that is not a whole number also means 0.
			_search.FromCode = (int.TryParse(tbFromCode.Text, out int fromCode) ? fromCode : 0);
			_search.ToCode = (int.TryParse(tbToCode.Text, out int toCode) ? toCode : 0);
			// Branch is cleared only when the box text is empty. Otherwise the value chosen in
			// stbBranch_SelectClick is kept.
			if (stbBranch.Text.Equals(""))
			{
				_search.Branch = null;
			}
			// The cast to Guid? needs EditValue to be a Guid or null.
			_search.Currency = (Guid?)cbCurrency.EditValue;
			_search.Note = tbNote.Text;
			// The user filter is rebuilt from scratch. Only checked items count, and each item's
			// Tag must hold a Guid.
			_search.UserIds.Clear();
			for (int i = 0; i < cbUsers.Properties.Items.Count; i++)
			{
				if (cbUsers.Properties.Items[i].CheckState == CheckState.Checked)
				{
					_search.UserIds.Add((Guid)cbUsers.Properties.Items[i].Tag);
				}
			}
			// EditValue is unboxed straight to the enum, so it must never be null here.
			switch ((SearchParameterVO.IsPosted)cbIsPosted.EditValue)
			{
			// Only three enum values are handled. Any other value leaves IsPosted as the previous
			// search set it.
			case SearchParameterVO.IsPosted.All:
				_search.IsPosted = null;
				break;
			case SearchParameterVO.IsPosted.Yes:
				_search.IsPosted = true;
				break;
			case SearchParameterVO.IsPosted.No:
				_search.IsPosted = false;
				break;
			}
			// The store lookups show an unselected item, and their EditValue is cast to Guid? the
			// same way as currency.
			_search.Store = (Guid?)cbStoreFrom.EditValue;
			_search.StoreTo = (Guid?)cbStoreTo.EditValue;
			// Same rule as Branch: the property set by stbProperty_SelectClick survives until the
			// box is emptied.
			if (string.IsNullOrEmpty(stbProperty.Text))
			{
				_search.StockTransferProperty = null;
			}
			// The grid is bound to the same list that the click, style and delete handlers read
			// through the grid view by row handle.
			_stockTransfers = await _fdm.GetBySearch(_search);
			// A new list object is assigned on every search, so the grid takes the new list as its
			// source.
			gcStockTransferIndex.DataSource = _stockTransfers;
		}

		/// <summary>
		/// The caption is only a label. ItemClicked re-reads IsPost from the focused row, so the
		/// action taken does not depend on this text.
		/// </summary>
		private void gridViewInvoices_RowClick(object sender, RowClickEventArgs e)
		{
			if (e.RowHandle >= 0)
			{
				if (((StockTransferVO)gvStockTransferIndex.GetRow(e.RowHandle)).IsPost)
				{
					// Relabels the shared Post button to match the clicked row's state.
					tsStockTransferIndex.Items["btnPost"].Text = "UnPost";
				}
				else
				{
					tsStockTransferIndex.Items["btnPost"].Text = "Post";
				}
			}
		}

		private void gridViewInvoices_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Unposted rows get a blue gradient and an underlined font. Posted rows keep the
			// default look.
			if (e.RowHandle >= 0 && !((StockTransferVO)gvStockTransferIndex.GetRow(e.RowHandle)).IsPost)
			{
				e.Appearance.BackColor = Color.DeepSkyBlue;
				e.Appearance.BackColor2 = Color.CornflowerBlue;
				// A new Font is built from the current appearance font for each styled unposted
				// row.
				e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Underline);
			}
		}

		private void navBarControl_SizeChanged(object sender, EventArgs e)
		{
			navBarControl.Left = 0;
			// The grid fills the width beside the nav bar minus a 2% margin. With Width 936 and
			// nav 258: 936 - 258 - 19 = 659, since 18.72 rounds to 19.
			gcStockTransferIndex.Width = base.Width - navBarControl.Width - Convert.ToInt16(base.Width * 0.02);
			gcStockTransferIndex.Left = navBarControl.Right;
			gcStockTransferIndex.Height = base.Height - tsStockTransferIndex.Height;
		}

		/// <summary>
		/// sender is the WinButtonEdit that raised SelectClick. The returned entity replaces any
		/// earlier branch choice in _search.
		/// </summary>
		private void stbBranch_SelectClick(object sender, EventArgs e)
		{
			_search.Branch = (sender as WinButtonEdit).ShowEntitySelect<BranchVO>(SearchKinds.Branch);
		}

		private void gridViewInvoices_DoubleClick(object sender, EventArgs e)
		{
			beginEdit();
		}

		private void navBarControl_GroupCollapsed(object sender, NavBarGroupEventArgs e)
		{
			// Collapsing shrinks the nav bar to a quarter of its height, for example 691 to 173,
			// and moves the grid up under it.
			navBarControl.Height = Convert.ToInt32((double)navBarControl.Height * 0.25);
			gcStockTransferIndex.Top = navBarControl.Bottom;
			// The toolbar height is added here, so with a nav height of 173 and a toolbar height
			// of 38 the grid gets H − 173 + 38 = H − 135 for a form height H.
			gcStockTransferIndex.Height = base.Height - navBarControl.Height + tsStockTransferIndex.Height;
		}

		private void stbProperty_SelectClick(object sender, EventArgs e)
		{
			// Same pattern as the branch picker: the returned property goes straight into _search
			// and stays until the box is emptied.
			_search.StockTransferProperty = (sender as WinButtonEdit).ShowEntitySelect<StockTransferPropertyVO>(SearchKinds.StockTransferProperty);
		}

		private void navBarControl_GroupExpanded(object sender, NavBarGroupEventArgs e)
		{
			// The stored expanded height and grid top undo the collapse, so they must have been
			// captured before any collapse.
			navBarControl.Height = _navBarControl1Height;
			gcStockTransferIndex.Top = _gridTop;
			gcStockTransferIndex.Height = base.Height - navBarControl.Height + tsStockTransferIndex.Height;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the grid, toolbar, nav bar and filter editors and wires every handler above,
		/// including Load. It also sets the form Name, which is the key for saving and restoring
		/// the grid layout. BeginInit/EndInit and Suspend/ResumeLayout around the settings apply
		/// them as one batch.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			SerializableAppearanceObject appearance = new SerializableAppearanceObject();
			SerializableAppearanceObject appearanceDisabled = new SerializableAppearanceObject();
			SerializableAppearanceObject appearanceFocused = new SerializableAppearanceObject();
			SerializableAppearanceObject appearanceHovered = new SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions imageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			SerializableAppearanceObject appearance2 = new SerializableAppearanceObject();
			SerializableAppearanceObject appearanceDisabled2 = new SerializableAppearanceObject();
			SerializableAppearanceObject appearanceFocused2 = new SerializableAppearanceObject();
			SerializableAppearanceObject appearanceHovered2 = new SerializableAppearanceObject();
			gcStockTransferIndex = new DevExpress.XtraGrid.GridControl();
			gvStockTransferIndex = new GridView();
			tsStockTransferIndex = new WinControls.WinToolStripIndex(this.components);
			navBarControl = new DevExpress.XtraNavBar.NavBarControl();
			navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			stbProperty = new WinControls.WinButtonEdit();
			stbBranch = new WinControls.WinButtonEdit();
			dtToDate = new WinControls.DevExpressControls.DevDateEdit();
			dtFrom = new WinControls.DevExpressControls.DevDateEdit();
			cbStoreTo = new WinControls.WinLookUpEdit();
			cbStoreFrom = new WinControls.WinLookUpEdit();
			cbUsers = new WinControls.WinCheckedComboBoxEdit();
			tbNote = new WinControls.WinTextBox(this.components);
			tbDocument = new WinControls.WinTextBox(this.components);
			tbBookNumber = new WinControls.WinTextBox(this.components);
			tbToCode = new WinControls.WinTextBox(this.components);
			tbFromCode = new WinControls.WinTextBox(this.components);
			cbCurrency = new WinControls.WinLookUpEdit();
			cbIsPosted = new WinControls.WinLookUpEdit();
			((System.ComponentModel.ISupportInitialize)gcStockTransferIndex).BeginInit();
			((System.ComponentModel.ISupportInitialize)gvStockTransferIndex).BeginInit();
			((System.ComponentModel.ISupportInitialize)navBarControl).BeginInit();
			this.navBarControl.SuspendLayout();
			this.navBarGroupControlContainer1.SuspendLayout();
			this.stbProperty.Properties.BeginInit();
			this.stbBranch.Properties.BeginInit();
			this.dtToDate.Properties.BeginInit();
			this.dtToDate.Properties.CalendarTimeProperties.BeginInit();
			this.dtFrom.Properties.BeginInit();
			this.dtFrom.Properties.CalendarTimeProperties.BeginInit();
			this.cbStoreTo.Properties.BeginInit();
			this.cbStoreFrom.Properties.BeginInit();
			this.cbUsers.Properties.BeginInit();
			this.cbCurrency.Properties.BeginInit();
			this.cbIsPosted.Properties.BeginInit();
			base.SuspendLayout();
			this.gcStockTransferIndex.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcStockTransferIndex.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gcStockTransferIndex.Location = new System.Drawing.Point(258, 38);
			this.gcStockTransferIndex.MainView = this.gvStockTransferIndex;
			this.gcStockTransferIndex.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gcStockTransferIndex.Name = "gcStockTransferIndex";
			this.gcStockTransferIndex.Size = new System.Drawing.Size(678, 691);
			this.gcStockTransferIndex.TabIndex = 0;
			this.gcStockTransferIndex.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
			{
				this.gvStockTransferIndex
			});
			this.gvStockTransferIndex.DetailHeight = 404;
			this.gvStockTransferIndex.GridControl = this.gcStockTransferIndex;
			this.gvStockTransferIndex.Name = "gvStockTransferIndex";
			this.gvStockTransferIndex.OptionsDetail.EnableMasterViewMode = false;
			this.gvStockTransferIndex.OptionsEditForm.PopupEditFormWidth = 933;
			this.gvStockTransferIndex.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gridViewInvoices_RowClick);
			this.gvStockTransferIndex.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gridViewInvoices_RowStyle);
			this.gvStockTransferIndex.DoubleClick += new System.EventHandler(gridViewInvoices_DoubleClick);
			this.tsStockTransferIndex.Location = new System.Drawing.Point(0, 0);
			this.tsStockTransferIndex.Name = "tsStockTransferIndex";
			this.tsStockTransferIndex.Size = new System.Drawing.Size(936, 38);
			this.tsStockTransferIndex.TabIndex = 1;
			this.tsStockTransferIndex.Text = "winToolStripIndex1";
			this.tsStockTransferIndex.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(winToolStripIndex1_ItemClicked);
			this.navBarControl.ActiveGroup = this.navBarGroup1;
			this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
			this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[1]
			{
				this.navBarGroup1
			});
			this.navBarControl.Location = new System.Drawing.Point(0, 38);
			this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.navBarControl.Name = "navBarControl";
			this.navBarControl.OptionsNavPane.ExpandedWidth = 258;
			this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.SideBar;
			this.navBarControl.Size = new System.Drawing.Size(258, 691);
			this.navBarControl.TabIndex = 7;
			this.navBarControl.Text = "navBarControl1";
			this.navBarControl.GroupExpanded += new DevExpress.XtraNavBar.NavBarGroupEventHandler(navBarControl_GroupExpanded);
			this.navBarControl.GroupCollapsed += new DevExpress.XtraNavBar.NavBarGroupEventHandler(navBarControl_GroupCollapsed);
			this.navBarControl.SizeChanged += new System.EventHandler(navBarControl_SizeChanged);
			this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
			this.navBarGroup1.Appearance.Options.UseBackColor = true;
			this.navBarGroup1.Caption = "Options";
			this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.GroupClientHeight = 606;
			this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.navBarGroup1.Name = "navBarGroup1";
			this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
			this.navBarGroupControlContainer1.Controls.Add(this.cbIsPosted);
			this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
			this.navBarGroupControlContainer1.Controls.Add(this.stbProperty);
			this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
			this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
			this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
			this.navBarGroupControlContainer1.Controls.Add(this.cbStoreTo);
			this.navBarGroupControlContainer1.Controls.Add(this.cbStoreFrom);
			this.navBarGroupControlContainer1.Controls.Add(this.cbUsers);
			this.navBarGroupControlContainer1.Controls.Add(this.tbNote);
			this.navBarGroupControlContainer1.Controls.Add(this.tbDocument);
			this.navBarGroupControlContainer1.Controls.Add(this.tbBookNumber);
			this.navBarGroupControlContainer1.Controls.Add(this.tbToCode);
			this.navBarGroupControlContainer1.Controls.Add(this.tbFromCode);
			this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
			this.navBarGroupControlContainer1.Size = new System.Drawing.Size(258, 606);
			this.navBarGroupControlContainer1.TabIndex = 0;
			this.stbProperty.Label = "Property";
			this.stbProperty.LabelArabic = "الخاصية";
			this.stbProperty.Location = new System.Drawing.Point(91, 398);
			this.stbProperty.Name = "stbProperty";
			this.stbProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, imageOptions, new KeyShortcut(Keys.None), appearance, appearanceDisabled, appearanceFocused, appearanceHovered, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			});
			this.stbProperty.Size = new System.Drawing.Size(141, 20);
			this.stbProperty.TabIndex = 2469;
			this.stbProperty.SelectClick += new System.EventHandler(stbProperty_SelectClick);
			this.stbBranch.Label = "Branch";
			this.stbBranch.LabelArabic = "الفرع";
			this.stbBranch.Location = new System.Drawing.Point(91, 286);
			this.stbBranch.Name = "stbBranch";
			this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, true, imageOptions2, new KeyShortcut(Keys.None), appearance2, appearanceDisabled2, appearanceFocused2, appearanceHovered2, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
			});
			this.stbBranch.Size = new System.Drawing.Size(141, 20);
			this.stbBranch.TabIndex = 2468;
			this.stbBranch.SelectClick += new System.EventHandler(stbBranch_SelectClick);
			this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.None;
			this.dtToDate.EditValue = new System.DateTime(2024, 9, 2, 10, 51, 16, 442);
			this.dtToDate.Label = "To Date";
			this.dtToDate.LabelArabic = "الى تاريخ";
			this.dtToDate.Location = new System.Drawing.Point(91, 50);
			this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.dtToDate.Name = "dtToDate";
			this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dtToDate.Properties.MaskSettings.Set("mask", "d");
			this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
			this.dtToDate.Size = new System.Drawing.Size(141, 20);
			this.dtToDate.TabIndex = 2451;
			this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.None;
			this.dtFrom.EditValue = new System.DateTime(2024, 9, 2, 10, 51, 16, 448);
			this.dtFrom.Label = "From Date";
			this.dtFrom.LabelArabic = "من تاريخ";
			this.dtFrom.Location = new System.Drawing.Point(91, 21);
			this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.dtFrom.Properties.MaskSettings.Set("mask", "d");
			this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
			this.dtFrom.Size = new System.Drawing.Size(141, 20);
			this.dtFrom.TabIndex = 2449;
			this.cbStoreTo.IsFinancialYear = false;
			this.cbStoreTo.IsTaxPeriod = false;
			this.cbStoreTo.Label = "To Store";
			this.cbStoreTo.LabelArabic = "الى المخزن";
			this.cbStoreTo.Location = new System.Drawing.Point(91, 107);
			this.cbStoreTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbStoreTo.Name = "cbStoreTo";
			this.cbStoreTo.NullType = WinControls.WinLookUpEdit.NullTypes.None;
			this.cbStoreTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbStoreTo.ShowUnselectedItem = true;
			this.cbStoreTo.Size = new System.Drawing.Size(141, 20);
			this.cbStoreTo.TabIndex = 2432;
			this.cbStoreFrom.IsFinancialYear = false;
			this.cbStoreFrom.IsTaxPeriod = false;
			this.cbStoreFrom.Label = "From Store";
			this.cbStoreFrom.LabelArabic = "من المخزن";
			this.cbStoreFrom.Location = new System.Drawing.Point(91, 78);
			this.cbStoreFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbStoreFrom.Name = "cbStoreFrom";
			this.cbStoreFrom.NullType = WinControls.WinLookUpEdit.NullTypes.None;
			this.cbStoreFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbStoreFrom.ShowUnselectedItem = true;
			this.cbStoreFrom.Size = new System.Drawing.Size(141, 20);
			this.cbStoreFrom.TabIndex = 2432;
			this.cbUsers.Label = "Users";
			this.cbUsers.LabelArabic = "المستخدم";
			this.cbUsers.Location = new System.Drawing.Point(91, 369);
			this.cbUsers.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbUsers.Name = "cbUsers";
			this.cbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbUsers.Size = new System.Drawing.Size(141, 20);
			this.cbUsers.TabIndex = 2405;
			this.tbNote.DecmailRound = 2;
			this.tbNote.DelayedTextChangedTimeout = 0;
			this.tbNote.IsDecmailRound = false;
			this.tbNote.Label = "Note";
			this.tbNote.LabelArabic = "البيان";
			this.tbNote.Location = new System.Drawing.Point(91, 340);
			this.tbNote.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbNote.Name = "tbNote";
			this.tbNote.Size = new System.Drawing.Size(141, 23);
			this.tbNote.TabIndex = 2170;
			this.tbDocument.DecmailRound = 2;
			this.tbDocument.DelayedTextChangedTimeout = 0;
			this.tbDocument.IsDecmailRound = false;
			this.tbDocument.Label = "Document";
			this.tbDocument.LabelArabic = "المستند";
			this.tbDocument.Location = new System.Drawing.Point(91, 312);
			this.tbDocument.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbDocument.Name = "tbDocument";
			this.tbDocument.Size = new System.Drawing.Size(141, 23);
			this.tbDocument.TabIndex = 2144;
			this.tbBookNumber.DecmailRound = 2;
			this.tbBookNumber.DelayedTextChangedTimeout = 0;
			this.tbBookNumber.IsDecmailRound = false;
			this.tbBookNumber.Label = "BookNumber";
			this.tbBookNumber.LabelArabic = "الدفتر";
			this.tbBookNumber.Location = new System.Drawing.Point(91, 254);
			this.tbBookNumber.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbBookNumber.Name = "tbBookNumber";
			this.tbBookNumber.Size = new System.Drawing.Size(141, 23);
			this.tbBookNumber.TabIndex = 2099;
			this.tbToCode.DecmailRound = 2;
			this.tbToCode.DelayedTextChangedTimeout = 0;
			this.tbToCode.IsDecmailRound = false;
			this.tbToCode.Label = "To Code";
			this.tbToCode.LabelArabic = "الى رقم";
			this.tbToCode.Location = new System.Drawing.Point(91, 225);
			this.tbToCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbToCode.Name = "tbToCode";
			this.tbToCode.Size = new System.Drawing.Size(141, 23);
			this.tbToCode.TabIndex = 1826;
			this.tbFromCode.DecmailRound = 2;
			this.tbFromCode.DelayedTextChangedTimeout = 0;
			this.tbFromCode.IsDecmailRound = false;
			this.tbFromCode.Label = "From Code";
			this.tbFromCode.LabelArabic = "من رقم";
			this.tbFromCode.Location = new System.Drawing.Point(91, 196);
			this.tbFromCode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.tbFromCode.Name = "tbFromCode";
			this.tbFromCode.Size = new System.Drawing.Size(141, 23);
			this.tbFromCode.TabIndex = 1827;
			this.cbCurrency.IsFinancialYear = false;
			this.cbCurrency.IsTaxPeriod = false;
			this.cbCurrency.Label = "Currency";
			this.cbCurrency.LabelArabic = "العملة";
			this.cbCurrency.Location = new System.Drawing.Point(91, 136);
			this.cbCurrency.Name = "cbCurrency";
			this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.None;
			this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbCurrency.ShowUnselectedItem = false;
			this.cbCurrency.Size = new System.Drawing.Size(141, 20);
			this.cbCurrency.TabIndex = 2484;
			this.cbIsPosted.IsFinancialYear = false;
			this.cbIsPosted.IsTaxPeriod = false;
			this.cbIsPosted.Label = "Is Posted";
			this.cbIsPosted.LabelArabic = "مرحل";
			this.cbIsPosted.Location = new System.Drawing.Point(91, 166);
			this.cbIsPosted.Name = "cbIsPosted";
			this.cbIsPosted.NullType = WinControls.WinLookUpEdit.NullTypes.None;
			this.cbIsPosted.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
			});
			this.cbIsPosted.ShowUnselectedItem = false;
			this.cbIsPosted.Size = new System.Drawing.Size(141, 20);
			this.cbIsPosted.TabIndex = 2485;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(936, 729);
			base.Controls.Add(this.gcStockTransferIndex);
			base.Controls.Add(this.navBarControl);
			base.Controls.Add(this.tsStockTransferIndex);
			base.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			base.Name = "frmStockTransferIndex";
			this.Text = "Stock Transfer List";
			base.Load += new System.EventHandler(frmInvoiceIndex_Load);
			((System.ComponentModel.ISupportInitialize)gcStockTransferIndex).EndInit();
			((System.ComponentModel.ISupportInitialize)gvStockTransferIndex).EndInit();
			((System.ComponentModel.ISupportInitialize)navBarControl).EndInit();
			this.navBarControl.ResumeLayout(false);
			this.navBarGroupControlContainer1.ResumeLayout(false);
			this.navBarGroupControlContainer1.PerformLayout();
			this.stbProperty.Properties.EndInit();
			this.stbBranch.Properties.EndInit();
			this.dtToDate.Properties.CalendarTimeProperties.EndInit();
			this.dtToDate.Properties.EndInit();
			this.dtFrom.Properties.CalendarTimeProperties.EndInit();
			this.dtFrom.Properties.EndInit();
			this.cbStoreTo.Properties.EndInit();
			this.cbStoreFrom.Properties.EndInit();
			this.cbUsers.Properties.EndInit();
			this.cbCurrency.Properties.EndInit();
			this.cbIsPosted.Properties.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
