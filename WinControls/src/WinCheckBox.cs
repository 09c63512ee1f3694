using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data;
using Data.VO.Commons;
using WinControls.Comm;

namespace WinControls;

/// <summary>
/// Check box with a side (or top) caption label on its parent, a Yes/No view of its state as a
/// ToggleOption, and a From/To value pair the screens attach to it.
/// </summary>
public class WinCheckBox : CheckBox
{
    private string _label;
    private string _labelArabic;
    private Label tbLabel = new Label();
    private IContainer components;

    public WinCheckBox()
    {
        InitializeComponent();
    }

    [DefaultValue("Label")]
    public string Label
    {
        get { return _label; }
        set { _label = value; }
    }

    [DefaultValue("LabelArabic")]
    public string LabelArabic
    {
        get { return _labelArabic; }
        set { _labelArabic = value; }
    }

    /// <summary>Places the caption above the box instead of beside it.</summary>
    [DefaultValue(false)]
    public bool IsLabelTop { get; set; }

    /// <summary>Lower bound of the range this box stands for (e.g. a balance filter).</summary>
    public decimal FromValue { get; set; }

    /// <summary>Upper bound of the range this box stands for.</summary>
    public decimal ToValue { get; set; }

    /// <summary>Checked is YES, unchecked is No; setting YES or Yes checks the box.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CommonVO.ToggleOption ToggleOption
    {
        get { return Checked ? CommonVO.ToggleOption.YES : CommonVO.ToggleOption.No; }
        set { Checked = value == CommonVO.ToggleOption.YES || value == CommonVO.ToggleOption.Yes; }
    }

    /// <summary>
    /// Message 15 is WM_PAINT: the caption is added once the box has a parent.
    /// </summary>
    protected override void WndProc(ref Message m)
    {
        base.WndProc(ref m);
        if (m.Msg == 15) createLabel();
    }

    private void createLabel()
    {
        if (string.IsNullOrEmpty(_label) || Parent == null)
            return;
        if (tbLabel.Name != string.Empty && Parent.Controls.Find(tbLabel.Name, true).Length > 0)
            return;
        assignLabel();
        Parent.Controls.Add(tbLabel);
    }

    private void assignLabel()
    {
        string text = _label;
        if (AppBaseEntity.RightToLeft && !string.IsNullOrEmpty(_labelArabic))
        {
            text = _labelArabic;
            tbLabel.RightToLeft = RightToLeft.Yes;
            tbLabel.Font = new Font("Arial", 10, FontStyle.Bold);
        }
        tbLabel.Text = text;
        tbLabel.AutoSize = true;
        tbLabel.Name = "lbl" + Name + _label.Replace(" ", "");
        if (IsLabelTop)
        {
            tbLabel.Left = Left;
            tbLabel.Top = Top - tbLabel.PreferredHeight - 2;
        }
        else
        {
            tbLabel.Left = AppBaseEntity.RightToLeft
                ? ComLib.GetArabicLabelLeft(Left, Width, text.Length)
                : ComLib.GetEnglishLabelLeft(Left, Width, text.Length);
            tbLabel.Top = Top;
        }
        // Clicking the caption toggles the box, as with a check box's own text.
        tbLabel.Click -= tbLabel_Click;
        tbLabel.Click += tbLabel_Click;
    }

    private void tbLabel_Click(object sender, EventArgs e)
    {
        if (Enabled)
            Checked = !Checked;
    }

    protected override void OnMove(EventArgs e)
    {
        base.OnMove(e);
        if (Parent == null || string.IsNullOrEmpty(_label))
            return;
        assignLabel();
    }

    protected override void OnVisibleChanged(EventArgs e)
    {
        base.OnVisibleChanged(e);
        tbLabel.Visible = Visible;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
    }
}
