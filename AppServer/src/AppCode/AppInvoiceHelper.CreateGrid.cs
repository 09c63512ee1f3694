/*
 * Builds DevExpress GridView column layouts for invoice line items and for an aging report, and
 * imports spreadsheet rows into an invoice through InsertItem. CreateInvoiceItemGrid adds columns
 * bound to nested property paths, then looks columns up by field name to set English or Arabic
 * captions according to AppHelper.RightToLeft, and finishes with formatting, editing and clipboard
 * options. Columns must be added before the caption step, since every caption lookup uses a field
 * name added earlier. ImportItemsFromExcel walks a DataTable row by row, storing each code in the
 * static AppHelper.Code and passing the serial-number flag from one InsertItem call to the next.
 */
using Business.Settings;
using DevExpress.Data;
using DevExpress.Utils;
using Business.Store;
using Business.Accounts;
using Data;
using Data.DAO.Store;
using Data.VO.Accounts;
using Data.VO.Settings;
using Data.VO.Store;
using DevExpress.XtraMap;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM;
using FDM.Settings;
using FDM.Store;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting.BarCode;
using Data.CommonMethods;
using DevExpress.XtraReports;

namespace AppServer.AppCode
{
	public partial class AppInvoiceHelper
	{
		#region CreateGrid
		/// <summary>
		/// Only appends columns and subscribes a handler on the given view; it never clears columns
		/// already there.
		/// </summary>
		public static void CreateInvoiceItemGrid(ref GridView gridViewInvoice, bool isColumnsReadOnly = true)
		{
			// Running visible index. Columns using c++ get 1, 2, 3 and so on in the order they are
			// added, and hidden columns still consume a number.
			byte c = 1;
			var isRightToLeft = AppHelper.RightToLeft;
			gridViewInvoice.RowHeight = 25;
			// Turns off master-detail display so rows show flat, without detail tabs or zooming.
			gridViewInvoice.OptionsDetail.ShowDetailTabs = false;
			gridViewInvoice.OptionsDetail.AllowZoomDetail = false;
			gridViewInvoice.OptionsDetail.EnableMasterViewMode = false;
			var column = new GridColumn();

			column.VisibleIndex = c++;
			column.Name = "Code";
			// A dotted FieldName binds to a property of a nested object on the row. The caption
			// code below looks columns up by this FieldName, not by Name.
			column.FieldName = "Item.Code";
			gridViewInvoice.Columns.Add(column);
			
			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Name";
			column.FieldName = "Item.Name";
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "ItemGiftParentRow";
			column.FieldName = "ItemGiftParentRow";
			column.Caption = "ParentRow";
			// Hidden, but it still takes index 3, so Quantity gets 4.
			column.Visible = false;
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Quantity";
			column.FieldName = "Quantity";
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "ItemCost";
			column.FieldName = "ItemCost";
			column.Caption = HelperName.ItemCost;
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "ItemPrice";
			column.FieldName = "ItemPrice";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Unit";
			column.FieldName = "Unit.Name";
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Tax";
			column.FieldName = "Tax.Name";
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "PercentageTax";
			column.FieldName = "PercentageTax";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "TaxAmount";
			column.FieldName = "TaxAmount";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "DiscountedMoney";
			column.FieldName = "DiscountedMoney";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "DiscountPercentage";
			column.FieldName = "DiscountPercentage";
			column.Caption = HelperName.DiscountPercentage;
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			// Uses a fixed index of 7 and leaves c unchanged, as does Total below.
			// DiscountPercentage took 12, so TotalNet receives 13.
			column.VisibleIndex = 7;
			column.Name = "TotalGross";
			column.FieldName = "TotalGross";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = 7;

			column.Name = "Total";
			column.FieldName = "Total";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "TotalNet";
			column.FieldName = "TotalNet";
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Store";
			column.FieldName = "Store.Name";
			gridViewInvoice.Columns.Add(column);
			
			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "ItemColor";
			column.FieldName = "ItemColor.Name";
			gridViewInvoice.Columns.Add(column);
			
			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "ItemSize";
			column.FieldName = "ItemSize.Name";
			gridViewInvoice.Columns.Add(column);
			
			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Note";
			column.FieldName = "Note";
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Reference";
			column.FieldName = "Reference";
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "Count";
			column.FieldName = "Count";
			column.Caption = HelperName.Count;
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			// Name and FieldName are both the full path. The column starts hidden, and its caption
			// comes from HelperName.
			column.Name = "Invoice.Representative.Name";
			column.FieldName = "Invoice.Representative.Name";
			column.Visible = false;
			column.Caption = HelperName.Representative;
			column.AddDisplayFormat_HideZeroShowNegative();
			gridViewInvoice.Columns.Add(column);

			// Each key must match a FieldName added above. The two branches cover slightly
			// different sets: only the English one sets Store, and only the Arabic one sets
			// Reference. Any column not named in a branch keeps the caption assigned earlier, or
			// none.
			if (!AppHelper.RightToLeft)
			{
				gridViewInvoice.Columns["Item.Code"].Caption = "Code";
				gridViewInvoice.Columns["Item.Name"].Caption = "Description";
				gridViewInvoice.Columns["Quantity"].Caption = "Quantity";
				gridViewInvoice.Columns["ItemPrice"].Caption = "Price";
				gridViewInvoice.Columns["Unit.Name"].Caption = "Unit";
				gridViewInvoice.Columns["DiscountedMoney"].Caption = "Discount";
				gridViewInvoice.Columns["Total"].Caption = "Total";
				gridViewInvoice.Columns["TotalNet"].Caption = "TotalNet";
				gridViewInvoice.Columns["Store.Name"].Caption = "Store";
				gridViewInvoice.Columns["Note"].Caption = "Note";
				gridViewInvoice.Columns["Tax.Name"].Caption = "Tax";
				gridViewInvoice.Columns["PercentageTax"].Caption = "Tax %";
				gridViewInvoice.Columns["TaxAmount"].Caption = "Tax Amount";
				gridViewInvoice.Columns["ItemColor.Name"].Caption = "Color";
				gridViewInvoice.Columns["ItemSize.Name"].Caption = "Size";
				gridViewInvoice.Columns["TotalGross"].Caption = "Total Gross";
			}
			else
			{
				gridViewInvoice.Columns["Item.Code"].Caption = "كود";
				gridViewInvoice.Columns["Item.Name"].Caption = "اسم الماده";
				gridViewInvoice.Columns["Quantity"].Caption = "الكمية";
				gridViewInvoice.Columns["ItemPrice"].Caption = "السعر";
				gridViewInvoice.Columns["Unit.Name"].Caption = "الوحده";
				gridViewInvoice.Columns["DiscountedMoney"].Caption = "الخصم";
				gridViewInvoice.Columns["Total"].Caption = "الاجمالي";
				gridViewInvoice.Columns["TotalNet"].Caption = "الصافي";
				gridViewInvoice.Columns["Note"].Caption = "البيان";
				gridViewInvoice.Columns["Tax.Name"].Caption = "الضريبة";
				gridViewInvoice.Columns["PercentageTax"].Caption = "ضريبة %";
				gridViewInvoice.Columns["TaxAmount"].Caption = "قيمة الضريبة";
				gridViewInvoice.Columns["ItemColor.Name"].Caption = "اللون";
				gridViewInvoice.Columns["ItemSize.Name"].Caption = "الحجم";
				gridViewInvoice.Columns["Reference"].Caption = "المرجعية";
				gridViewInvoice.Columns["TotalGross"].Caption = "اجمالي المبلغ";
			}

			// Quantity shows two decimals. For example, 3 is displayed as 3.00, with separators
			// taken from the current culture.
			gridViewInvoice.Columns["Quantity"].DisplayFormat.FormatType = FormatType.Numeric;
			gridViewInvoice.Columns["Quantity"].DisplayFormat.FormatString = "n2";
			gridViewInvoice.OptionsView.EnableAppearanceEvenRow = true;
			gridViewInvoice.OptionsView.EnableAppearanceOddRow = true;

			// Editing is locked by default. Callers pass false to keep cells editable.
			if (isColumnsReadOnly)
			{
				XtraGrid.GridHelper.SetColumnsReadOnly(gridViewInvoice);
			}

			// An editor opens on a single click. Copying is allowed without column headers, while
			// pasting into the grid is turned off.
			gridViewInvoice.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
			gridViewInvoice.OptionsClipboard.AllowCopy = DefaultBoolean.True;
			gridViewInvoice.OptionsClipboard.PasteMode = DevExpress.Export.PasteMode.None;
			gridViewInvoice.OptionsClipboard.CopyColumnHeaders = DefaultBoolean.False;
			// A += subscription, so building the same view twice attaches the handler twice.
			gridViewInvoice.MouseDown += GridViewInvoice_MouseDown;
		}
		
