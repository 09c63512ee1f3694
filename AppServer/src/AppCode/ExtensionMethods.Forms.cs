using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

namespace AppServer.AppCode;

public static partial class ExtensionMethods
{
    /// <summary>Delete or Backspace in a date or time cell clears the value.</summary>
    public static void AddKeyDown(this DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem)
    {
        repositoryItem.KeyDown += (sender, e) =>
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && sender is BaseEdit edit && !repositoryItem.ReadOnly)
            {
                edit.EditValue = null;
                e.Handled = true;
            }
        };
    }

    public static void ShowException(this Form form, Exception ex) => AppHelper.ShowException(form, ex);

    /// <summary>
    /// Shows the exception on the focused form.
    /// </summary>
    public static Task ShowException(this Exception ex) => AppHelper.ShowException(ex);

    /// <summary>
    /// Shows the exception on the form of the control.
    /// </summary>
    public static void ShowException(this Exception ex, Control owner) => AppHelper.ShowException(owner as Form ?? owner?.FindForm(), ex);

    public static void ShowMessage(this Form form, string message) => AppHelper.ShowMessage(form, message);

    public static string ConvertToString(this decimal number) => AppHelper.ConvertToString(number);

    public static string ConvertDoubleToString(this double number) => AppHelper.ConvertDoubleToString(number);

    public static string GetFraction(this decimal number, byte fraction) => AppHelper.GetFraction(number, fraction);

    /// <summary>
    /// Runs the action on the control's UI thread; the task ends when the action has run.
    /// </summary>
    public static Task InvokeOnUIThread(this Control control, Action action)
    {
        if (!control.InvokeRequired)
        {
            action();
            return Task.CompletedTask;
        }
        var done = new TaskCompletionSource<bool>();
        control.BeginInvoke(new MethodInvoker(() =>
        {
            try
            {
                action();
                done.SetResult(true);
            }
            catch (Exception ex)
            {
                done.SetException(ex);
            }
        }));
        return done.Task;
    }

    /// <summary>
    /// Starts the asynchronous action on the control's UI thread; the task ends when the action's task ends.
    /// </summary>
    public static async Task InvokeOnUIThread(this Control control, Func<Task> action)
    {
        Task started = null;
        await control.InvokeOnUIThread(() => { started = action(); });
        await started;
    }

    public static Task InvokeOnUIThreadAsync(this Control control, Action action) => control.InvokeOnUIThread(action);

    public static Task InvokeOnUIThreadAsync(this Control control, Func<Task> action) => control.InvokeOnUIThread(action);

    /// <summary>
    /// Fits the navigation group below the toolbar and stacks its controls in one column, all of the given width when it is not 0.
    /// </summary>
    public static void AlignControlsInNavGroup(this NavBarGroupControlContainer container, int formHeight, int toolStripHeight, int width = 0)
    {
        container.Height = Math.Max(0, formHeight - toolStripHeight);
        int top = AppHelper.ControlLeftShift;
        foreach (Control child in container.Controls.Cast<Control>().Where(c => c.Visible).OrderBy(c => c.Top).ThenBy(c => c.TabIndex).ToList())
        {
            child.Left = AppHelper.ControlLeftShift;
            child.Top = top;
            if (width > 0)
                child.Width = width;
            top += child.Height + 5;
        }
    }

    public static void AlignControlsInNavGroup(ref NavBarGroupControlContainer container, int formHeight, int toolStripHeight, int width = 0) =>
        container.AlignControlsInNavGroup(formHeight, toolStripHeight, width);

    /// <summary>
    /// Also places the control (the screen's grid) below the toolbar, as high as the form allows.
    /// </summary>
    public static void AlignControlsInNavGroup(this Control control, NavBarGroupControlContainer container, int formHeight, int toolStripHeight, int width = 0)
    {
        container.AlignControlsInNavGroup(formHeight, toolStripHeight, width);
        control.Top = toolStripHeight;
        control.Height = Math.Max(0, formHeight - toolStripHeight);
    }

    public static void AlignControlsInNavGroup<T>(ref T control, ref NavBarGroupControlContainer container, int formHeight, int toolStripHeight, int width = 0) where T : Control =>
        control.AlignControlsInNavGroup(container, formHeight, toolStripHeight, width);

    /// <summary>The same for every group container of the navigation bar.</summary>
    public static void AlignControlsInNavGroup<T>(ref T control, ref NavBarControl navBar, int formHeight, int toolStripHeight, int width = 0) where T : Control
    {
        foreach (var container in navBar.Groups.Cast<NavBarGroup>().Select(g => g.ControlContainer).Where(c => c != null))
            container.AlignControlsInNavGroup(formHeight, toolStripHeight, width);
        control.Top = toolStripHeight;
        control.Height = Math.Max(0, formHeight - toolStripHeight);
    }

    /// <summary>
    /// Keeps the control (the screen's grid) beside the navigation bar and below the toolbar when the bar is collapsed or expanded.
    /// </summary>
    public static void navBarControl_SizeChanged<T>(this NavBarControl navBarControl, ref T control, ToolStrip toolStrip, int formHeight, int formWidth) where T : Control
    {
        bool rightToLeft = navBarControl.Dock == DockStyle.Right;
        control.Top = toolStrip.Height;
        control.Left = rightToLeft ? 0 : navBarControl.Width;
        control.Width = Math.Max(0, formWidth - navBarControl.Width);
        control.Height = Math.Max(0, formHeight - toolStrip.Height);
    }

    public static void navBarControl_SizeChanged<T>(ref NavBarControl navBarControl, ref T control, ToolStrip toolStrip, int formHeight, int formWidth) where T : Control =>
        navBarControl.navBarControl_SizeChanged(ref control, toolStrip, formHeight, formWidth);

    /// <summary>
    /// Makes every editor and grid inside the container read-only.
    /// </summary>
    public static void SetChildrenReadOnly(Control container)
    {
        foreach (Control child in container.Controls)
        {
            switch (child)
            {
                case BaseEdit edit:
                    edit.Properties.ReadOnly = true;
                    break;
                case TextBoxBase textBox:
                    textBox.ReadOnly = true;
                    break;
                case GridControl grid when grid.MainView is ColumnView view:
                    view.OptionsBehavior.Editable = false;
                    break;
            }
            SetChildrenReadOnly(child);
        }
    }

    public static void SetTabPageChildrenReadOnly(this XtraTabPage tabPage) => SetChildrenReadOnly(tabPage);

    /// <summary>
    /// Shows the values on top of (or where given on) the bars.
    /// </summary>
    public static void SetBarLabel(this Series series, BarSeriesLabelPosition position)
    {
        series.LabelsVisibility = DefaultBoolean.True;
        if (series.Label is BarSeriesLabel label)
        {
            label.Position = position;
            label.TextPattern = "{V:n" + AppHelper.Fraction + "}";
        }
    }

    /// <summary>
    /// Writes the bytes to a temporary file named after the record and opens it with its program.
    /// An image without an extension in the name gets the extension of its format.
    /// </summary>
    public static void OpenFile(this string fileName, byte[] data)
    {
        if (data == null || data.Length == 0)
            return;
        string name = string.Join("_", (fileName ?? "file").Split(Path.GetInvalidFileNameChars()));
        if (string.IsNullOrEmpty(Path.GetExtension(name)))
            name += ImageExtension(data);
        string path = Path.Combine(Path.GetTempPath(), name);
        File.WriteAllBytes(path, data);
        Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
    }

    private static string ImageExtension(byte[] data)
    {
        try
        {
            using var stream = new MemoryStream(data);
            using var image = Image.FromStream(stream);
            var codec = ImageCodecInfo.GetImageDecoders().FirstOrDefault(c => c.FormatID == image.RawFormat.Guid);
            return codec == null ? ".png" : Path.GetExtension(codec.FilenameExtension.Split(';')[0]).ToLowerInvariant();
        }
        catch (ArgumentException)
        {
            return ".bin";
        }
    }
}
