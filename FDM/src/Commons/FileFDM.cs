using Business.Commons;
using Data.DAO;
using Data.DAO.Commons;
using Data.VO.Commons;
using Data.VO.UserAccess;

namespace FDM.Commons;

/// <summary>The files and links attached to a record.</summary>
public class FileFDM : FDMBase
{
    private readonly FileBE _be = new();
    private readonly FileDAO _dao = new();

    public Task<IList<FileVO>> GetFiles(Guid ownerId) => _dao.GetFiles(ownerId);

    public Task<string> Persist(IList<FileVO> files) => _be.Persist(files);

    public Task<string> Persist(FileVO file) => _be.Persist(file);

    public Task Delete(FileVO file) => _be.Delete(file);

    public Task UpdateCurrentRow(FileVO file) => _be.UpdateCurrentRow(file);

    /// <summary>The user's settings for the buttons of the tab (by the tab's FormId).</summary>
    public Task<IList<UserFormTabVO>> GetUserFormTab(string formTabId, Guid userId) => new UserDAO().GetUserFormTabs(userId, formTabId);
}
