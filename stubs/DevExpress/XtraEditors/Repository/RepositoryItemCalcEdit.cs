// Stand-in for DevExpress (not the vendor's code), written for this project: settings of a calculator editor: a numeric text editor.

namespace DevExpress.XtraEditors.Repository;

public class RepositoryItemCalcEdit : RepositoryItemButtonEdit
{
    public RepositoryItemCalcEdit()
    {
        Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
    }

    public int Precision { get; set; } = 2;
}
