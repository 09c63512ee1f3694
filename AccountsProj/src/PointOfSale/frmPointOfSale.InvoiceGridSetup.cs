/*
 * Builds the column layout of the point-of-sale invoice grid at run time. The single async method
 * adds GridColumns one after another to gvInvoice, setting their display order from a running
 * counter. Several columns are bound to lookup editors whose lists it loads through awaited _fdm
 * calls for units, stores, taxes, cost centers and colors. Lookup columns store an Id in the row
 * and show the matching Name. After the columns exist, it sets captions by field name in English
 * or Arabic depending on AppHelper.RightToLeft. It then applies numeric display formats, row
 * colors and click-to-edit, and turns off sorting and filtering for every column.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using Data.CommonMethods;
using Data.VO.Accounts;
using Data.VO.Store;
using AccountsProj.Accounts;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.XtraGrid;
namespace AccountsProj.PointOfSale
{
    public partial class frmPointOfSale : AppServer.BaseForm.AppFormBase
    {      
        /// <summary>
        /// Meant to run once, before the grid shows rows. Each call adds every column again,
        /// appends more popup columns to each lookup, and attaches the EditValueChanged handlers
        /// another time.
        /// </summary>
        private async Task _invoiceGridSetup()
        {
            // These are the captions of the two popup columns of every lookup editor below. They
            // start in English and switch to Arabic when the layout is right-to-left, which also
            // translates the nav bar.
            string Name = "Code";
            string Description = "Name";
            if (AppServer.AppCode.AppHelper.RightToLeft)
            {
                Name = "كود";
                Description = "الاسم";
                TranslateToArabicNavBarControl();
            }
            // Running display position. Each column takes the current value and then increments
            // it, so the on-screen order follows the order of the blocks below.
            int iVisibleIndex = 0;

            // The Photo column shows Item.Photo through the shared picture editor, stretched to
            // fill the cell. The editor is registered in the grid's repository before it is
            // assigned as ColumnEdit. The fixed Width of 120, set after BestFit, is the width the
            // column keeps.
            var column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Photo";
            column.FieldName = "Item.Photo";
            photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
            photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
            photoEditor.Caption.Text = "{Name}";
            photoEditor.SizeMode = PictureSizeMode.Stretch;
            gcInvoice.RepositoryItems.Add(this.photoEditor);
            column.BestFit();
            column.ColumnEdit = photoEditor;
            column.Width = 120;
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Code";
            // A field name with a dot, such as Item.CodeDisplay, reads a property of a nested
            // object on the row.
            column.FieldName = "Item.CodeDisplay";
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Name";
            column.FieldName = "Item.Name";
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Quantity";
            column.FieldName = "Quantity";
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "ItemPrice";
            column.FieldName = "ItemPrice";
            gvInvoice.Columns.Add(column);
            AppInvoiceHelper.CreateItemExpiryDateOut(ref gvInvoice, ref expiryDateLookUp, 5);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Unit";
            // The row stores the unit Id, and the lookup maps it through ValueMember Id to
            // DisplayMember Name. A cell holding 3 shows the Name of the unit whose Id is 3, and
            // an empty cell shows nothing because NullText is empty.
            column.FieldName = "Unit.Id";
            unitLookUp.DataSource = await _fdm.GetAttributeBy(ItemAttributeVO.Kinds.Unit);
            this.unitLookUp.Name = "unitLookUp";
            this.unitLookUp.DisplayMember = nameof(ItemAttributeVO.Name);
            this.unitLookUp.ValueMember = nameof(ItemAttributeVO.Id);
            // The popup lists Code and Name using the captions chosen at the start of the method.
            this.unitLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, Name));
            this.unitLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, Description));
            this.unitLookUp.NullText = "";
            column.ColumnEdit = this.unitLookUp;
            this.unitLookUp.EditValueChanged += unitLookUp_EditValueChanged;
            // Typing in the cell searches the second popup column, Name, rather than Code.
            unitLookUp.AutoSearchColumnIndex = 1;
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "ItemColor";
            // The color lookup is configured here, but its list is loaded only near the end of the
            // method, so it has no DataSource until then.
            column.FieldName = "ItemColor.Id";
            this.colorLookUp.Name = "colorLookUp";
            this.colorLookUp.DisplayMember = nameof(ItemAttributeVO.Name);
            this.colorLookUp.ValueMember = nameof(ItemAttributeVO.Id);
            this.colorLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, Name));
            this.colorLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, Description));
            this.colorLookUp.NullText = "";
            column.ColumnEdit = this.colorLookUp;
            this.colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
            colorLookUp.AutoSearchColumnIndex = 1;
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "ItemSize";
            // Size binds ItemSize.Name directly with no lookup editor, so it is shown as plain
            // text.
            column.FieldName = "ItemSize.Name";
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Store";
            column.FieldName = "Store.Id";
            // Stores are loaded for the Store kind with an empty second argument. Unlike Unit and
            // Color, no AutoSearchColumnIndex is set for this lookup.
            this.storeLookUp.DataSource = await _fdm.GetStoreAll(StoreVO.Kinds.Store, "");
            this.storeLookUp.Name = "storeLookUp";
            this.storeLookUp.DisplayMember = nameof(StoreVO.Name);
            this.storeLookUp.ValueMember = nameof(StoreVO.Id);
            this.storeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, Name));
            this.storeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, Description));
            this.storeLookUp.NullText = "";
            column.ColumnEdit = storeLookUp;
            this.storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Tax";
            column.Visible = false;
            column.FieldName = "Tax.Id";
            // Taxes are loaded only when the company is taxable, and the first tax in the list
            // returned for this invoice Kind becomes _taxDefualt. Otherwise _isTaxable is cleared.
            if (await _fdm.isCompanyTaxable())
            {
                TaxLookUp.DataSource = await _fdm.GetTaxByInvoiceKind(Kind);
                _taxDefualt = ((IList<TaxVO>)TaxLookUp.DataSource)[0];
            }
            else
                _isTaxable = false;

            column.Visible = _isTaxable;
            this.TaxLookUp.Name = "TaxLookUpLookUp";
            // nameof only yields the strings "Name" and "Id", so this binding relies on TaxVO
            // exposing properties with those names.
            this.TaxLookUp.DisplayMember = nameof(ItemAttributeVO.Name);
            this.TaxLookUp.ValueMember = nameof(ItemAttributeVO.Id);
            this.TaxLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, Name));
            this.TaxLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, Description));
            this.TaxLookUp.NullText = "";
            column.ColumnEdit = TaxLookUp;
            this.TaxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;
            // The last Visible assignment is the one that takes effect, so the Tax column is added
            // hidden. The same pattern applies to PercentageTax and TaxAmount below.
            column.Visible = false;
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "PercentageTax";
            column.FieldName = "PercentageTax";
            column.Visible = _isTaxable;
            column.Visible = false;
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "TaxAmount";
            column.FieldName = "TaxAmount";
            column.Visible = _isTaxable;
            column.Visible = false;
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Discount";
            column.FieldName = "Discount";
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Total";
            column.FieldName = "Total";
            // Total and TotalNet cannot be edited in the grid; they only display what the bound
            // row objects hold.
            column.OptionsColumn.AllowEdit = false;
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "TotalGross";
            column.FieldName = "TotalGross";
            // The captions of TotalGross, TotalNet and DiscountPercentage come from HelperName and
            // are not touched by the language switch below.
            column.Caption = HelperName.TotalGross;
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "TotalNet";
            column.FieldName = "TotalNet";
            column.OptionsColumn.AllowEdit = false;
            column.Caption = HelperName.TotalNetCaption;
            gvInvoice.Columns.Add(column);

            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "Note";
            column.FieldName = "Note";
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "DiscountedMoney";
            column.FieldName = "DiscountedMoney";
            // DiscountedMoney is added as a column but starts hidden.
            column.Visible = false;
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "DiscountPercentage";
            column.FieldName = "DiscountPercentage";
            column.Caption = HelperName.DiscountPercentage;
            column.AddDisplayFormat_HideZeroShowNegative();
            gvInvoice.Columns.Add(column);
            column = new GridColumn();
            column.VisibleIndex = iVisibleIndex++;
            column.Name = "CostCenter";
            column.FieldName = "CostCenter.Id";
            // Cost centers of the Normal kind feed the lookup. As with Unit and Color, the row
            // keeps only CostCenter.Id.
            CostCenterLookUp.DataSource = await _fdm.GetCostCenterAll(CostCenterVO.ObjectKinds.Normal);
            this.CostCenterLookUp.Name = "CostCenterLookUp";
            this.CostCenterLookUp.DisplayMember = nameof(CostCenterVO.Name);
            this.CostCenterLookUp.ValueMember = nameof(CostCenterVO.Id);
            this.CostCenterLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, Name));
            this.CostCenterLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, Description));
            this.CostCenterLookUp.NullText = "";
            column.ColumnEdit = this.CostCenterLookUp;
            this.CostCenterLookUp.EditValueChanged += CostCenterLookUp_EditValueChanged;
            gvInvoice.Columns.Add(column);

            // Columns[...] looks columns up by FieldName, so renaming a FieldName above means
            // changing the matching key here. A key with no column returns null, and setting its
            // Caption then throws.
            if (!AppServer.AppCode.AppHelper.RightToLeft)
            {
                // The English branch leaves Photo and Note with their default captions, while the
                // Arabic branch sets them.
                gvInvoice.Columns["Item.CodeDisplay"].Caption = "Code";
                gvInvoice.Columns["Item.Name"].Caption = "Description";
                gvInvoice.Columns["Quantity"].Caption = "Quantity";
                gvInvoice.Columns["ItemPrice"].Caption = "Price";
                gvInvoice.Columns["Unit.Id"].Caption = "Unit";
                gvInvoice.Columns["Discount"].Caption = "Discount";
                gvInvoice.Columns["Total"].Caption = "Total";
                gvInvoice.Columns["Tax.Id"].Caption = "Tax";
                gvInvoice.Columns["PercentageTax"].Caption = "Tax %";
                gvInvoice.Columns["TaxAmount"].Caption = "Tax Amount";
                gvInvoice.Columns["ItemColor.Id"].Caption = "Color";
                gvInvoice.Columns["ItemSize.Name"].Caption = "Size";
                gvInvoice.Columns["Store.Id"].Caption = "Store";
            }
            else
            {
                gvInvoice.Columns["Item.CodeDisplay"].Caption = "كود";
                gvInvoice.Columns["Item.Name"].Caption = "اسم الماده";
                gvInvoice.Columns["Quantity"].Caption = "الكمية";
                gvInvoice.Columns["ItemPrice"].Caption = "السعر";
                gvInvoice.Columns["Unit.Id"].Caption = "الوحده";
                gvInvoice.Columns["Discount"].Caption = "الخصم";
                gvInvoice.Columns["Total"].Caption = "الاجمالي";
                gvInvoice.Columns["Tax.Id"].Caption = "الضريبة";
                gvInvoice.Columns["PercentageTax"].Caption = "ضريبة %";
                gvInvoice.Columns["TaxAmount"].Caption = "قيمة الضريبة";
                gvInvoice.Columns["ItemColor.Id"].Caption = "اللون";
                gvInvoice.Columns["ItemSize.Name"].Caption = "الحجم";
                gvInvoice.Columns["Item.Photo"].Caption = "الصورة";
                gvInvoice.Columns["Note"].Caption = "البيان";
                gvInvoice.Columns["Store.Id"].Caption = "المخزن";
            }
            // Price, discount, total and the two tax columns get the numeric type and the shared
            // FractionDigitHideZeroShowNegative format string. Quantity gets only the numeric
            // type, without a format string.
            gvInvoice.Columns["ItemPrice"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoice.Columns["ItemPrice"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoice.Columns["Discount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoice.Columns["Discount"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoice.Columns["Total"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoice.Columns["Total"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoice.Columns["PercentageTax"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoice.Columns["PercentageTax"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoice.Columns["TaxAmount"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            gvInvoice.Columns["TaxAmount"].DisplayFormat.FormatString = AppServer.AppCode.AppHelper.FractionDigitHideZeroShowNegative;

            gvInvoice.Columns["Quantity"].DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;

            // The color list is fetched only now, after its column and editor are already set up.
            this.colorLookUp.DataSource = await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.Color);
            gvInvoice.OptionsView.ShowGroupPanel = false;//عرض او إخفاء المجموعة
            gvInvoice.OptionsView.EnableAppearanceEvenRow = true;
            gvInvoice.OptionsView.EnableAppearanceOddRow = true;
            // These odd and even row colors take effect only because the two Enable flags above
            // are on.
            gvInvoice.Appearance.OddRow.BackColor = Color.MintCream;
            gvInvoice.Appearance.EvenRow.BackColor = Color.LightSteelBlue;
            // A cell's editor opens on the first click.
            gvInvoice.OptionsBehavior.EditorShowMode = EditorShowMode.Click;
            gvInvoice.OptionsView.ShowAutoFilterRow = false;
            // This loop covers every column in the view at this point, including any added by the
            // expiry-date helper.
            foreach (GridColumn column1 in gvInvoice.Columns)
            {
                column1.OptionsColumn.AllowSort = DefaultBoolean.False;
                column1.OptionsFilter.AllowFilter = false;
            }

            GridHelper.ShowRowNumber(gvInvoice);
        }
    }
}
