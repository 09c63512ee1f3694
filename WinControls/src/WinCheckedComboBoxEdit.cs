using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using WinControls.Comm;

namespace WinControls;

/// <summary>
/// Checked combo that lists entities (by Id and Name) or enum values, and gives back the checked
/// rows, ids or enum values. It adds its caption label to the parent like the other editors.
/// </summary>
public class WinCheckedComboBoxEdit : CheckedComboBoxEdit
{
    private string _label;
    private string _labelArabic;
    private Label tbLabel = new Label();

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

    /// <summary>Lists the rows by Id, showing Name; nothing is checked.</summary>
    public void DataSourceIList<T>(IList<T> source)
    {
        Properties.ValueMember = "Id";
        Properties.DisplayMember = "Name";
        Properties.DataSource = source;
        EditValue = null;
    }

    /// <summary>Lists the described members of an enum; nothing is checked.</summary>
    public void DataSourceEnum(Type enumType)
    {
        Properties.ValueMember = "ValueMember";
        Properties.DisplayMember = "DisplayMember";
        Properties.DataSource = EnumHelper.ToBindingList(enumType, false);
        EditValue = null;
    }

    /// <summary>Checks the rows whose value is the Id of one of the entities.</summary>
    public void SelectedItems<T>(List<T> entities) where T : AppBaseEntity
    {
        SetEditValue(entities.Where(e => e != null).Select(e => e.Id).ToList());
    }

    /// <summary>Checks exactly the rows whose value is one of the ids.</summary>
    public void SetEditValue(IList<Guid> ids)
    {
        var rows = Rows();
        for (int i = 0; i < rows.Count && i < Properties.Items.Count; i++)
        {
            bool check = ValueOf(rows[i]) is Guid id && ids != null && ids.Contains(id);
            Properties.Items[i].CheckState = check ? CheckState.Checked : CheckState.Unchecked;
        }
        EditValue = Properties.GetCheckedValuesText();
    }

    /// <summary>The checked rows.</summary>
    public IList<T> GetModelList<T>()
    {
        return CheckedRows().OfType<T>().ToList();
    }

    /// <summary>The rows that the filter keeps, given the values of the checked rows.</summary>
    public IList<T> GetModelList<T>(Func<T, IList<object>, bool> filter)
    {
        IList<object> values = CheckedRows().Select(ValueOf).ToList();
        return Rows().OfType<T>().Where(x => filter(x, values)).ToList();
    }

    /// <summary>The Ids of the checked entities.</summary>
    public IList<Guid> GetIdList<T>() where T : AppBaseEntity
    {
        return CheckedRows().OfType<T>().Select(x => x.Id).ToList();
    }

    /// <summary>The checked values of a list filled by DataSourceEnum.</summary>
    public List<T> GetEnumList<T>() where T : struct, Enum
    {
        return CheckedRows().Select(ValueOf).OfType<T>().ToList();
    }

    private List<object> Rows()
    {
        return Properties.DataSource is IEnumerable rows && Properties.DataSource is not string
            ? rows.Cast<object>().Where(r => r != null).ToList()
            : new List<object>();
    }

    /// <summary>Items are filled from the rows in order, so the n-th item is the n-th row.</summary>
    private IEnumerable<object> CheckedRows()
    {
        var rows = Rows();
        for (int i = 0; i < rows.Count && i < Properties.Items.Count; i++)
            if (Properties.Items[i].CheckState == CheckState.Checked)
                yield return rows[i];
    }

    /// <summary>The ValueMember of a row; a dotted member such as "CostCenter.Id" is followed.</summary>
    private object ValueOf(object row)
    {
        object value = row;
        if (string.IsNullOrEmpty(Properties.ValueMember))
            return value;
        foreach (string member in Properties.ValueMember.Split('.'))
        {
            if (value == null)
                return null;
            PropertyInfo property = value.GetType().GetProperty(member);
            if (property == null)
                return value;
            value = property.GetValue(value);
        }
        return value;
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
}
