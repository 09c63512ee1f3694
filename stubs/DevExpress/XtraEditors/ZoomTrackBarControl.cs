// Stand-in for DevExpress (not the vendor's code), written for this project: a TrackBar whose EditValue is its (int) value.

namespace DevExpress.XtraEditors;

using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

/// <summary>
/// Derives from the WinForms TrackBar and so has that control's members and drawing. DevExpress's
/// ZoomTrackBarControl instead derives from its TrackBarControl editor and draws zoom buttons.
/// </summary>
public class ZoomTrackBarControl : TrackBar, BaseEdit
{
    public ZoomTrackBarControl()
        : this(new RepositoryItemZoomTrackBar())
    {
    }

    protected ZoomTrackBarControl(RepositoryItemTrackBar properties)
    {
        TrackBarProperties = properties;
        properties.PropertiesChanged += (_, _) => ApplyProperties();
        ApplyProperties();
    }

    public event EventHandler? EditValueChanged;

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public RepositoryItemZoomTrackBar Properties => (RepositoryItemZoomTrackBar)TrackBarProperties;

    RepositoryItem BaseEdit.Properties => TrackBarProperties;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public object? EditValue
    {
        get => Value;
        set => Value = value is null || value is DBNull ? Minimum : Math.Max(Minimum, Math.Min(Maximum, Convert.ToInt32(value)));
    }

    protected RepositoryItemTrackBar TrackBarProperties { get; }

    protected override void OnValueChanged(EventArgs e)
    {
        base.OnValueChanged(e);
        EditValueChanged?.Invoke(this, EventArgs.Empty);
        TrackBarProperties.RaiseEditValueChanged(this, EventArgs.Empty);
    }

    private void ApplyProperties()
    {
        Minimum = TrackBarProperties.Minimum;
        Maximum = Math.Max(TrackBarProperties.Minimum, TrackBarProperties.Maximum);
        SmallChange = TrackBarProperties.SmallChange;
        LargeChange = TrackBarProperties.LargeChange;
    }
}
