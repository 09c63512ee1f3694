/*
 * Edits one attendance machine record in a dialog. The constructor takes the given record, or
 * builds a new one with defaults, then lays out one captioned row per field and copies the
 * record's values into the editors. Saving copies every editor back onto that same record object
 * and hands it to the persistence call. It then shows the returned message and closes. A caller
 * that holds the record therefore sees the edited values.
 */
using System.Windows.Forms;
using AppServer.AppCode;
using Data.CommonMethods;
using Data.VO.HR.Attendance;
using FDM.HR.Attendance;

namespace Settings.AttendanceMachine;

/// <summary>Adds (null) or edits one attendance machine: its address, port and the schedule its service reads with.</summary>
public class frmAttendanceMachine : Form
{
    private readonly AttendanceMachineVO _machine;
    private readonly AttendanceMachineFDM _fdm = new();
    private readonly TextBox tbCode = new(), tbLocalName = new(), tbEnglishName = new(), tbIpAddress = new();
    /// <summary>
    /// Minimums stay at 0. The constructor assigns the stored values to these editors, so a stored
    /// value outside 0 to Maximum makes that assignment throw.
    /// </summary>
    private readonly NumericUpDown nuPort = new() { Maximum = 65535 }, nuMachineNumber = new() { Maximum = 255 },
        nuIntervalMinute = new() { Maximum = 100000 }, nuStartFromDays = new() { Maximum = 100000 };
    private readonly CheckBox cbDeleteExistingData = new() { Text = "Delete existing data", AutoSize = true };

    public frmAttendanceMachine(AttendanceMachineVO? machine)
    {
        // A new record starts with port 4370, machine number 1 and a 10 minute interval. Its other
        // fields keep their type defaults.
        _machine = machine ?? new AttendanceMachineVO { Port = 4370, MachineNumber = 1, IntervalMinute = 10 };
        Text = "Attendance Machine";
        StartPosition = FormStartPosition.CenterParent;
        AutoSize = true;
        AutoSizeMode = AutoSizeMode.GrowAndShrink;
        if (AppHelper.RightToLeft)
            RightToLeft = RightToLeft.Yes;

        var layout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
        // The panel has two columns and fills them left to right, so each caption and control pair
        // forms one row, in the order of the calls. An empty caption keeps the check box and the
        // Save button in the second column.
        void row(string caption, Control control)
        {
            control.Width = 220;
            layout.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            layout.Controls.Add(control);
        }
        row(HelperName.Code, tbCode);
        row(HelperName.LocalName, tbLocalName);
        row(HelperName.EnglishName, tbEnglishName);
        row(HelperName.IpAddress, tbIpAddress);
        row(HelperName.Port, nuPort);
        row("Machine number", nuMachineNumber);
        row("Interval (minutes)", nuIntervalMinute);
        row("Start from days", nuStartFromDays);
        row("", cbDeleteExistingData);
        var btnSave = new Button { Text = "Save", AutoSize = true };
        btnSave.Click += btnSave_Click;
        row("", btnSave);
        Controls.Add(layout);

        // Values are loaded only after all rows exist, so each editor already has its range when
        // it is set.
        tbCode.Text = _machine.Code;
        tbLocalName.Text = _machine.LocalName;
        tbEnglishName.Text = _machine.EnglishName;
        tbIpAddress.Text = _machine.IpAddress;
        nuPort.Value = _machine.Port;
        nuMachineNumber.Value = _machine.MachineNumber;
        nuIntervalMinute.Value = _machine.IntervalMinute;
        nuStartFromDays.Value = _machine.StartFromDays;
        cbDeleteExistingData.Checked = _machine.DeleteExistingData;
    }

    private async void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The record is changed in place before persisting. If persisting throws, the entered
            // values stay on the record and the form stays open.
            _machine.Code = tbCode.Text;
            _machine.LocalName = tbLocalName.Text;
            _machine.EnglishName = tbEnglishName.Text;
            _machine.IpAddress = tbIpAddress.Text;
            _machine.Port = (int)nuPort.Value;
            _machine.MachineNumber = (int)nuMachineNumber.Value;
            _machine.IntervalMinute = (int)nuIntervalMinute.Value;
            _machine.StartFromDays = (int)nuStartFromDays.Value;
            _machine.DeleteExistingData = cbDeleteExistingData.Checked;
            // Close runs only after the awaited persist returns, so a failure shows the exception
            // and keeps the dialog open.
            AppHelper.ShowMessage(this, await _fdm.Persist(_machine));
            Close();
        }
        catch (Exception ex)
        {
            AppHelper.ShowException(this, ex);
        }
    }
}
