/*
 * Saves, deletes and updates file records through one shared FileDAO, refusing to save any record
 * whose OwnerId is the empty Guid.
 */
using Data.DAO.Commons;
using Data.VO.Commons;

namespace Business.Commons
{
    public class FileBE
    {
        private FileDAO dao = new FileDAO();

        public async Task<string> Persist(IList<FileVO> list)
        {
            // The whole list is checked first, so one record without an owner stops every save.
            if (list.Any(o => o.OwnerId == Guid.Empty))
                throw new BEException("", AppStatus.OwnerIdError);

            foreach (var file in list)
                await dao.PersistAsync(file);

            return "Saved";
        }

        public async Task<string> Persist(FileVO file)
        {
            if (file.OwnerId == Guid.Empty)
                throw new BEException("", AppStatus.OwnerIdError);

            await dao.PersistAsync(file);
            return "Saved";
        }

        public async Task Delete(FileVO file)
        {
            await dao.DeleteAsync(file);
        }

        public async Task UpdateCurrentRow(FileVO file)
        {
            // Writes only the Note column of the row.
            await dao.UpdateAsync(file, "Note",file.Note);
        }
    }
}
