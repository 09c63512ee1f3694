// Stand-in for DevExpress (not the vendor's code), written for this project: the older mask options of an editor; they share the MaskSettings values.

namespace DevExpress.XtraEditors.Mask;

public class MaskProperties
{
    private readonly MaskSettings _settings;

    public MaskProperties(MaskSettings settings)
    {
        _settings = settings;
    }

    public MaskType MaskType
    {
        get => _settings.Get("maskType") is MaskType type ? type : MaskType.None;
        set => _settings.Set("maskType", value);
    }

    public string EditMask
    {
        get => _settings.MaskExpression;
        set => _settings.MaskExpression = value;
    }

    public bool UseMaskAsDisplayFormat
    {
        get => _settings.UseMaskAsDisplayFormat;
        set => _settings.UseMaskAsDisplayFormat = value;
    }
}