		/// <summary>
		/// A static field, created once for the class and shared by every call on every thread.
		/// </summary>
		private static ItemUnitDAO daoItemUnit = new ItemUnitDAO();
		/// <summary>
		/// The itemPrice and itemQuantity arguments are overwritten by each row's values, so the
		/// values passed in are never used for a non-empty table. The result is the serial-number
		/// flag returned by the last InsertItem call. For a null table, or one with no rows, the
		/// incoming flag is returned unchanged.
		/// </summary>
		public static async Task<bool> ImportItemsFromExcel(DataTable dataTable, GridView gridViewInvoice, InvoiceVO invoice
																, bool insertItemSerialNumber, int focusedRowHandle, decimal itemPrice, decimal itemQuantity
																, ItemAttributeVO secondaryUnit, StoreVO mainStore, TaxVO taxDefualt, bool isTaxable
																, InvoiceSettingsVO invoiceSettings, InvoiceFDM fdm)
		{
			if (dataTable == null)
				return insertItemSerialNumber;
			
			var itemUnitDAO = new ItemUnitDAO();
			// Row handles start at the focused row and rise by one per imported row. For example,
			// a focused handle of 4 and three rows gives 4, 5 and 6.
			int rowIdex = focusedRowHandle;
			foreach (DataRow dr in dataTable.Rows)
			{
				// Each row needs Code, ItemPrice and Quantity columns. Convert.ToString turns a
				// DBNull code into an empty string, but Convert.ToDecimal throws on DBNull and
				// stops the import partway. The code goes into the static AppHelper.Code rather
				// than being passed as an argument, so after the loop it holds the last row's
				// code.
				AppHelper.Code = Convert.ToString(dr["Code"]);
				itemPrice = Convert.ToDecimal(dr["ItemPrice"]);
				// Each InsertItem call is awaited before the next row is read, so rows are
				// inserted in table order. The first element of the returned tuple is discarded,
				// and the last two arguments are fixed at false and true for every imported row.
				itemQuantity = Convert.ToDecimal(dr["Quantity"]);
				(_, insertItemSerialNumber) = await InsertItem(gridViewInvoice, invoice, insertItemSerialNumber, rowIdex++, itemPrice, itemQuantity, secondaryUnit, mainStore, taxDefualt, isTaxable
				, invoiceSettings, fdm, false, true);
			}
			// The flag is carried through every call, so its final value reflects all imported
			// rows.
			return insertItemSerialNumber;
		}

		/// <summary>
		/// Builds two columns, DurationPeriod at index 1 and BalancePeriod at index 2. Both
		/// captions come from HelperName with no right-to-left branch, and only the balance column
		/// gets the numeric display format.
		/// </summary>
		public static void CreateAgingReportGrid(ref GridView gvAgingReport)
		{
			byte c = 1;
			gvAgingReport.RowHeight = 25;
			gvAgingReport.OptionsDetail.ShowDetailTabs = false;
			gvAgingReport.OptionsDetail.AllowZoomDetail = false;
			gvAgingReport.OptionsDetail.EnableMasterViewMode = false;
			var column = new GridColumn();

			column.VisibleIndex = c++;
			column.Name = "DurationPeriod";
			column.FieldName = "DurationPeriod";
			column.Caption = HelperName.DurationPeriod;
			gvAgingReport.Columns.Add(column);

			column = new GridColumn();
			column.VisibleIndex = c++;
			column.Name = "BalancePeriod";
			column.FieldName = "BalancePeriod";
			column.Caption = HelperName.BalancePeriod;
			column.AddDisplayFormat_HideZeroShowNegative();
			gvAgingReport.Columns.Add(column);
		}
		#endregion
	}
}
