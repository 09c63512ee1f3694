/*
 * Reads and writes the customer display settings. On load, the stored config is read and the combo
 * is filled with the serial port names present on this machine. The stored name is then put in the
 * combo's text, so a stored port that is absent still shows. Save builds a new config from the
 * combo text and the check box and writes it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using AppServer.AppCode;
using AppServer.DisplayScreen;

namespace Settings.DisplayScreen;

/// <summary>The customer display (VFD) of the point of sale: its serial port and whether it is used (ConfigDisplayScreen.xml).</summary>
public class ucDisplayScreen : UserControl
{
    private readonly ComboBox cbPortName = new() { Width = 160 };
    private readonly CheckBox cbIsActive = new() { Text = "Active", AutoSize = true };

    public ucDisplayScreen()
    {
        var layout = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(12) };
        var btnSave = new Button { Text = "Save", AutoSize = true };
        btnSave.Click += btnSave_Click;
        layout.Controls.AddRange([new Label { Text = "Port", AutoSize = true }, cbPortName, cbIsActive, btnSave]);
        Controls.Add(layout);
        Load += ucDisplayScreen_Load;
    }

    private void ucDisplayScreen_Load(object sender, EventArgs e)
    {
        try
        {
            var config = ConfigDisplayScreen.GetConfigDisplayScreen();
            // Lists only the ports present now, which can be none.
            cbPortName.Items.AddRange(SerialPort.GetPortNames());
            // Setting Text rather than the selection keeps a stored name even when it is not in
            // the list.
            cbPortName.Text = config.PortName;
            cbIsActive.Checked = config.IsActive;
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(FindForm(), ex);
        }
    }

    private void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The combo text is saved as it stands, so a port name typed by hand is kept too.
            ConfigDisplayScreen.Save(new ConfigDisplayScreen { PortName = cbPortName.Text, IsActive = cbIsActive.Checked });
            AppHelper.ShowMessage(FindForm(), "The display screen settings have been saved.");
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(FindForm(), ex);
        }
    }
}
