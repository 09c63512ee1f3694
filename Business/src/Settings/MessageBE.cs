using Data;
using Data.DAO;
using Data.VO.Settings;

namespace Business.Settings;

/// <summary>Keeps the stored message table in step with the business rule messages.</summary>
public class MessageBE
{
    /// <summary>
    /// Adds a row for every BEException message number that has none and rewrites the texts
    /// of those whose texts changed; returns what was done.
    /// </summary>
    public async Task<string> UpdateMessages()
    {
        var repository = new RepositoryBase();
        var stored = (await repository.GetAll<MessageVO>()).GroupBy(o => o.Number).ToDictionary(g => g.Key, g => g.First());
        var changed = new List<MessageVO>();
        foreach (BEException.MessageNumber number in Enum.GetValues(typeof(BEException.MessageNumber)))
        {
            var texts = BEException.Texts(number);
            if (!stored.TryGetValue((int)number, out var message))
                message = new MessageVO { Number = (int)number };
            else if (message.EnglishName == texts.English && message.LocalName == texts.Local)
                continue;
            message.EnglishName = texts.English;
            message.LocalName = texts.Local;
            changed.Add(message);
        }
        if (changed.Count > 0)
            await repository.PersistList(changed);
        return AppBaseEntity.RightToLeft
            ? $"تم تحديث {changed.Count} رسالة"
            : $"{changed.Count} messages have been updated";
    }
}
