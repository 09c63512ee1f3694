using Data;
using Data.DAO;
using Data.VO.UserAccess;

namespace Business.UserAccess;

/// <summary>Keeps the stored main menu in step with the menu the program builds.</summary>
public class MenuBE
{
    /// <summary>
    /// Saves the built menu (parents before children, as built): an entry whose FormID is stored
    /// gets the built names, type, number, image and parent; the others are added. Returns what
    /// was done.
    /// </summary>
    public async Task<string> MenuUpdate(IList<MenuVO> menus)
    {
        var repository = new RepositoryBase();
        var stored = (await repository.GetAll<MenuVO>())
            .Where(o => !string.IsNullOrEmpty(o.FormID))
            .GroupBy(o => o.FormID).ToDictionary(g => g.Key, g => g.First());
        var entries = new List<MenuVO>();
        int added = 0, updated = 0;
        foreach (var menu in menus)
        {
            if (string.IsNullOrEmpty(menu.FormID))
                throw new BEException(menu.Name + " FormID", BEException.MessageNumber.FieldIsRequired);

            MenuVO parent = null;
            if (menu.Parent != null && !stored.TryGetValue(menu.Parent.FormID ?? "", out parent))
                throw new BEException(menu.Name + " Parent " + menu.Parent.FormID, BEException.MessageNumber.FieldIsNull);

            if (stored.TryGetValue(menu.FormID, out var entry))
                updated++;
            else
            {
                entry = new MenuVO { FormID = menu.FormID };
                added++;
            }
            entry.LocalName = menu.LocalName;
            entry.EnglishName = menu.EnglishName;
            entry.MenuType = menu.MenuType;
            entry.Number = menu.Number;
            entry.ImagePath = menu.ImagePath;
            entry.Parent = parent;
            entries.Add(entry);
            stored[menu.FormID] = entry;
        }
        // One transaction, in list order, so each parent is saved before its children.
        await repository.PersistList(entries);
        return AppBaseEntity.RightToLeft
            ? $"تمت إضافة {added} وتحديث {updated} من عناصر القائمة"
            : $"{added} menu items added, {updated} updated";
    }
}
