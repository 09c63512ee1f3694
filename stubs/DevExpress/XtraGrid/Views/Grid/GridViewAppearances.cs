// Stand-in for DevExpress (not the vendor's code), written for this project: the appearances of the parts of a grid view.

namespace DevExpress.XtraGrid.Views.Grid;

using DevExpress.Utils;

public class GridViewAppearances
{
    internal event EventHandler? Changed;

    public GridViewAppearances()
    {
        foreach (var appearance in new[] { Row, OddRow, EvenRow, FocusedRow, FocusedCell, SelectedRow, HeaderPanel, FixedLine })
            appearance.Changed += (s, e) => Changed?.Invoke(this, e);
    }

    public AppearanceObject Row { get; } = new();

    public AppearanceObject OddRow { get; } = new();

    public AppearanceObject EvenRow { get; } = new();

    public AppearanceObject FocusedRow { get; } = new();

    public AppearanceObject FocusedCell { get; } = new();

    public AppearanceObject SelectedRow { get; } = new();

    public AppearanceObject HeaderPanel { get; } = new();

    public AppearanceObject FixedLine { get; } = new();
}
