/*
 * Edits the two manufacturing fraction settings. Load fetches the stored setting object, keeps it
 * and fills the two editors. Save writes the editor values onto that same object and persists it,
 * so Save depends on the load having finished.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using Data.DAO.Settings;
using Data.VO.Settings;

namespace Settings.Manufacturing;

/// <summary>The decimal places the manufacturing invoices show for quantities and item prices (0 keeps the default format).</summary>
public class ucManufacturing : UserControl
{
    private readonly SettingsDAO _dao = new();
    /// <summary>
    /// The loaded object is kept between load and save, so its fields not shown on this page are
    /// persisted as they were loaded.
    /// </summary>
    private ManufacturingSettingVO _setting;
    /// <summary>
    /// Each editor has a range of 0 to 10, and assigning a stored value outside that range throws.
    /// </summary>
    private readonly NumericUpDown nuQuantityFraction = new() { Maximum = 10 }, nuItemPriceFraction = new() { Maximum = 10 };

    public ucManufacturing()
    {
        var layout = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(12) };
        var btnSave = new Button { Text = "Save", AutoSize = true };
        btnSave.Click += btnSave_Click;
        // Six controls in two columns make three rows. The empty label keeps the Save button in
        // the second column.
        layout.Controls.AddRange([new Label { Text = "Quantity fraction", AutoSize = true }, nuQuantityFraction,
            new Label { Text = "Item price fraction", AutoSize = true }, nuItemPriceFraction, new Label(), btnSave]);
        Controls.Add(layout);
        Load += ucManufacturing_Load;
    }

    private async void ucManufacturing_Load(object sender, EventArgs e)
    {
        try
        {
            _setting = await _dao.GetSetting<ManufacturingSettingVO>();
            nuQuantityFraction.Value = _setting.QuantityFraction;
            nuItemPriceFraction.Value = _setting.ItemPriceFraction;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(FindForm(), ex);
        }
    }

    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            _setting.QuantityFraction = (int)nuQuantityFraction.Value;
            _setting.ItemPriceFraction = (int)nuItemPriceFraction.Value;
            // Shows the message that PersistAsync returns. An exception is shown instead.
            AppHelper.ShowMessage(FindForm(), await _dao.PersistAsync(_setting));
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(FindForm(), ex);
        }
    }
}
