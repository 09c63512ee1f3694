using System.Collections;
using AppServer.BaseForm;
using Data;
using DevExpress.XtraEditors.Repository;

namespace AppServer.AppCode;

public static partial class ExtensionMethods
{
    /// <summary>
    /// Opens the list screen of the entity's type from a lookup's "add new" button; the entity picked or added there
    /// joins the lookup's list and is returned (null when none, or when no list screen is set up).
    /// </summary>
    public static async Task<T> ShowList<T>(this T entity, RepositoryItemSearchLookUpEdit lookUp, Guid focusedId, object filter = null) where T : AppBaseEntity
    {
        if (FormServerHelper.ShowList == null)
            return null;
        var picked = await FormServerHelper.ShowList(entity, focusedId, filter) as T;
        if (picked != null && lookUp.DataSource is IList list && !list.Cast<object>().OfType<T>().Any(o => o.Id == picked.Id))
            list.Add(picked);
        return picked;
    }
}
