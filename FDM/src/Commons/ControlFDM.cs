using Data.DAO;
using Data.VO.Commons;

namespace FDM.Commons;

/// <summary>The layout a user designs for the controls of a form.</summary>
public class ControlFDM : FDMBase
{
    /// <summary>Lines the controls up on the leftmost one.</summary>
    public void AlignLeft(IList<ControlDetailsVO> controlDetails)
    {
        if (controlDetails.Count == 0)
            return;
        int left = controlDetails.Min(o => o.LocationX);
        foreach (var control in controlDetails)
            control.LocationX = left;
    }

    /// <summary>Spreads the controls top to bottom with the same space between each two.</summary>
    public void AlignVerticalSpace(IList<ControlDetailsVO> controlDetails)
    {
        var ordered = controlDetails.OrderBy(o => o.LocationY).ToList();
        if (ordered.Count < 3)
            return;
        var last = ordered[ordered.Count - 1];
        int used = ordered.Take(ordered.Count - 1).Sum(o => o.Height);
        int gap = Math.Max(0, (last.LocationY - ordered[0].LocationY - used) / (ordered.Count - 1));
        int y = ordered[0].LocationY;
        foreach (var control in ordered)
        {
            control.LocationY = y;
            y += control.Height + gap;
        }
    }

    /// <summary>Gives every control the width of the widest.</summary>
    public void MakeSameWidth(IList<ControlDetailsVO> controlDetails)
    {
        if (controlDetails.Count == 0)
            return;
        int width = controlDetails.Max(o => o.Width);
        foreach (var control in controlDetails)
            control.Width = width;
    }

    /// <summary>Deletes the stored layout, so the form's own layout applies again.</summary>
    public async Task Delete(ControlVO controlForm)
    {
        if (controlForm != null && controlForm.Id != Guid.Empty)
            await new RepositoryBase().DeleteAsync(controlForm);
    }
}
