/*
 * Decodes a QR code typed or scanned into the text box into field and value rows, using the item
 * QR definitions loaded once when the form opens. Every change to the text reruns the decoding, so
 * the grid always reflects the current text.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.BaseForm;
using Data.VO.Store;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FDM.Store;

namespace AppServer.Reports;

/// <summary>
/// Shows what a scanned QR code holds: each QR field set up for the items (Settings, Item QR) with the part of the code it reads.
/// </summary>
public class frmQRDisplay : AppFormBase
{
    private readonly TextBox tbQRCode;
    private readonly GridControl gcQRFields;
    private readonly GridView gvQRFields;
    private IList<ItemQRVO> _definitions = new List<ItemQRVO>();

    public frmQRDisplay()
    {
        Name = "frmQRDisplay";
        Text = AppHelper.RightToLeft ? "عرض رمز الاستجابة السريعة" : "QR Display";
        tbQRCode = new TextBox { Dock = DockStyle.Top };
        gvQRFields = new GridView();
        gcQRFields = new GridControl { Dock = DockStyle.Fill, MainView = gvQRFields };
        gvQRFields.GridControl = gcQRFields;
        gvQRFields.OptionsBehavior.Editable = false;
        gvQRFields.OptionsView.ShowGroupPanel = false;
        gvQRFields.Columns.Add(new GridColumn { FieldName = "Key", Caption = AppHelper.RightToLeft ? "الحقل" : "Field", Visible = true });
        gvQRFields.Columns.Add(new GridColumn { FieldName = "Value", Caption = AppHelper.RightToLeft ? "القيمة" : "Value", Visible = true });
        Controls.Add(gcQRFields);
        Controls.Add(tbQRCode);
        // Until Load finishes, _definitions is the empty list, so early input is decoded against
        // no definitions until the Load handler calls showFields again.
        tbQRCode.TextChanged += (_, _) => showFields();
        Load += async (_, _) =>
        {
            try
            {
                _definitions = await new ItemFDM().GetItemQR();
                showFields();
                // Focus goes to the box so the next scan or keystroke lands there.
                tbQRCode.Focus();
            }
            catch (Exception ex)
            {
                this.ShowException(ex);
            }
        };
    }

    /// <summary>
    /// The text is trimmed so surrounding whitespace, such as a line end, is not passed on; the
    /// columns bind to Key and Value, so the returned rows must expose those names.
    /// </summary>
    private void showFields() => gcQRFields.DataSource = AppInvoiceHelper.ReadQrFields(tbQRCode.Text.Trim(), _definitions);
}
