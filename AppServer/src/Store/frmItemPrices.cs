using System.Drawing;
using System.Windows.Forms;
using AppServer.AppCode;
using Data.CommonMethods;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;

namespace AppServer.Store;

/// <summary>
/// The unit prices of the item focused in the selection dialog, in a small window beside it.
/// </summary>
public class frmItemPrices : Form
{
    private readonly GridControl gcItemPrices;
    private readonly GridView gvItemPrices;
    private readonly ItemFDM _fdm = new ItemFDM();

    public frmItemPrices()
    {
        Text = AppHelper.RightToLeft ? "أسعار المادة" : "Item Prices";
        FormBorderStyle = FormBorderStyle.SizableToolWindow;
        StartPosition = FormStartPosition.Manual;
        ShowInTaskbar = false;
        TopMost = true;
        Size = new Size(360, 240);
        gvItemPrices = new GridView();
        gcItemPrices = new GridControl { Dock = DockStyle.Fill, MainView = gvItemPrices };
        gvItemPrices.GridControl = gcItemPrices;
        gvItemPrices.OptionsBehavior.Editable = false;
        gvItemPrices.OptionsView.ShowGroupPanel = false;
        gvItemPrices.Columns.Add(new GridColumn { FieldName = "Unit.Name", Caption = HelperName.Units, Visible = true });
        gvItemPrices.Columns.Add(new GridColumn { FieldName = nameof(ItemUnitVO.SalePrice), Caption = AppHelper.RightToLeft ? "سعر البيع" : "Sale Price", Visible = true }.AddDisplayFormat_HideZeroShowNegative());
        gvItemPrices.Columns.Add(new GridColumn { FieldName = nameof(ItemUnitVO.BarCode), Caption = AppHelper.RightToLeft ? "الباركود" : "Bar Code", Visible = true });
        Controls.Add(gcItemPrices);
    }

    /// <summary>
    /// Shows the prices of the item at the right of the dialog that asks (the active window) level with its grid,
    /// or at its left when the screen has no room.
    /// </summary>
    public async Task ShowForm(Guid itemId, int dialogBoundsWidth, int gridTop, int dialogWidth)
    {
        Form dialog = ActiveForm != this ? ActiveForm : Owner;
        gcItemPrices.DataSource = await _fdm.GetItemUnitsByItem(new ItemVO { Id = itemId });
        Rectangle area = Screen.PrimaryScreen.WorkingArea;
        int dialogLeft = dialog?.Left ?? area.Left + (area.Width - dialogWidth) / 2;
        int left = dialogLeft + dialogBoundsWidth;
        if (left + Width > area.Right)
            left = Math.Max(area.Left, dialogLeft - Width);
        Location = new Point(left, (dialog?.Top ?? area.Top) + gridTop);
        if (!Visible)
            Show();
    }
}
