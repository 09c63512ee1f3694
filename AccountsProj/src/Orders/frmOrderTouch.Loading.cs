/*
 * Prepares the touch order grid and starts an edit session. loadAsync fetches the order's lookup
 * lists once and caches them in orderObjectList, then reads fixed slots from it. Slot 0 holds the
 * item groups, slots 1 to 3 hold units, stores and cost centers, slot 4 holds the tax flag and
 * slot 5 the tax list. It then adds every grid column in turn, wires each lookup editor to its
 * list and change handler, sets captions for the current language and finally loads colors.
 * beginEditAsync runs the edit-start steps in a fixed sequence and reports any exception to the
 * user.
 */
#region Includes
using AppServer.AppCode;
using AppServer.BaseForm;
using AppServer.XtraGrid;
using Data;
using Data.CommonMethods;
using Data.VO;
using Data.VO.Accounts;
using Data.VO.HR;
using Data.VO.Store;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraReports.UI;
using FDM;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

#endregion

namespace AccountsProj.Orders;

public partial class frmOrderTouch : AppFormBase
{
    #region Initiating
    private async Task loadAsync()
    {
        #region Loading Lookups
        // The server call happens only when there is no cached list or it is empty, so a list
        // filled by an earlier call is reused as is.
        if (orderObjectList == null || orderObjectList.Count == 0)
            orderObjectList = await _fdm.GetOrderObjectLoadList(_order.OrderProperty);


        // The fetch may return null or an empty list. In that case _groups keeps whatever value it
        // already had.
        if (orderObjectList != null && orderObjectList.Count > 0)
        {
            // The `as` cast yields null if slot 0 is not a list of StoreVO, and the "All" entry is
            // then skipped.
            _groups = orderObjectList[0] as IList<StoreVO>;

            // The "All" entry with an empty Code goes in only when no group already has a null or
            // empty code. This keeps repeated loads from adding a second catch-all group at the
            // top.
            if (_groups != null)
                if (!_groups.Any(g => string.IsNullOrEmpty(g.Code)))
                    _groups.Insert(0, new StoreVO() { LocalName = "الكل", EnglishName = "All", Code = "" });
        }
        #endregion

        #region Initiating Lookups

        // n hands out consecutive VisibleIndex values in the order the columns are added below.
        // Photo gets 0, Code gets 1, and so on.
        int n = 0;
        string codeCaption = "Code";
        string nameCaption = "Name";

        // In right-to-left mode the lookup drop-down headers use the Arabic captions and the
        // form's controls are translated.
        if (AppHelper.RightToLeft)
        {
            codeCaption = "كود";
            nameCaption = "الاسم";
            translateControlsToArabic();
        }

        gvOrder.RowHeight = 35;
        GridColumn clmn;

        // The photo column binds to the nested Item.Photo field. The shared photoEditor stretches
        // the image and overlays the item name on a near-white background with alpha 200.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Photo";
        clmn.FieldName = "Item.Photo";
        photoEditor.Caption.Appearance.BackColor = Color.FromArgb(200, Color.White);
        photoEditor.Caption.Appearance.ForeColor = Color.FromArgb(40, 40, 40);
        photoEditor.Caption.Text = "{Name}";
        photoEditor.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        gcOrder.RepositoryItems.Add(photoEditor);
        // BestFit runs before the fixed Width of 120 is set, so the final width is 120.
        clmn.BestFit();
        clmn.ColumnEdit = photoEditor;
        clmn.Width = 120;
        gvOrder.Columns.Add(clmn);


        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Code";
        clmn.FieldName = "Item.Code";
        gvOrder.Columns.Add(clmn);

        // The memo editor lets long item names wrap inside the 35-pixel row instead of being cut
        // off.
        RepositoryItemMemoEdit memoEdit = new RepositoryItemMemoEdit();

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Name";
        clmn.FieldName = "Item.Name";
        clmn.ColumnEdit = memoEdit;
        gvOrder.Columns.Add(clmn);

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Quantity";
        clmn.FieldName = "Quantity";
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        // Delivered and left quantities are read-only here and take their captions from
        // HelperName. Neither caption block below renames them.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "QuantityDelivered";
        clmn.FieldName = "QuantityDelivered";
        clmn.OptionsColumn.AllowEdit = false;
        clmn.Caption = HelperName.QuantityDelivered;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "QuantityLeft";
        clmn.FieldName = "QuantityLeft";
        clmn.OptionsColumn.AllowEdit = false;
        clmn.Caption = HelperName.QuantityLeft;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "ItemPrice";
        clmn.FieldName = "ItemPrice";
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        // The Unit column stores Unit.Id and shows the unit's Name through the lookup, which reads
        // its rows from slot 1. AutoSearchColumnIndex 1 points incremental search at the Name
        // column, the second column added.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Unit";
        clmn.FieldName = "Unit.Id";

        unitLookUp.Name = "unitLookUp";
        unitLookUp.DisplayMember = "Name";
        unitLookUp.ValueMember = "Id";
        unitLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
        unitLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
        unitLookUp.NullText = "";
        unitLookUp.DataSource = orderObjectList[1];
        clmn.ColumnEdit = unitLookUp;
        unitLookUp.EditValueChanged += unitLookUp_EditValueChanged;
        unitLookUp.AutoSearchColumnIndex = 1;
        gvOrder.Columns.Add(clmn);


        // The color lookup gets no DataSource here. Its rows are assigned only after the captions
        // are set, from GetItemAttribute.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "ItemColor";
        clmn.FieldName = "ItemColor.Id";

        colorLookUp.Name = "colorLookUp";
        colorLookUp.DisplayMember = "Name";
        colorLookUp.ValueMember = "Id";
        colorLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
        colorLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
        colorLookUp.NullText = "";
        clmn.ColumnEdit = colorLookUp;
        colorLookUp.EditValueChanged += ColorLookUp_EditValueChanged;
        colorLookUp.AutoSearchColumnIndex = 1;
        gvOrder.Columns.Add(clmn);


        // Size is bound straight to ItemSize.Name as plain text, with no lookup editor.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "ItemSize";
        clmn.FieldName = "ItemSize.Name";
        gvOrder.Columns.Add(clmn);


        // Stores come from slot 2. Unlike units and colors, no AutoSearchColumnIndex is set, so
        // the lookup's default search column applies.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Store";
        clmn.FieldName = "Store.Id";
        storeLookUp.DataSource = orderObjectList[2];
        storeLookUp.Name = "storeLookUp";
        storeLookUp.DisplayMember = "Name";
        storeLookUp.ValueMember = "Id";
        storeLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
        storeLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
        storeLookUp.NullText = "";
        clmn.ColumnEdit = storeLookUp;
        storeLookUp.EditValueChanged += storeLookUp_EditValueChanged;
        gvOrder.Columns.Add(clmn);


        // Cost centers come from slot 3 and follow the same Code/Name lookup pattern as stores.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "CostCenter";
        clmn.FieldName = "CostCenter.Id";
        CostCenterLookUp.DataSource = orderObjectList[3];
        CostCenterLookUp.Name = "CostCenterLookUp";
        CostCenterLookUp.DisplayMember = "Name";
        CostCenterLookUp.ValueMember = "Id";
        CostCenterLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
        CostCenterLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
        CostCenterLookUp.NullText = "";
        clmn.ColumnEdit = CostCenterLookUp;
        CostCenterLookUp.EditValueChanged += CostCenterLookUp_EditValueChanged;
        gvOrder.Columns.Add(clmn);


        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Tax";
        clmn.Visible = false;
        clmn.FieldName = "Tax.Id";

        // Taxes are enabled only when slot 4 holds a boxed bool equal to true. False, null or any
        // other type makes _isTaxable false. When the flag is true, _isTaxable is not assigned and
        // keeps its current value.
        if (orderObjectList[4] is bool b && b)
        {
            TaxLookUp.DataSource = orderObjectList[5];
            IList<TaxVO> taxes = (IList<TaxVO>)TaxLookUp.DataSource;
            if (taxes is not null && taxes.Count > 0)
            {
                // The first tax in the list becomes the default tax. With an empty list,
                // _taxDefualt is left as it was.
                _taxDefualt = taxes[0];
            }
        }
        else
        {
            _isTaxable = false;
        }

        // The later assignment of false to Visible, just before the column is added, overrides
        // this one. The tax column therefore starts hidden whatever _isTaxable holds.
        clmn.Visible = _isTaxable;

        TaxLookUp.Name = "TaxLookUpLookUp";
        TaxLookUp.DisplayMember = "Name";
        TaxLookUp.ValueMember = "Id";
        TaxLookUp.Columns.Add(new LookUpColumnInfo("Code", 0, codeCaption));
        TaxLookUp.Columns.Add(new LookUpColumnInfo("Name", 0, nameCaption));
        TaxLookUp.NullText = "";

        clmn.ColumnEdit = TaxLookUp;
        TaxLookUp.EditValueChanged += TaxLookUp_EditValueChanged;
        clmn.Visible = false;
        gvOrder.Columns.Add(clmn);

        // As with the tax column, the trailing Visible = false is the value that sticks, so the
        // tax percentage and tax amount columns also start hidden.
        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "PercentageTax";
        clmn.FieldName = "PercentageTax";
        clmn.Visible = _isTaxable;
        clmn.Visible = false;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "TaxAmount";
        clmn.FieldName = "TaxAmount";
        clmn.Visible = _isTaxable;
        clmn.Visible = false;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Discount";
        clmn.FieldName = "Discount";
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);


        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Total";
        clmn.FieldName = "Total";
        clmn.OptionsColumn.AllowEdit = false;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);


        // TotalGross takes the fixed position 7 instead of the counter, so n is not advanced for
        // it.
        clmn = new GridColumn();
        clmn.VisibleIndex = 7;
        clmn.Name = "TotalGross";
        clmn.FieldName = "TotalGross";
        clmn.Caption = HelperName.TotalGross;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);

        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "TotalNet";
        clmn.FieldName = "TotalNet";
        clmn.Caption = HelperName.TotalNetCaption;
        clmn.AddDisplayFormat_HideZeroShowNegative();
        gvOrder.Columns.Add(clmn);


        clmn = new GridColumn();
        clmn.VisibleIndex = n++;
        clmn.Name = "Note";
        clmn.FieldName = "Note";
        clmn.Caption = HelperName.Note;
        gvOrder.Columns.Add(clmn);


        // The Columns indexer finds columns by FieldName, so these keys must match the FieldName
        // values set above. Photo gets a caption only in the Arabic branch. Note keeps its
        // HelperName caption in English.
        if (!AppHelper.RightToLeft)
        {
            gvOrder.Columns["Item.Code"].Caption = "Code";
            gvOrder.Columns["Item.Name"].Caption = "Description";
            gvOrder.Columns["Quantity"].Caption = "Quantity";
            gvOrder.Columns["ItemPrice"].Caption = "Price";
            gvOrder.Columns["Unit.Id"].Caption = "Unit";
            gvOrder.Columns["Discount"].Caption = "Discount";
            gvOrder.Columns["Total"].Caption = "Total";
            gvOrder.Columns["Tax.Id"].Caption = "Tax";
            gvOrder.Columns["PercentageTax"].Caption = "Tax %";
            gvOrder.Columns["TaxAmount"].Caption = "Tax Amount";
            gvOrder.Columns["ItemColor.Id"].Caption = "Color";
            gvOrder.Columns["ItemSize.Name"].Caption = "Size";
            gvOrder.Columns["Store.Id"].Caption = "Store";
            gvOrder.Columns["CostCenter.Id"].Caption = "CostCenter";
        }
        else
        {
            gvOrder.Columns["Item.Code"].Caption = "كود";
            gvOrder.Columns["Item.Name"].Caption = "اسم الماده";
            gvOrder.Columns["Quantity"].Caption = "الكمية";
            gvOrder.Columns["ItemPrice"].Caption = "السعر";
            gvOrder.Columns["Unit.Id"].Caption = "الوحده";
            gvOrder.Columns["Discount"].Caption = "الخصم";
            gvOrder.Columns["Total"].Caption = "الاجمالي";
            gvOrder.Columns["Tax.Id"].Caption = "الضريبة";
            gvOrder.Columns["PercentageTax"].Caption = "ضريبة %";
            gvOrder.Columns["TaxAmount"].Caption = "قيمة الضريبة";
            gvOrder.Columns["ItemColor.Id"].Caption = "اللون";
            gvOrder.Columns["ItemSize.Name"].Caption = "الحجم";
            gvOrder.Columns["Item.Photo"].Caption = "الصورة";
            gvOrder.Columns["Note"].Caption = "البيان";
            gvOrder.Columns["Store.Id"].Caption = "المخزن";
            gvOrder.Columns["CostCenter.Id"].Caption = "مركز الكلفة";
        }

        // Colors are fetched last, after every column and caption is in place, and only then fill
        // the color lookup.
        colorLookUp.DataSource = await _fdm.GetItemAttribute(ItemAttributeVO.Kinds.ItemColor);

        gvOrder.OptionsView.ShowGroupPanel = false;
        // Editors open on a single click, which suits touch input.
        gvOrder.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;
        // Sorting is turned off on every column, so rows keep the order of the bound data.
        foreach (GridColumn col in gvOrder.Columns)
            col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;

        GridHelper.ShowRowNumber(gvOrder);

        #endregion
    }
    #endregion
    #region Methods
    #region Common
    /// <summary>
    /// Each step is awaited before the next starts. The new row is added after the order data
    /// source is prepared, and footer totals are computed after that row exists. Moving hidden
    /// items to the bottom comes last, after groups load.
    /// </summary>
    private async Task beginEditAsync()
    {
        try
        {
            await headerBeginEdit();
            await beginEdit_OrderDataSource();
            gridViewOrderAddNewRow();
            FooterCalculation();
            await loadGroups();
            // gvOrder is passed by ref, so the helper can replace the grid view reference held by
            // this form.
            AppOrderHelper.MoveHiddenInvoiceItemsToBottom(ref gvOrder);
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
    #endregion
    #endregion
}
