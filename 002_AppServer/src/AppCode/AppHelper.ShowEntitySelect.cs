using Data;
using Data.VO.Commons;

namespace AppServer.AppCode;

public partial class AppHelper
{
    /// <summary>
    /// Opens the selection dialog of the kind; the picked entity, or null when nothing of type T is picked.
    /// </summary>
    public static T ShowEntitySelect<T>(SearchKinds kind, Guid objectId = default(Guid)) where T : AppBaseEntity
    {
        Code = string.Empty;
        using (var f = new BaseForm.frmServerSelect(kind, objectId))
            f.ShowDialog();
        return Obj as T;
    }
}
