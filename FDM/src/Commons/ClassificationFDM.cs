/*
 * Keeps classifications of each type through one ClassificationDAO. GetNew and Persist draw the
 * next code for the type from the DAO, Persist checks the names and the code's uniqueness, and
 * Delete refuses a classification that has children.
 */
using Business;
using Data.DAO.Commons;
using Data.VO.Accounts;
using Data.VO.Commons;

namespace FDM.Commons;

public class ClassificationFDM : FDMBase
{
    private readonly ClassificationDAO _dao = new();

    public async Task<ClassificationVO> GetNew(ClassificationVO.ClassificationTypes type)
    {
        // New classifications are leaves, and their code is the DAO's next code for the same type.
        return new ClassificationVO
        {
            ClassificationType = type,
            NodeType = AccountVO.NodeTypes.Leaf,
            Code = await _dao.GetNextCode(type),
        };
    }

    public Task<ClassificationVO> GetClassificationBy(Guid id) => _dao.GetBy<ClassificationVO>(id);

    public Task<IList<ClassificationVO>> GetClassificationsBy(ClassificationVO.ClassificationTypes type, string text) =>
        _dao.GetClassificationsBy(type, text);

    public async Task<string> Persist(ClassificationVO classification)
    {
        if (string.IsNullOrWhiteSpace(classification.LocalName) && string.IsNullOrWhiteSpace(classification.EnglishName))
            throw new BEException("", BEException.MessageNumber.NameIsEmpty);
        // An empty code is filled before the uniqueness check, so the filled code is checked as
        // well.
        if (string.IsNullOrWhiteSpace(classification.Code))
            classification.Code = await _dao.GetNextCode(classification.ClassificationType);
        // The whole classification is passed to the check, not only its id and code.
        if (await _dao.IsCodeExist(classification))
            throw new BEException(classification.Code, BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(classification);
    }

    /// <summary>Deletes a classification that has none under it.</summary>
    public async Task<string> Delete(ClassificationVO classification)
    {
        // Checked before deleting, so a parent keeps its children; the error used is
        // ItemHasMovement.
        if (await _dao.HasChildren(classification.Id))
            throw new BEException(classification.Name, BEException.MessageNumber.ItemHasMovement);
        return await _dao.DeleteAsync(classification);
    }
}
