// Stand-in for DevExpress (not the vendor's code), written for this project: how a control shows that it is loading.

namespace DevExpress.XtraEditors;

public enum WaitAnimationOptions
{
    Default,
    Indicator,
    Panel
}
