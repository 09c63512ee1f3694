/*
 * Shows a cost-center trial balance in a grid whose column layout is rebuilt for the chosen report
 * kind. dgSearch copies the filter controls into the shared _search object and builds the matching
 * view, either the reused general view or a fresh banded one. It then awaits
 * _fdm.GetCostCenterTrialBalanceBy and binds the rows kept in _list. On load, beginEdit must fill
 * the lookups before the first dgSearch reads them, and later searches come from the toolbar's
 * Refresh. The branch and parent pickers write straight into _search, shared RowStyle and
 * CustomDrawCell handlers style whichever view is active, and double-click or Ledger opens a
 * report for the focused leaf row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer;
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.Commons;
using AppServer.XtraGrid;
using Data.VO.Accounts;
using Data.VO.Commons;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Accounts;
using AccountsProj.Properties;

namespace AccountsProj.Accounts.Reports
{
	/// <summary>
	/// Trial balance by cost center. The report layout in cbTypes decides which grid view is built
	/// on each search: General, Monthly, MonthlyComparison or Yearly. All filter values are
	/// gathered into _search and sent to _fdm in one call.
	/// </summary>
	public class frmCostCenterTrialBalance : AppFormBase
	{
		/// <summary>
		/// Written by each banded builder: 150 in the monthly comparison, a fifteenth of the grid
		/// width in the yearly layout and a third in the monthly one. For a grid 1036 wide, as in
		/// the designer, that is 69 and 345.
		/// </summary>
		private int columnWidth;

		/// <summary>
		/// Rows from the latest search. It is the grid's DataSource and also the list the Print
		/// button filters, so both work on the same rows. It starts empty, so a print before any
		/// search has finished works on no rows.
		/// </summary>
		private IList<TrialBalanceVO> _list = new List<TrialBalanceVO>();

		/// <summary>
		/// One data-access instance serves both the currency list in beginEdit and the report query
		/// in dgSearch.
		/// </summary>
		private TeacherFDM _fdm = new TeacherFDM();

		/// <summary>
		/// Filter state shared across the form. dgSearch overwrites most fields on each search, but
		/// Branch and costCenterMain are set only by the picker buttons and stay until their boxes
		/// are emptied. setFirstOfMonth also writes Type. The Print Default header reads From, To,
		/// Currency and Branch from here, so it shows the values of the last search rather than
		/// what the controls hold now.
		/// </summary>
		private TeacherFDM.Search _search = new TeacherFDM.Search();

		/// <summary>
		/// Current banded view. Each banded builder replaces it with a new instance before adding
		/// columns, and CreateBand adds to whatever this field holds at that moment, so the
		/// replacement has to happen first.
		/// </summary>
		private BandedGridView bandedGridView = new BandedGridView();

		/// <summary>
		/// Designer container. The toolbar is created with it, and Dispose releases it.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Report toolbar. Its ItemClicked handler dispatches on the item Name, and
		/// tsTrialBalanceItems inserts the extra Ledger button into it.
		/// </summary>
		private WinControls.WinToolStripReportIndex tsTrialBalance;

		private DevExpress.XtraNavBar.NavBarControl navBarControl;

		private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;

		private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;

		private DevExpress.XtraGrid.GridControl gcTrialBalance;

		/// <summary>
		/// The general view from the designer. It stays the target for the saved layout, the print
		/// filter, column customization and the ledger lookup, even while a banded view is the
		/// grid's MainView.
		/// </summary>
		private DevExpress.XtraGrid.Views.Grid.GridView gvTrialBalance;

		private WinControls.WinCheckBox cbZeroAccounts;

		private WinControls.WinCheckBox cbShowParent;

		private WinControls.DevExpressControls.DevDateEdit dtToDate;

		private WinControls.DevExpressControls.DevDateEdit dtFrom;

		private WinControls.WinButtonEdit stbBranch;

		private WinControls.WinButtonEdit stbCostCenterParent;

		/// <summary>
		/// Level lookup. ShowUnselectedItem is on, so it can be left empty.
		/// </summary>
		private WinControls.WinLookUpEdit cbAccountLevel;

		/// <summary>
		/// Report kind lookup filled from TrialBalanceVO.Types. dgSearch and setFirstOfMonth unbox
		/// its EditValue with (int) before casting to the enum, so a null value throws there. Each
		/// change of value runs setFirstOfMonth.
		/// </summary>
		private WinControls.WinLookUpEdit cbTypes;

		private WinControls.WinLookUpEdit cbCurrency;

		/// <summary>
		/// Only builds and wires the controls. The lookups and the first search wait for the Load
		/// event.
		/// </summary>
		public frmCostCenterTrialBalance()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Load runs its setup in a fixed order: toolbar button, lookups, first search, then
		/// right-to-left adjustments. Because each step is awaited, the right-to-left shift and
		/// title only apply after the first search has returned.
		/// </summary>
		private async void frmTrialBalance_Load(object sender, EventArgs e)
		{
			tsTrialBalanceItems();
			// beginEdit must finish first. It fills cbTypes and cbCurrency, and dgSearch reads
			// both of them.
			await beginEdit();
			await dgSearch();
			if (AppHelper.RightToLeft)
			{
				// In right-to-left mode every filter control in the panel is moved to the same
				// left offset.
				foreach (Control control in navBarGroupControlContainer1.Controls)
				{
					control.Left = AppHelper.ControlLeftShift;
				}
				// The title is replaced only in right-to-left mode. Otherwise the designer title
				// stays.
				Text = "ميزان المراجعة / مراكز الكلفة";
			}
		}

		/// <summary>
		/// Adds the Ledger button to the toolbar. Its caption follows the form's own RightToLeft
		/// property, while the rest of the form checks AppHelper.RightToLeft.
		/// </summary>
		private void tsTrialBalanceItems()
		{
			ToolStripItem toolStripItem = new ToolStripButton();
			toolStripItem.Text = "Ledger";
			if (RightToLeft == RightToLeft.Yes)
			{
				toolStripItem.Text = "الاستاذ";
			}
			toolStripItem.Name = "btnLedger";
			// Magenta pixels in the ledger image are drawn as transparent.
			toolStripItem.TextImageRelation = TextImageRelation.ImageAboveText;
			toolStripItem.ImageTransparentColor = Color.Magenta;
			toolStripItem.Image = Resources.ledger;
			// The Ledger button goes in at toolbar position 2. Its name, btnLedger, is the key
			// that the ItemClicked switch matches on.
			tsTrialBalance.Items.Insert(2, toolStripItem);
		}

		private async Task beginEdit()
		{
			// The form opens with From set to one month before now.
			dtFrom.DateTime = DateTime.Now.AddMonths(-1);
			// The currency list is loaded from _fdm before the first search reads the selected
			// currency.
			cbCurrency.DataSourceIList(await _fdm.GetCurrencies(true, false));
			// The report kinds come from the TrialBalanceVO.Types enum, so a new kind appears in
			// the list without any change here.
			cbTypes.DataSourceEnum(typeof(TrialBalanceVO.Types));
			// The level list is built from the key value pairs of a new TrialBalanceVO's
			// AccountLevel.
			cbAccountLevel.DataSourceEnumKeyValue(new TrialBalanceVO().AccountLevel);
		}

		/// <summary>
		/// Each column keeps a fixed width sized to its content before it is added to the band, so
		/// the columns in a band line up.
		/// </summary>
		private void CreateBand(string caption, BandedGridColumn[] columns)
		{
			// AddBand appends, so bands appear left to right in the order CreateBand is called.
			// Each builder calls it for Code and Name first, then for its period bands, then for a
			// total band where there is one.
			GridBand gridBand = bandedGridView.Bands.AddBand(caption);
			// Band headers are drawn in bold.
			gridBand.AppearanceHeader.FontStyleDelta = FontStyle.Bold;
			BandedGridColumn[] array = columns;
			foreach (BandedGridColumn bandedGridColumn in array)
			{
				bandedGridColumn.OptionsColumn.FixedWidth = true;
				bandedGridColumn.BestFit();
				gridBand.Columns.Add(bandedGridColumn);
			}
		}

		/// <summary>
		/// Puts the general view back as MainView. On the first call only, it also gives the view
		/// seven columns: Code, Name, Debit, Credit, the two balance columns and the account type.
		/// After that first call the view holds seven columns, so the Count &gt; 1 guard returns at
		/// once and the captions, formats and restored layout stay as they were.
		/// </summary>
		private void createGeneralGrid()
		{
			// MainView is set back here because the banded layouts replace it with their own view.
			gcTrialBalance.MainView = gvTrialBalance;
			// The general columns are built only once and reused after that. This guard also stops
			// the CustomDrawCell handler from being attached a second time on later searches.
			if (gvTrialBalance.Columns.Count > 1)
			{
				return;
			}
			// Only the general view's CustomDrawCell is attached here. Its RowStyle and
			// DoubleClick handlers are wired in InitializeComponent.
			gvTrialBalance.CustomDrawCell += GvTrialBalance_CustomDrawCell;
			// VisibleIndex 0 to 6 places the columns left to right in the order they are created.
			GridColumn gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 0;
			gridColumn.Name = "Code";
			gridColumn.FieldName = "Code";
			gvTrialBalance.Columns.Add(gridColumn);
			gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 1;
			gridColumn.Name = "Name";
			gridColumn.FieldName = "Name";
			gvTrialBalance.Columns.Add(gridColumn);
			gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 2;
			gridColumn.Name = "Debit";
			gridColumn.FieldName = "Debit";
			gvTrialBalance.Columns.Add(gridColumn);
			gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 3;
			gridColumn.Name = "Credit";
			gridColumn.FieldName = "Credit";
			gvTrialBalance.Columns.Add(gridColumn);
			gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 4;
			gridColumn.Name = "BalanceDebit";
			gridColumn.FieldName = "BalanceDebit";
			// AllowEdit is turned off for the two balance columns and the type column. The first
			// four columns keep the view's default editing setting.
			gridColumn.OptionsColumn.AllowEdit = false;
			gvTrialBalance.Columns.Add(gridColumn);
			gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 5;
			gridColumn.Name = "BalanceCredit";
			gridColumn.FieldName = "BalanceCredit";
			gridColumn.OptionsColumn.AllowEdit = false;
			gvTrialBalance.Columns.Add(gridColumn);
			gridColumn = new GridColumn();
			gridColumn.VisibleIndex = 6;
			gridColumn.Name = "AccountTypeDescription";
			gridColumn.FieldName = "AccountTypeDescription";
			gridColumn.OptionsColumn.AllowEdit = false;
			gvTrialBalance.Columns.Add(gridColumn);
			// Captions follow AppHelper.RightToLeft as it stands at the first build, because the
			// guard above skips this code on later calls.
			if (!AppHelper.RightToLeft)
			{
				gvTrialBalance.Columns["Code"].Caption = "Code";
				gvTrialBalance.Columns["Name"].Caption = "Name";
				gvTrialBalance.Columns["Debit"].Caption = "Total Debit";
				gvTrialBalance.Columns["Credit"].Caption = "Total Credit";
				gvTrialBalance.Columns["BalanceDebit"].Caption = "Balance Debit";
				gvTrialBalance.Columns["BalanceCredit"].Caption = "Balance Credit";
				gvTrialBalance.Columns["AccountTypeDescription"].Caption = "Account Type";
			}
			else
			{
				gvTrialBalance.Columns["Code"].Caption = "رقم";
				gvTrialBalance.Columns["Name"].Caption = "الاسم";
				gvTrialBalance.Columns["Debit"].Caption = "إجمالي مدين";
				gvTrialBalance.Columns["Credit"].Caption = "إجمالي دائن";
				gvTrialBalance.Columns["BalanceDebit"].Caption = "رصيد مدين";
				gvTrialBalance.Columns["BalanceCredit"].Caption = "رصيد دائن";
				gvTrialBalance.Columns["AccountTypeDescription"].Caption = "النوع";
			}
			// Only the four money columns get the numeric format. Code, Name and the type column
			// are shown as text.
			gvTrialBalance.Columns["Debit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gvTrialBalance.Columns["Debit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			gvTrialBalance.Columns["Credit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gvTrialBalance.Columns["Credit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			gvTrialBalance.Columns["BalanceDebit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gvTrialBalance.Columns["BalanceDebit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			gvTrialBalance.Columns["BalanceCredit"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			gvTrialBalance.Columns["BalanceCredit"].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			// A filter typed in this row also narrows what the Print button sends, because
			// printing reads the filtered rows of this view.
			gvTrialBalance.OptionsView.ShowAutoFilterRow = true;
			gvTrialBalance.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
			AppServer.XtraGrid.GridHelper.ReportSetting(gvTrialBalance, false, false);
			// The saved layout is restored only after the columns exist, so it can be applied to
			// them.
			AppHelper.RestoreLayoutFromXml(gvTrialBalance, base.Name);
		}

		/// <summary>
		/// Only gvTrialBalance is saved. The banded views are rebuilt on every search and have no
		/// stored layout.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			// The layout is saved under the form name, the same key that createGeneralGrid
			// restores from.
			AppHelper.SaveLayoutToXml(gvTrialBalance, base.Name);
		}

		/// <summary>
		/// Builds a banded view with 42 columns whatever dates are chosen: Code, Name and the
		/// account type, a debit, credit and balance column for each of the twelve months, and
		/// three total columns. Only the months that the From to To range covers get a band, walked
		/// forward from the From month.
		/// </summary>
		private void createGridMonthlyComparison()
		{
			// A fresh banded view is made on every call. Handlers attached to the previous view
			// stay on that view and do not pile up on this one.
			bandedGridView = new BandedGridView();
			// With automatic width off, columns keep their own widths, and the grid scrolls
			// sideways instead of squeezing many month bands into the visible width.
			bandedGridView.OptionsView.ColumnAutoWidth = false;
			gcTrialBalance.MainView = bandedGridView;
			BandedGridColumn bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 0;
			bandedGridColumn.Name = "Code";
			bandedGridColumn.FieldName = "Code";
			// This starting width is replaced when CreateBand calls BestFit on the Code column,
			// and the same happens for Name.
			bandedGridColumn.Width = 50;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 1;
			bandedGridColumn.Name = "Name";
			bandedGridColumn.FieldName = "Name";
			bandedGridColumn.Width = 100;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 1;
			bandedGridColumn.Name = "AccountTypeDescription";
			bandedGridColumn.FieldName = "AccountTypeDescription";
			bandedGridColumn.Width = 100;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "JanuaryDebit";
			bandedGridColumn.FieldName = "JanuaryDebit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 3;
			bandedGridColumn.Name = "JanuaryCredit";
			bandedGridColumn.FieldName = "JanuaryCredit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 3;
			bandedGridColumn.Name = "JanuaryBalance";
			bandedGridColumn.FieldName = "JanuaryBalance";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 4;
			bandedGridColumn.Name = "FebruaryDebit";
			bandedGridColumn.FieldName = "FebruaryDebit";
			// From February on, each month column also sets AllowEdit to false. The view-wide
			// Editable = false set below makes every column read only either way.
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "FebruaryCredit";
			bandedGridColumn.FieldName = "FebruaryCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "FebruaryBalance";
			bandedGridColumn.FieldName = "FebruaryBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 6;
			bandedGridColumn.Name = "MarchDebit";
			bandedGridColumn.FieldName = "MarchDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 7;
			bandedGridColumn.Name = "MarchCredit";
			bandedGridColumn.FieldName = "MarchCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "MarchBalance";
			bandedGridColumn.FieldName = "MarchBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 8;
			bandedGridColumn.Name = "AprilDebit";
			bandedGridColumn.FieldName = "AprilDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "AprilCredit";
			bandedGridColumn.FieldName = "AprilCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "AprilBalance";
			bandedGridColumn.FieldName = "AprilBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "MayDebit";
			bandedGridColumn.FieldName = "MayDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "MayCredit";
			bandedGridColumn.FieldName = "MayCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "MayBalance";
			bandedGridColumn.FieldName = "MayBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "JuneDebit";
			bandedGridColumn.FieldName = "JuneDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "JuneCredit";
			bandedGridColumn.FieldName = "JuneCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "JuneBalance";
			bandedGridColumn.FieldName = "JuneBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "JulyDebit";
			bandedGridColumn.FieldName = "JulyDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "JulyCredit";
			bandedGridColumn.FieldName = "JulyCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "JulyBalance";
			bandedGridColumn.FieldName = "JulyBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "AugustDebit";
			bandedGridColumn.FieldName = "AugustDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "AugustCredit";
			bandedGridColumn.FieldName = "AugustCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "AugustBalance";
			bandedGridColumn.FieldName = "AugustBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "SeptemberDebit";
			bandedGridColumn.FieldName = "SeptemberDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 9;
			bandedGridColumn.Name = "SeptemberCredit";
			bandedGridColumn.FieldName = "SeptemberCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "SeptemberBalance";
			bandedGridColumn.FieldName = "SeptemberBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 10;
			bandedGridColumn.Name = "OctoberDebit";
			bandedGridColumn.FieldName = "OctoberDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 12;
			bandedGridColumn.Name = "OctoberCredit";
			bandedGridColumn.FieldName = "OctoberCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "OctoberBalance";
			bandedGridColumn.FieldName = "OctoberBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 13;
			bandedGridColumn.Name = "NovemberDebit";
			bandedGridColumn.FieldName = "NovemberDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 14;
			bandedGridColumn.Name = "NovemberCredit";
			bandedGridColumn.FieldName = "NovemberCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "NovemberBalance";
			bandedGridColumn.FieldName = "NovemberBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 15;
			bandedGridColumn.Name = "DecemberDebit";
			bandedGridColumn.FieldName = "DecemberDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 16;
			bandedGridColumn.Name = "DecemberCredit";
			bandedGridColumn.FieldName = "DecemberCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "DecemberBalance";
			bandedGridColumn.FieldName = "DecemberBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 17;
			bandedGridColumn.Name = "MonthCreditTotal";
			bandedGridColumn.FieldName = "MonthCreditTotal";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 18;
			bandedGridColumn.Name = "MonthDebitTotal";
			bandedGridColumn.FieldName = "MonthDebitTotal";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 5;
			bandedGridColumn.Name = "MonthBalanceTotal";
			bandedGridColumn.FieldName = "MonthBalanceTotal";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			// Only Code, Name and the January and February columns get a caption here. The other
			// month and total columns have none set in this method, and the band caption above
			// them names the month.
			if (!AppHelper.RightToLeft)
			{
				bandedGridView.Columns["Code"].Caption = "Code";
				bandedGridView.Columns["Name"].Caption = "Name";
				bandedGridView.Columns["JanuaryDebit"].Caption = "January Debit";
				bandedGridView.Columns["JanuaryCredit"].Caption = "January Credit";
				bandedGridView.Columns["FebruaryDebit"].Caption = "February Debit";
				bandedGridView.Columns["FebruaryCredit"].Caption = "February Credit";
			}
			else
			{
				bandedGridView.Columns["Code"].Caption = "رقم";
				bandedGridView.Columns["Name"].Caption = "الاسم";
				bandedGridView.Columns["JanuaryDebit"].Caption = "مدين";
				bandedGridView.Columns["JanuaryCredit"].Caption = "دائن";
				bandedGridView.Columns["FebruaryDebit"].Caption = "مدين";
				bandedGridView.Columns["FebruaryCredit"].Caption = "دائن";
			}
			// The numeric format is applied to every column, so it is set after the full column
			// list has been built.
			for (int j = 0; j < bandedGridView.Columns.Count; j++)
			{
				bandedGridView.Columns[j].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				bandedGridView.Columns[j].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			}
			// The banded layouts are read only. Every column, including the name columns, gets the
			// numeric format.
			bandedGridView.OptionsBehavior.Editable = false;
			bandedGridView.OptionsView.ShowAutoFilterRow = true;
			bandedGridView.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
			// The banded views use the same row colouring and zero hiding as the general grid.
			bandedGridView.RowStyle += gvTrialBalance_RowStyle;
			bandedGridView.CustomDrawCell += GvTrialBalance_CustomDrawCell;
			// Code and Name each sit in a band of their own, to the left of the period bands.
			CreateBand(AppHelper.RightToLeft ? "رقم الحساب" : "Code", new BandedGridColumn[2]
			{
				bandedGridView.Columns["Code"],
				bandedGridView.Columns["Code"]
			});
			CreateBand(AppHelper.RightToLeft ? "الاسم" : "Name", new BandedGridColumn[2]
			{
				bandedGridView.Columns["Name"],
				bandedGridView.Columns["Name"]
			});
			// The first band is the From month. Each loop step moves one month forward and wraps
			// from 12 back to 1.
			int monthInt = dtFrom.DateTime.Month;
			// toMonth is read only for the width calculation below. The band count comes from the
			// day difference instead. If To is before From, the count drops to zero or below.
			// Example: 31 Mar to 1 Jan gives 89 / 30.4375 = 2.92, negated and truncated to -2,
			// plus 1 is -1. The loop then adds no month bands, and only Code, Name and Total
			// appear.
			int toMonth = dtToDate.DateTime.Month;
			// This is the number of month bands to draw. The day gap is divided by the average
			// month length of 30.4375 days. It is negated because From minus To is negative,
			// truncated, then one is added. Example: 1 Jan to 31 Mar is 89 days, 89 / 30.4375 =
			// 2.92, truncated to 2, plus 1 gives 3 bands.
			int monthCount = (int)(-(dtFrom.DateTime.Subtract(dtToDate.DateTime).Days / 30.4375)) + 1;
			// Only monthDate.Year is read, for the captions. AddMonths clamps the day, so starting
			// on 31 Jan 2024 the next value is 29 Feb 2024, and the year still advances at the
			// right step.
			DateTime monthDate = dtFrom.DateTime;
			// In this layout columnWidth comes out as 150 for any grid width. toMonth is 1 to 12,
			// so the division cannot be by zero.
			columnWidth = gcTrialBalance.Width / toMonth > 200 ? 150 : 150;
			// monthDate moves forward with monthInt, so a range crossing December shows the next
			// year in the captions. Example: Nov 2023 to Feb 2024 gives Nov 2023, Dec 2023,
			// January 2024 and February 2024.
			for (int k = 0; k < monthCount; k++)
			{
				// monthInt picks which fixed triple of month columns goes into the next band, and
				// the year in the caption comes from monthDate. Each case adds exactly one band,
				// so the loop adds monthCount month bands.
				switch (monthInt)
				{
				case 1:
					CreateBand(AppHelper.RightToLeft ? ("شهر 1" + monthDate.Year.ToString()) : $"January {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["JanuaryDebit"],
						bandedGridView.Columns["JanuaryCredit"],
						bandedGridView.Columns["JanuaryBalance"]
					});
					break;
				case 2:
					CreateBand(AppHelper.RightToLeft ? ("شهر 2" + monthDate.Year.ToString()) : $"February {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["FebruaryDebit"],
						bandedGridView.Columns["FebruaryCredit"],
						bandedGridView.Columns["FebruaryBalance"]
					});
					break;
				case 3:
					CreateBand(AppHelper.RightToLeft ? ("شهر 3" + monthDate.Year.ToString()) : $"March {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["MarchDebit"],
						bandedGridView.Columns["MarchCredit"],
						bandedGridView.Columns["MarchBalance"]
					});
					break;
				case 4:
					CreateBand(AppHelper.RightToLeft ? "شهر 4" : $"April {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["AprilDebit"],
						bandedGridView.Columns["AprilCredit"],
						bandedGridView.Columns["AprilBalance"]
					});
					break;
				case 5:
					CreateBand(AppHelper.RightToLeft ? "شهر 5" : $"May {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["MayDebit"],
						bandedGridView.Columns["MayCredit"],
						bandedGridView.Columns["MayBalance"]
					});
					break;
				case 6:
					CreateBand(AppHelper.RightToLeft ? "شهر 6" : $"June {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["JuneDebit"],
						bandedGridView.Columns["JuneCredit"],
						bandedGridView.Columns["JuneBalance"]
					});
					break;
				case 7:
					CreateBand(AppHelper.RightToLeft ? "شهر 7" : $"July {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["JulyDebit"],
						bandedGridView.Columns["JulyCredit"],
						bandedGridView.Columns["JulyBalance"]
					});
					break;
				case 8:
					CreateBand(AppHelper.RightToLeft ? "شهر 8" : $"August {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["AugustDebit"],
						bandedGridView.Columns["AugustCredit"],
						bandedGridView.Columns["AugustBalance"]
					});
					break;
				case 9:
					CreateBand(AppHelper.RightToLeft ? "شهر 9" : $"September {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["SeptemberDebit"],
						bandedGridView.Columns["SeptemberCredit"],
						bandedGridView.Columns["SeptemberBalance"]
					});
					break;
				case 10:
					CreateBand(AppHelper.RightToLeft ? "شهر 10" : $"October {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["OctoberDebit"],
						bandedGridView.Columns["OctoberCredit"],
						bandedGridView.Columns["OctoberBalance"]
					});
					break;
				case 11:
					CreateBand(AppHelper.RightToLeft ? "شهر 11" : $"Nov {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["NovemberDebit"],
						bandedGridView.Columns["NovemberCredit"],
						bandedGridView.Columns["NovemberBalance"]
					});
					break;
				case 12:
					CreateBand(AppHelper.RightToLeft ? "شهر 12" : $"Dec {monthDate.Year}", new BandedGridColumn[3]
					{
						bandedGridView.Columns["DecemberDebit"],
						bandedGridView.Columns["DecemberCredit"],
						bandedGridView.Columns["DecemberBalance"]
					});
					break;
				}
				monthInt++;
				// After December the month number goes back to January, so the same month columns
				// are used again for the next year.
				if (monthInt == 13)
				{
					monthInt = 1;
				}
				monthDate = monthDate.AddMonths(1);
			}
			// The Total band is added after the loop, so it always sits to the right of the last
			// month band.
			CreateBand("Total", new BandedGridColumn[3]
			{
				bandedGridView.Columns["MonthDebitTotal"],
				bandedGridView.Columns["MonthCreditTotal"],
				bandedGridView.Columns["MonthBalanceTotal"]
			});
		}

		/// <summary>
		/// Runs one search. It reads the lookups, builds the view for the chosen kind, fills the
		/// rest of _search from the controls, then awaits the rows and binds them. It is called
		/// from Load and from the toolbar's Refresh. The banded builders read dtFrom and dtToDate
		/// directly, so their bands match the dates on screen at the moment of the search.
		/// </summary>
		private async Task dgSearch()
		{
			// The selected currency entity goes in as it is. With no selection, the reference cast
			// passes null through.
			_search.Currency = (CurrencyVO)cbCurrency.GetSelectedEntity;
			// EditValue holds a boxed int, so it is unboxed to int before the cast to the enum. A
			// null value would throw here.
			_search.Type = (TrialBalanceVO.Types)(int)cbTypes.EditValue;
			// _search.Branch is only set by the select button. If the box text was emptied, the
			// branch must be cleared here, or the branch picked earlier would still filter the
			// report.
			if (stbBranch.Text == "")
			{
				_search.Branch = null;
			}
			// The view is built before the data is fetched. That way the columns and bands exist
			// when DataSource is set. The banded layouts are rebuilt on every search because their
			// captions depend on the chosen dates.
			if (_search.Type == TrialBalanceVO.Types.MonthlyComparison)
			{
				// A kind outside these four leaves the grid's current view in place, and the
				// search still runs.
				createGridMonthlyComparison();
			}
			else if (_search.Type == TrialBalanceVO.Types.General)
			{
				createGeneralGrid();
			}
			else if (_search.Type == TrialBalanceVO.Types.Monthly)
			{
				createMonthlyGrid();
			}
			else if (_search.Type == TrialBalanceVO.Types.Yearly)
			{
				createYearlyGrid();
			}
			// From is rebuilt from year, month and day only. This drops any time part, so the
			// range starts at the start of the chosen day.
			_search.From = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, dtFrom.DateTime.Day);
			// The end bound sent is the picked To value plus one hour. From, in contrast, is cut
			// to midnight.
			_search.To = dtToDate.DateTime.AddHours(1.0);
			// Example of the two bounds just set: a From of 1 Mar 2024 09:30 is sent as 1 Mar
			// 00:00, and a To of 31 Mar 2024 10:00 is sent as 11:00 the same day. Both check boxes
			// go through as plain booleans.
			_search.ShowZeroAccount = cbZeroAccounts.Checked;
			_search.ShowParent = cbShowParent.Checked;
			if (cbAccountLevel.EditValue == null)
			{
				// With no level picked, 100 is sent as the level in its place.
				_search.TreeLevel = 100;
			}
			else
			{
				// An EditValue that does not unbox to int throws here.
				_search.TreeLevel = (int)cbAccountLevel.EditValue;
			}
			// Same rule as the branch: an emptied parent box must clear the parent cost center
			// kept in _search.
			if (string.IsNullOrEmpty(stbCostCenterParent.Text))
			{
				_search.costCenterMain = null;
			}
			// Until this await completes, the freshly built view is already the MainView, but the
			// grid still holds the previous _list.
			_list = await _fdm.GetCostCenterTrialBalanceBy(_search);
			gcTrialBalance.DataSource = _list;
		}

		/// <summary>
		/// Builds an eleven-column banded view: Code, Name, and a debit, credit and balance triple
		/// for each of three years. The years are the From year and the next two, whatever the To
		/// date is. Example: for a From of 2022 the bands read 2022, 2023 and 2024. Unlike the
		/// monthly comparison, this layout leaves ColumnAutoWidth at the view's default.
		/// </summary>
		private void createYearlyGrid()
		{
			bandedGridView = new BandedGridView();
			gcTrialBalance.MainView = bandedGridView;
			BandedGridColumn bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 0;
			bandedGridColumn.Name = "Code";
			bandedGridColumn.FieldName = "Code";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 1;
			bandedGridColumn.Name = "Name";
			bandedGridColumn.FieldName = "Name";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "Year1Debit";
			bandedGridColumn.FieldName = "Year1Debit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "Year1Credit";
			bandedGridColumn.FieldName = "Year1Credit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "Year1Balance";
			bandedGridColumn.FieldName = "Year1Balance";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 3;
			bandedGridColumn.Name = "Year2Debit";
			bandedGridColumn.FieldName = "Year2Debit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 3;
			bandedGridColumn.Name = "Year2Credit";
			bandedGridColumn.FieldName = "Year2Credit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 3;
			bandedGridColumn.Name = "Year2Balance";
			bandedGridColumn.FieldName = "Year2Balance";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "Year3Debit";
			bandedGridColumn.FieldName = "Year3Debit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "Year3Credit";
			bandedGridColumn.FieldName = "Year3Credit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "Year3Balance";
			bandedGridColumn.FieldName = "Year3Balance";
			bandedGridView.Columns.Add(bandedGridColumn);
			// In right-to-left mode only Code and Name get captions, and the year columns rely on
			// the band captions.
			if (!AppHelper.RightToLeft)
			{
				bandedGridView.Columns["Code"].Caption = "Code";
				bandedGridView.Columns["Name"].Caption = "Name";
				// The English captions take the year numbers from the From date, which matches the
				// band order.
				bandedGridView.Columns["Year1Debit"].Caption = $"Year {dtFrom.DateTime.Year} Debit";
				bandedGridView.Columns["Year1Credit"].Caption = $"Year {dtFrom.DateTime.Year} Credit";
				bandedGridView.Columns["Year1Balance"].Caption = $"Year {dtFrom.DateTime.Year} Balance";
				bandedGridView.Columns["Year2Debit"].Caption = $"Year {dtFrom.DateTime.Year + 1} Debit";
				bandedGridView.Columns["Year2Credit"].Caption = $"Year {dtFrom.DateTime.Year + 1} Credit";
				bandedGridView.Columns["Year2Balance"].Caption = $"Year {dtFrom.DateTime.Year + 1} Balance";
				bandedGridView.Columns["Year3Debit"].Caption = $"Year {dtFrom.DateTime.Year + 2} Debit";
				bandedGridView.Columns["Year3Credit"].Caption = $"Year {dtFrom.DateTime.Year + 2} Credit";
				bandedGridView.Columns["Year3Balance"].Caption = $"Year {dtFrom.DateTime.Year + 2} Balance";
			}
			else
			{
				bandedGridView.Columns["Code"].Caption = "رقم";
				bandedGridView.Columns["Name"].Caption = "الاسم";
			}
			int i;
			for (i = 0; i < bandedGridView.Columns.Count; i++)
			{
				bandedGridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				bandedGridView.Columns[i].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			}
			bandedGridView.OptionsBehavior.Editable = false;
			bandedGridView.OptionsView.ShowAutoFilterRow = true;
			columnWidth = gcTrialBalance.Width / 15;
			bandedGridView.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
			bandedGridView.RowStyle += gvTrialBalance_RowStyle;
			bandedGridView.CustomDrawCell += GvTrialBalance_CustomDrawCell;
			CreateBand(AppHelper.RightToLeft ? "رقم الحساب" : "Code", new BandedGridColumn[2]
			{
				bandedGridView.Columns["Code"],
				bandedGridView.Columns["Code"]
			});
			CreateBand(AppHelper.RightToLeft ? "الاسم" : "Name", new BandedGridColumn[2]
			{
				bandedGridView.Columns["Name"],
				bandedGridView.Columns["Name"]
			});
			// The yearly layout always shows three bands: the From year and the two years after
			// it.
			string text = (AppHelper.RightToLeft ? " قبل" : "Year : ");
			// The right-to-left prefix is the same for all three bands, so those captions differ
			// only by the year number.
			CreateBand(text + dtFrom.DateTime.Year.ToString(), new BandedGridColumn[3]
			{
				bandedGridView.Columns["Year1Debit"],
				bandedGridView.Columns["Year1Credit"],
				bandedGridView.Columns["Year1Balance"]
			});
			string text2 = (AppHelper.RightToLeft ? " قبل" : "Year : ");
			CreateBand(text2 + (dtFrom.DateTime.Year + 1).ToString(), new BandedGridColumn[3]
			{
				bandedGridView.Columns["Year2Debit"],
				bandedGridView.Columns["Year2Credit"],
				bandedGridView.Columns["Year2Balance"]
			});
			string text3 = (AppHelper.RightToLeft ? " قبل" : "Year : ");
			CreateBand(text3 + (dtFrom.DateTime.Year + 2).ToString(), new BandedGridColumn[3]
			{
				bandedGridView.Columns["Year3Debit"],
				bandedGridView.Columns["Year3Credit"],
				bandedGridView.Columns["Year3Balance"]
			});
		}

		/// <summary>
		/// Builds a twelve-column banded view that splits each row into a before-period triple, a
		/// during-period triple and a total triple. The From and To dates appear in the band
		/// captions. The columns are created in the same order in which the bands later group them.
		/// </summary>
		private void createMonthlyGrid()
		{
			bandedGridView = new BandedGridView();
			gcTrialBalance.MainView = bandedGridView;
			BandedGridColumn bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 0;
			bandedGridColumn.Name = "Code";
			bandedGridColumn.FieldName = "Code";
			bandedGridColumn.Width = 50;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 1;
			bandedGridColumn.Name = "Name";
			bandedGridColumn.FieldName = "Name";
			bandedGridColumn.Width = 100;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "BeforeSelectedPeriodDebit";
			bandedGridColumn.FieldName = "BeforeSelectedPeriodDebit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "BeforeSelectedPeriodCredit";
			bandedGridColumn.FieldName = "BeforeSelectedPeriodCredit";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 2;
			bandedGridColumn.Name = "BeforeSelectedPeriodBalance";
			bandedGridColumn.FieldName = "BeforeSelectedPeriodBalance";
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 4;
			bandedGridColumn.Name = "DuringSelectedPeriodDebit";
			bandedGridColumn.FieldName = "DuringSelectedPeriodDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 4;
			bandedGridColumn.Name = "DuringSelectedPeriodCredit";
			bandedGridColumn.FieldName = "DuringSelectedPeriodCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 4;
			bandedGridColumn.Name = "DuringSelectedPeriodBalance";
			bandedGridColumn.FieldName = "DuringSelectedPeriodBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 6;
			bandedGridColumn.Name = "MonthlyBalanceDebit";
			bandedGridColumn.FieldName = "MonthlyBalanceDebit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 7;
			bandedGridColumn.Name = "MonthlyBalanceCredit";
			bandedGridColumn.FieldName = "MonthlyBalanceCredit";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 7;
			bandedGridColumn.Name = "MonthlyBalance";
			bandedGridColumn.FieldName = "MonthlyBalance";
			bandedGridColumn.OptionsColumn.AllowEdit = false;
			bandedGridView.Columns.Add(bandedGridColumn);
			bandedGridColumn = new BandedGridColumn();
			bandedGridColumn.VisibleIndex = 8;
			bandedGridColumn.Name = "AccountTypeDescription";
			bandedGridColumn.FieldName = "AccountTypeDescription";
			bandedGridColumn.Width = 100;
			bandedGridView.Columns.Add(bandedGridColumn);
			if (!AppHelper.RightToLeft)
			{
				bandedGridView.Columns["Code"].Caption = "Code";
				bandedGridView.Columns["Name"].Caption = "Name";
				bandedGridView.Columns["BeforeSelectedPeriodDebit"].Caption = "Before Total Debit";
				bandedGridView.Columns["BeforeSelectedPeriodCredit"].Caption = "Before Total Credit";
				bandedGridView.Columns["BeforeSelectedPeriodBalance"].Caption = "Balance Before Selected Period";
				bandedGridView.Columns["DuringSelectedPeriodDebit"].Caption = "During Total Debit";
				bandedGridView.Columns["DuringSelectedPeriodCredit"].Caption = "During Total Credit";
				bandedGridView.Columns["DuringSelectedPeriodBalance"].Caption = "Balance During Selected Period";
				bandedGridView.Columns["MonthlyBalanceDebit"].Caption = "Balance Debit";
				bandedGridView.Columns["MonthlyBalanceCredit"].Caption = "Balance Credit";
				bandedGridView.Columns["MonthlyBalance"].Caption = "Monthly Balance";
			}
			else
			{
				bandedGridView.Columns["Code"].Caption = "رقم";
				bandedGridView.Columns["Name"].Caption = "الاسم";
				bandedGridView.Columns["BeforeSelectedPeriodDebit"].Caption = "قبل مجموع مدين";
				bandedGridView.Columns["BeforeSelectedPeriodCredit"].Caption = "قبل مجموع دائن";
				bandedGridView.Columns["BeforeSelectedPeriodBalance"].Caption = "الرصيد قبل الفترة";
				bandedGridView.Columns["DuringSelectedPeriodDebit"].Caption = "خلال مجموع مدين";
				bandedGridView.Columns["DuringSelectedPeriodCredit"].Caption = "خلال مجموع دائن";
				bandedGridView.Columns["DuringSelectedPeriodBalance"].Caption = "الرصيد بعد الفترة";
				bandedGridView.Columns["MonthlyBalanceDebit"].Caption = "مجموع مدين";
				bandedGridView.Columns["MonthlyBalanceCredit"].Caption = "مجموع دائن";
				bandedGridView.Columns["MonthlyBalance"].Caption = "الرصيد ";
			}
			for (int i = 0; i < bandedGridView.Columns.Count; i++)
			{
				bandedGridView.Columns[i].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
				bandedGridView.Columns[i].DisplayFormat.FormatString = AppHelper.FractionDigitHideZeroShowNegative;
			}
			bandedGridView.OptionsBehavior.Editable = false;
			bandedGridView.OptionsView.ShowAutoFilterRow = true;
			columnWidth = gcTrialBalance.Width / 3;
			bandedGridView.Appearance.HeaderPanel.FontStyleDelta = FontStyle.Bold;
			bandedGridView.RowStyle += gvTrialBalance_RowStyle;
			bandedGridView.CustomDrawCell += GvTrialBalance_CustomDrawCell;
			CreateBand(AppHelper.RightToLeft ? "رقم الحساب" : "Code", new BandedGridColumn[2]
			{
				bandedGridView.Columns["Code"],
				bandedGridView.Columns["Code"]
			});
			CreateBand(AppHelper.RightToLeft ? "الاسم" : "Name", new BandedGridColumn[2]
			{
				bandedGridView.Columns["Name"],
				bandedGridView.Columns["Name"]
			});
			// The monthly layout splits the figures into before the From date, during From to To,
			// and the total.
			CreateBand((AppHelper.RightToLeft ? " قبل" : "Befor ") + dtFrom.DateTime.ToShortDateString(), new BandedGridColumn[3]
			{
				bandedGridView.Columns["BeforeSelectedPeriodDebit"],
				bandedGridView.Columns["BeforeSelectedPeriodCredit"],
				bandedGridView.Columns["BeforeSelectedPeriodBalance"]
			});
			// Both ends of the range are written into the During band caption.
			CreateBand((AppHelper.RightToLeft ? "خلال" : "During ") + dtFrom.DateTime.ToShortDateString() + "  ||  " + dtToDate.DateTime.ToShortDateString(), new BandedGridColumn[3]
			{
				bandedGridView.Columns["DuringSelectedPeriodDebit"],
				bandedGridView.Columns["DuringSelectedPeriodCredit"],
				bandedGridView.Columns["DuringSelectedPeriodBalance"]
			});
			// The Total band holds the last three columns, to the right of the two period bands.
			CreateBand(AppHelper.RightToLeft ? "الاجمالي " : "Total ", new BandedGridColumn[3]
			{
				bandedGridView.Columns["MonthlyBalanceDebit"],
				bandedGridView.Columns["MonthlyBalanceCredit"],
				bandedGridView.Columns["MonthlyBalance"]
			});
		}

		/// <summary>
		/// Toolbar dispatch on the clicked item's Name. btnLedger is the button inserted by
		/// tsTrialBalanceItems, and a name without a case does nothing. The handler is async so
		/// that Refresh can await dgSearch and resume on the UI thread.
		/// </summary>
		private async void winToolStripReportIndex1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			switch (e.ClickedItem.Name)
			{
			case "btnExit":
				Close();
				break;
			case "btnLedger":
				showLedger();
				break;
			case "btnPrint":
				// Printing uses only the rows that pass the grid's current filter, not all of
				// _list.
				currentObj = FilteredDataSourceHelper.GetFilteredDataSource<TrialBalanceVO>(gvTrialBalance, _list);
				break;
			case "btnPrintDefault":
			{
				List<Tuple<string, string>> list = new List<Tuple<string, string>>();
				// These pairs become the header lines of the default print: report title with
				// kind, dates, currency and branch.
				list.Add(new Tuple<string, string>(base.Text + ":" + cbTypes.Text, Text));
				// Apart from the title line, which joins the form text and the chosen kind, each
				// header value comes from _search. It therefore reflects the last search, not any
				// edit made since.
				list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtFrom.LabelArabic : dtFrom.Label, _search.From.ToShortDateString()));
				// The printed To is the stored end bound. Example: a picked To of 31 Mar 23:30 was
				// stored as 1 Apr 00:30 and prints as 1 Apr.
				list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? dtToDate.LabelArabic : dtToDate.Label, _search.To.ToShortDateString()));
				list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? cbCurrency.LabelArabic : cbCurrency.Label, _search.Currency.Name));
				// A branch is optional, so its name is read with a null check.
				list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? stbBranch.LabelArabic : stbBranch.Label, _search.Branch?.Name));
				list.Add(new Tuple<string, string>(AppHelper.RightToLeft ? "" : "", ""));
				PrintDefaultHelper.tupleList = list;
				AppHelper.ShowPrintDefault(gcTrialBalance);
				break;
			}
			case "btnRefresh":
				// Refresh reruns the whole search, so the view is rebuilt as well as the rows
				// fetched again.
				await dgSearch();
				break;
			case "btnShowCustomization":
				// Customization opens for gvTrialBalance under the form name, the same key used
				// for the saved layout.
				AppHelper.ShowCustomizationGridForm(gvTrialBalance, Name);
				break;
			}
		}

		/// <summary>
		/// Opens the cost center report for the focused row of gvTrialBalance. Both the Ledger
		/// button and a double-click on that view lead here.
		/// </summary>
		private void showLedger()
		{
			// Negative handles are not data rows, for example group rows or the auto filter row.
			// Nothing opens for them.
			if (gvTrialBalance.FocusedRowHandle >= 0)
			{
				TrialBalanceVO trialBalanceVO = (TrialBalanceVO)gvTrialBalance.GetRow(gvTrialBalance.FocusedRowHandle);
				// Only leaf cost centers open the ledger. Parent nodes are skipped.
				if (trialBalanceVO.NodeType == AccountVO.NodeTypes.Leaf)
				{
					// The ledger report gets a new cost center object that carries only the id,
					// code and the two names from the grid row.
					CostCenterVO costCenterVO = new CostCenterVO();
					costCenterVO.Id = trialBalanceVO.Id;
					costCenterVO.Code = trialBalanceVO.Code;
					costCenterVO.LocalName = trialBalanceVO.LocalName;
					costCenterVO.EnglishName = trialBalanceVO.EnglishName;
					IList<CostCenterVO> list = new List<CostCenterVO>();
					list.Add(costCenterVO);
					// A new frmCostCenterReport is created for each ledger request, with a list
					// holding just this cost center.
					new frmCostCenterReport().ShowReport(ReportTypes.CostCenter, list, null);
				}
			}
		}

		/// <summary>
		/// This handler is wired to gvTrialBalance only, so a double-click in a banded view does
		/// not reach it.
		/// </summary>
		private void gvTrialBalance_DoubleClick(object sender, EventArgs e)
		{
			showLedger();
		}

		/// <summary>
		/// Snaps the dates to whole months when From changes while the monthly comparison kind is
		/// chosen.
		/// </summary>
		private void dtFrom_ValueChanged(object sender, EventArgs e)
		{
			setFirstOfMonth();
		}

		/// <summary>
		/// Reads the kind straight from cbTypes into _search.Type. For monthly comparison it widens
		/// the range to whole months, and for other kinds it leaves the dates untouched. A null
		/// EditValue in cbTypes makes the unboxing cast throw.
		/// </summary>
		private void setFirstOfMonth()
		{
			// This also runs on a change of report type. Switching to monthly comparison snaps the
			// dates already entered.
			_search.Type = (TrialBalanceVO.Types)(int)cbTypes.EditValue;
			if (_search.Type == TrialBalanceVO.Types.MonthlyComparison)
			{
				// Monthly comparison works in whole months. From is moved to the 1st and To to the
				// last day of its month. Example: 15 Feb 2024 becomes 1 Feb, and To of 10 Apr 2024
				// becomes 30 Apr.
				dtFrom.DateTime = new DateTime(dtFrom.DateTime.Year, dtFrom.DateTime.Month, 1);
				// DaysInMonth takes leap years into account, so a To date in February 2024 ends on
				// the 29th.
				dtToDate.DateTime = new DateTime(dtToDate.DateTime.Year, dtToDate.DateTime.Month, DateTime.DaysInMonth(dtToDate.DateTime.Year, dtToDate.DateTime.Month));
			}
		}

		/// <summary>
		/// This handler is wired to cbTypes.EditValueChanged in InitializeComponent.
		/// </summary>
		private void cbTypes_SelectedIndexChanged(object sender, EventArgs e)
		{
			setFirstOfMonth();
		}

		/// <summary>
		/// The result of ShowEntitySelect is taken with as, so anything that is not a BranchVO,
		/// including null, leaves Branch null. The sender is cast to WinButtonEdit, so this handler
		/// must stay on a control of that type.
		/// </summary>
		private void stbBranch_SelectClick(object sender, EventArgs e)
		{
			// The picked branch is kept in _search. The box text alone does not set the branch
			// filter.
			_search.Branch = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.Branch) as BranchVO;
		}

		/// <summary>
		/// Shared by gvTrialBalance, wired in the designer, and by each banded view, wired by its
		/// builder. BandedGridView derives from GridView, so the cast on sender works for both
		/// kinds of view.
		/// </summary>
		private void gvTrialBalance_RowStyle(object sender, RowStyleEventArgs e)
		{
			// Only data rows get a style. Negative handles are skipped.
			if (e.RowHandle >= 0)
			{
				TrialBalanceVO row = (sender as GridView)?.GetRow(e.RowHandle) as TrialBalanceVO;
				// A row that is not a TrialBalanceVO gets no styling.
				if (row == null)
				{
					return;
				}
				// Parent nodes are coloured by tree level from 0 to 7, and level 0 also gets a
				// larger bold font. Nodes deeper than 7 and ordinary leaves keep the default look.
				if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 0)
				{
					e.Appearance.BackColor = Color.DodgerBlue;
					e.Appearance.Font = new Font("Times New Roman", 13f, FontStyle.Bold);
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 1)
				{
					// Levels 1 to 7 change only the back colour and keep the default font.
					e.Appearance.BackColor = Color.GreenYellow;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 2)
				{
					e.Appearance.BackColor = Color.OrangeRed;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 3)
				{
					e.Appearance.BackColor = Color.Goldenrod;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 4)
				{
					e.Appearance.BackColor = Color.LightCoral;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 5)
				{
					e.Appearance.BackColor = Color.LawnGreen;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 6)
				{
					e.Appearance.BackColor = Color.SkyBlue;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Node && row.TreeLevel == 7)
				{
					e.Appearance.BackColor = Color.LightPink;
				}
				else if (row.NodeType == AccountVO.NodeTypes.Leaf && row.Id == Guid.Empty)
				{
					e.Appearance.BackColor = Color.Gold;
					e.Appearance.Font = new Font("Arial", 14f, FontStyle.Bold);
				}
			}
		}

		private void navBarControl1_SizeChanged(object sender, EventArgs e)
		{
			// This runs for both the nav bar and the form resizing, so the grid stays next to the
			// panel.
			navBarControl.Left = 0;
			// The grid width is the form width minus the nav bar minus 2% of the form width.
			// Example: a 1306 form and a 270 nav bar give 26 for 2%, so the grid is 1010 wide.
			// Convert.ToInt16 rounds to the nearest value instead of truncating.
			gcTrialBalance.Width = base.Width - navBarControl.Width - Convert.ToInt16(base.Width * 0.02);
			// The grid starts where the nav bar ends. With the nav bar at 0 and its designer
			// width, that is 270.
			gcTrialBalance.Left = navBarControl.Right;
			// The height is the form height minus two and a half toolbar heights. With a 38
			// toolbar that is 95.
			gcTrialBalance.Height = base.Height - Convert.ToInt16(tsTrialBalance.Height * 2.5);
		}

		/// <summary>
		/// Attached to the general view in createGeneralGrid and to every banded view by its
		/// builder. It changes only the drawn text, so the cell value itself is left as it is.
		/// </summary>
		private void GvTrialBalance_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			// A cell whose display text is exactly "0" is shown blank. Text in any other form,
			// such as "0.00", is not matched here.
			if (e.DisplayText == "0")
			{
				e.DisplayText = "";
			}
		}

		/// <summary>
		/// As with the branch picker, a result that is not a CostCenterVO, including null, leaves
		/// costCenterMain null.
		/// </summary>
		private void stbCostCenterParent_SelectClick(object sender, EventArgs e)
		{
			// The picked parent cost center is kept in _search. dgSearch clears it when the box is
			// empty.
			_search.costCenterMain = (sender as WinControls.WinButtonEdit).ShowEntitySelect(SearchKinds.CostCenter) as CostCenterVO;
		}

		protected override void Dispose(bool disposing)
		{
			// components is only set up by InitializeComponent, so it is checked for null before
			// it is disposed.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. It builds the toolbar, the nav bar whose single group holds the nine
		/// filter controls, and the grid with gvTrialBalance as its first view, inside
		/// BeginInit/EndInit and SuspendLayout/ResumeLayout pairs. It wires the toolbar ItemClicked
		/// event, both picker SelectClick events, the view's RowStyle and DoubleClick,
		/// cbTypes.EditValueChanged, the form Load event, and SizeChanged on both the nav bar and
		/// the form. The level lookup allows an empty choice, while the currency and kind lookups
		/// do not show an unselected item.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions buttonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject appearance = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearanceHovered = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearanceHovered2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearancePressed2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.tsTrialBalance = new WinControls.WinToolStripReportIndex(this.components);
			this.navBarControl = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
			this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.stbCostCenterParent = new WinControls.WinButtonEdit();
			this.stbBranch = new WinControls.WinButtonEdit();
			this.dtToDate = new WinControls.DevExpressControls.DevDateEdit();
			this.dtFrom = new WinControls.DevExpressControls.DevDateEdit();
			this.cbShowParent = new WinControls.WinCheckBox();
			this.cbZeroAccounts = new WinControls.WinCheckBox();
			this.gcTrialBalance = new DevExpress.XtraGrid.GridControl();
			this.gvTrialBalance = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.cbCurrency = new WinControls.WinLookUpEdit();
			this.cbTypes = new WinControls.WinLookUpEdit();
			this.cbAccountLevel = new WinControls.WinLookUpEdit();
			((System.ComponentModel.ISupportInitialize)(this.navBarControl)).BeginInit();
			this.navBarControl.SuspendLayout();
			this.navBarGroupControlContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stbCostCenterParent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTrialBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTrialBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTypes.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAccountLevel.Properties)).BeginInit();
			base.SuspendLayout();
			this.tsTrialBalance.Location = new System.Drawing.Point(0, 0);
			this.tsTrialBalance.Name = "tsTrialBalance";
			this.tsTrialBalance.Size = new System.Drawing.Size(1306, 38);
			this.tsTrialBalance.TabIndex = 3;
			this.tsTrialBalance.Text = "winToolStripReportIndex1";
			this.tsTrialBalance.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(winToolStripReportIndex1_ItemClicked);
			this.navBarControl.ActiveGroup = this.navBarGroup1;
			this.navBarControl.Controls.Add(this.navBarGroupControlContainer1);
			this.navBarControl.Dock = System.Windows.Forms.DockStyle.Left;
			this.navBarControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[1] { this.navBarGroup1 });
			this.navBarControl.Location = new System.Drawing.Point(0, 38);
			this.navBarControl.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.navBarControl.Name = "navBarControl";
			this.navBarControl.OptionsNavPane.ExpandedWidth = 270;
			this.navBarControl.PaintStyleKind = DevExpress.XtraNavBar.NavBarViewKind.NavigationPane;
			this.navBarControl.Size = new System.Drawing.Size(270, 600);
			this.navBarControl.TabIndex = 5;
			this.navBarControl.Text = "navBarControl1";
			this.navBarControl.SizeChanged += new System.EventHandler(navBarControl1_SizeChanged);
			this.navBarGroup1.Appearance.BackColor = System.Drawing.Color.White;
			this.navBarGroup1.Appearance.Options.UseBackColor = true;
			this.navBarGroup1.Caption = "Options";
			this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
			this.navBarGroup1.Expanded = true;
			this.navBarGroup1.GroupClientHeight = 483;
			this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.navBarGroup1.Name = "navBarGroup1";
			this.navBarGroupControlContainer1.Appearance.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.navBarGroupControlContainer1.Appearance.Options.UseBackColor = true;
			this.navBarGroupControlContainer1.Controls.Add(this.cbAccountLevel);
			this.navBarGroupControlContainer1.Controls.Add(this.cbTypes);
			this.navBarGroupControlContainer1.Controls.Add(this.cbCurrency);
			this.navBarGroupControlContainer1.Controls.Add(this.stbCostCenterParent);
			this.navBarGroupControlContainer1.Controls.Add(this.stbBranch);
			this.navBarGroupControlContainer1.Controls.Add(this.dtToDate);
			this.navBarGroupControlContainer1.Controls.Add(this.dtFrom);
			this.navBarGroupControlContainer1.Controls.Add(this.cbShowParent);
			this.navBarGroupControlContainer1.Controls.Add(this.cbZeroAccounts);
			this.navBarGroupControlContainer1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
			this.navBarGroupControlContainer1.Size = new System.Drawing.Size(270, 483);
			this.navBarGroupControlContainer1.TabIndex = 0;
			this.stbCostCenterParent.Label = "Parent";
			this.stbCostCenterParent.LabelArabic = "الاصل";
			this.stbCostCenterParent.Location = new System.Drawing.Point(92, 261);
			this.stbCostCenterParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.stbCostCenterParent.Name = "stbCostCenterParent";
			this.stbCostCenterParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, enabled: true, visible: true, editable: true, buttonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance, appearanceHovered, appearancePressed, appearance2, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
			});
			this.stbCostCenterParent.Size = new System.Drawing.Size(139, 20);
			this.stbCostCenterParent.TabIndex = 478;
			this.stbCostCenterParent.SelectClick += new System.EventHandler(stbCostCenterParent_SelectClick);
			this.stbBranch.Label = "Branch";
			this.stbBranch.LabelArabic = "الفرع";
			this.stbBranch.Location = new System.Drawing.Point(92, 193);
			this.stbBranch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.stbBranch.Name = "stbBranch";
			this.stbBranch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
			{
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, enabled: true, visible: true, editable: true, buttonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), appearance3, appearanceHovered2, appearancePressed2, appearance4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
			});
			this.stbBranch.Size = new System.Drawing.Size(139, 20);
			this.stbBranch.TabIndex = 465;
			this.stbBranch.SelectClick += new System.EventHandler(stbBranch_SelectClick);
			this.dtToDate.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
			this.dtToDate.EditValue = new System.DateTime(2024, 8, 29, 10, 37, 50, 418);
			this.dtToDate.Label = "To Date";
			this.dtToDate.LabelArabic = "الى تاريخ";
			this.dtToDate.Location = new System.Drawing.Point(92, 37);
			this.dtToDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.dtToDate.Name = "dtToDate";
			this.dtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dtToDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dtToDate.Properties.MaskSettings.Set("mask", "d");
			this.dtToDate.Properties.UseMaskAsDisplayFormat = true;
			this.dtToDate.Size = new System.Drawing.Size(139, 20);
			this.dtToDate.TabIndex = 453;
			this.dtFrom.DateTypes = WinControls.DevExpressControls.DateTypes.DateTime;
			this.dtFrom.EditValue = new System.DateTime(2024, 8, 29, 10, 37, 50, 425);
			this.dtFrom.Label = "From Date";
			this.dtFrom.LabelArabic = "من تاريخ";
			this.dtFrom.Location = new System.Drawing.Point(92, 3);
			this.dtFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.dtFrom.Name = "dtFrom";
			this.dtFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dtFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.dtFrom.Properties.MaskSettings.Set("mask", "d");
			this.dtFrom.Properties.UseMaskAsDisplayFormat = true;
			this.dtFrom.Size = new System.Drawing.Size(139, 20);
			this.dtFrom.TabIndex = 452;
			this.cbShowParent.FromValue = new decimal(new int[4]);
			this.cbShowParent.IsLabelTop = false;
			this.cbShowParent.Label = "Show Parents";
			this.cbShowParent.LabelArabic = "حساب الاصل";
			this.cbShowParent.Location = new System.Drawing.Point(92, 166);
			this.cbShowParent.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbShowParent.Name = "cbShowParent";
			this.cbShowParent.Size = new System.Drawing.Size(18, 16);
			this.cbShowParent.TabIndex = 376;
			this.cbShowParent.ToValue = new decimal(new int[4]);
			this.cbShowParent.UseVisualStyleBackColor = true;
			this.cbZeroAccounts.FromValue = new decimal(new int[4]);
			this.cbZeroAccounts.IsLabelTop = false;
			this.cbZeroAccounts.Label = "Zero Accounts";
			this.cbZeroAccounts.LabelArabic = "الحسابات المرصدة";
			this.cbZeroAccounts.Location = new System.Drawing.Point(92, 140);
			this.cbZeroAccounts.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.cbZeroAccounts.Name = "cbZeroAccounts";
			this.cbZeroAccounts.Size = new System.Drawing.Size(18, 16);
			this.cbZeroAccounts.TabIndex = 376;
			this.cbZeroAccounts.ToValue = new decimal(new int[4]);
			this.cbZeroAccounts.UseVisualStyleBackColor = true;
			this.gcTrialBalance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcTrialBalance.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gcTrialBalance.Location = new System.Drawing.Point(270, 38);
			this.gcTrialBalance.MainView = this.gvTrialBalance;
			this.gcTrialBalance.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
			this.gcTrialBalance.Name = "gcTrialBalance";
			this.gcTrialBalance.Size = new System.Drawing.Size(1036, 600);
			this.gcTrialBalance.TabIndex = 4;
			this.gcTrialBalance.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1] { this.gvTrialBalance });
			this.gvTrialBalance.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.gvTrialBalance.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gvTrialBalance.DetailHeight = 404;
			this.gvTrialBalance.GridControl = this.gcTrialBalance;
			this.gvTrialBalance.Name = "gvTrialBalance";
			this.gvTrialBalance.OptionsEditForm.PopupEditFormWidth = 933;
			this.gvTrialBalance.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
			this.gvTrialBalance.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(gvTrialBalance_RowStyle);
			this.gvTrialBalance.DoubleClick += new System.EventHandler(gvTrialBalance_DoubleClick);
			this.cbCurrency.IsFinancialYear = false;
			this.cbCurrency.IsTaxPeriod = false;
			this.cbCurrency.Label = "Currency";
			this.cbCurrency.LabelArabic = "العملة";
			this.cbCurrency.Location = new System.Drawing.Point(92, 70);
			this.cbCurrency.Name = "cbCurrency";
			this.cbCurrency.NullType = WinControls.WinLookUpEdit.NullTypes.Default;
			this.cbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbCurrency.ShowUnselectedItem = false;
			this.cbCurrency.Size = new System.Drawing.Size(139, 20);
			this.cbCurrency.TabIndex = 488;
			this.cbTypes.IsFinancialYear = false;
			this.cbTypes.IsTaxPeriod = false;
			this.cbTypes.Label = "Kind";
			this.cbTypes.LabelArabic = "النوع";
			this.cbTypes.Location = new System.Drawing.Point(92, 105);
			this.cbTypes.Name = "cbTypes";
			this.cbTypes.NullType = WinControls.WinLookUpEdit.NullTypes.Default;
			this.cbTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbTypes.ShowUnselectedItem = false;
			this.cbTypes.Size = new System.Drawing.Size(139, 20);
			this.cbTypes.TabIndex = 489;
			this.cbTypes.EditValueChanged += new System.EventHandler(cbTypes_SelectedIndexChanged);
			this.cbAccountLevel.IsFinancialYear = false;
			this.cbAccountLevel.IsTaxPeriod = false;
			this.cbAccountLevel.Label = "Level";
			this.cbAccountLevel.LabelArabic = "المستوى";
			this.cbAccountLevel.Location = new System.Drawing.Point(92, 226);
			this.cbAccountLevel.Name = "cbAccountLevel";
			this.cbAccountLevel.NullType = WinControls.WinLookUpEdit.NullTypes.Default;
			this.cbAccountLevel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
			this.cbAccountLevel.ShowUnselectedItem = true;
			this.cbAccountLevel.Size = new System.Drawing.Size(139, 20);
			this.cbAccountLevel.TabIndex = 490;
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(1306, 638);
			base.Controls.Add(this.gcTrialBalance);
			base.Controls.Add(this.navBarControl);
			base.Controls.Add(this.tsTrialBalance);
			base.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
			base.Name = "frmCostCenterTrialBalance";
			this.Text = "Cost Center \\ Trial Balance";
			base.Load += new System.EventHandler(frmTrialBalance_Load);
			base.SizeChanged += new System.EventHandler(navBarControl1_SizeChanged);
			((System.ComponentModel.ISupportInitialize)(this.navBarControl)).EndInit();
			this.navBarControl.ResumeLayout(false);
			this.navBarGroupControlContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.stbCostCenterParent.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stbBranch.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtToDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcTrialBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvTrialBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbCurrency.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTypes.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAccountLevel.Properties)).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
