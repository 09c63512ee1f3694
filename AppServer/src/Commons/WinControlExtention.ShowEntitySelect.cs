using AppServer.AppCode;
using Data;
using Data.VO.Commons;
using WinControls;

namespace AppServer.Commons;

public static partial class WinControlExtention
{
    /// <summary>
    /// Opens the selection dialog of the kind, starting from the box's text; the box shows the picked entity's name.
    /// Null (and an empty box) when nothing of type T is picked.
    /// </summary>
    public static T ShowEntitySelect<T>(this WinButtonEdit winButtonEdit, SearchKinds kind, Guid objectId = default(Guid)) where T : AppBaseEntity
    {
        AppHelper.Code = winButtonEdit.Text;
        using (var f = new BaseForm.frmServerSelect(kind, objectId))
            f.ShowDialog();
        var entity = AppHelper.Obj as T;
        winButtonEdit.Text = entity?.Name;
        return entity;
    }

    /// <summary>The same with the kind named after T (AccountVO opens SearchKinds.Account).</summary>
    public static T ShowEntitySelect<T>(this WinButtonEdit winButtonEdit) where T : AppBaseEntity
    {
        string name = typeof(T).Name;
        var kind = (SearchKinds)Enum.Parse(typeof(SearchKinds), name.EndsWith("VO") ? name.Substring(0, name.Length - 2) : name);
        return winButtonEdit.ShowEntitySelect<T>(kind);
    }
}
