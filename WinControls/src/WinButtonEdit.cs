using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WinControls.Comm;

namespace WinControls;

/// <summary>
/// Button editor for picking an entity: its select buttons (ellipsis, plus, ...) raise SelectClick
/// (the screen opens its search and sets Text to the chosen name, EditValue or Tag to the entity),
/// its delete button clears the pick. It adds its caption label to the parent like WinTextBox.
/// </summary>
public class WinButtonEdit : ButtonEdit
{
    private string _label;
    private string _labelArabic;
    private Label tbLabel = new Label();
    private IContainer components;

    public WinButtonEdit()
    {
        InitializeComponent();
    }

    /// <summary>Raised by the select buttons (every button but the clearing ones).</summary>
    public event EventHandler SelectClick;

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

    private bool _hasValue;
    /// <summary>True when the screen requires a pick here; the caption is then shown in red.</summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool HasValue
    {
        get { return _hasValue; }
        set
        {
            _hasValue = value;
            tbLabel.ForeColor = value ? Color.Red : SystemColors.ControlText;
        }
    }

    /// <summary>Nothing picked: the box shows no text.</summary>
    [Browsable(false)]
    public bool IsEmpty
    {
        get { return string.IsNullOrWhiteSpace(Text); }
    }

    private bool _detailsClick;
    /// <summary>With details click on, a double click on the box opens the selection too.</summary>
    public void IsDetailsClick(bool detailsClick)
    {
        _detailsClick = detailsClick;
    }

    protected virtual void OnSelectClick(EventArgs e)
    {
        SelectClick?.Invoke(this, e);
    }

    /// <summary>
    /// Delete, Close, Clear and Minus drop the pick (text, value and tag); any other button
    /// raises SelectClick.
    /// </summary>
    protected override void OnButtonPressed(ButtonPressedEventArgs e)
    {
        base.OnButtonPressed(e);
        switch (e.Button.Kind)
        {
            case ButtonPredefines.Delete:
            case ButtonPredefines.Close:
            case ButtonPredefines.Clear:
            case ButtonPredefines.Minus:
                EditValue = null;
                Tag = null;
                Text = string.Empty;
                break;
            default:
                OnSelectClick(EventArgs.Empty);
                break;
        }
    }

    protected override void OnDoubleClick(EventArgs e)
    {
        base.OnDoubleClick(e);
        if (_detailsClick && Enabled && !Properties.ReadOnly)
            OnSelectClick(EventArgs.Empty);
    }

    protected override void OnLoaded()
    {
        base.OnLoaded();
        TextEditFocusHelper.ApplyFocusEffect(this);
    }

    /// <summary>
    /// Message 15 is WM_PAINT: the caption is added once the editor has a parent.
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
        if (AppBaseEntity.RightToLeft)
        {
            tbLabel.Left = ComLib.GetArabicLabelLeft(Left, Width, (_labelArabic ?? "").Length);
            tbLabel.RightToLeft = RightToLeft.Yes;
            tbLabel.Font = new Font("Arial", 10, FontStyle.Bold);
            tbLabel.Text = _labelArabic;
        }
        else
        {
            tbLabel.Left = ComLib.GetEnglishLabelLeft(Left, Width, _label.Length);
            tbLabel.Text = _label;
        }
        tbLabel.Name = _label.Replace(" ", "");
        if (_label.Length > 20)
            tbLabel.Size = new Size(100, 32);
        tbLabel.Top = Top + 1;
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
