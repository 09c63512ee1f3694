/*
 * Builds, looks up, checks and saves work shifts through one ShiftDAO. GetNewShift and Persist
 * both take their number and code from GetNextNumberAndCode, so a shift created blank gets the
 * same numbering either way. Persist validates in a fixed order: name, then number, then code,
 * then the code's uniqueness, and only then saves.
 */
using Data.DAO.HR.Attendance;
using Data.VO.HR.Attendance;

namespace FDM.HR.Attendance;

public class ShiftFDM : FDMBase
{
    public class Search
    {
        public string Text { get; set; }
    }

    private readonly ShiftDAO _dao = new();

    /// <summary>A new shift with the next number and code, from 08:00 to 16:00 today.</summary>
    public async Task<ShiftVO> GetNewShift()
    {
        var (number, code) = await _dao.GetNextNumberAndCode<ShiftVO>();
        // Both times fall on today's date, so only their time of day carries meaning for a new
        // shift.
        return new ShiftVO { Number = number, Code = code, FromTime = DateTime.Today.AddHours(8), ToTime = DateTime.Today.AddHours(16) };
    }

    public Task<ShiftVO> GetShiftById(Guid id) => _dao.GetBy<ShiftVO>(id);

    public Task<IList<ShiftVO>> GetShiftListBy(Search search) => _dao.GetListBy(search.Text);

    /// <summary>Checks and saves the shift: a name and a code no other shift has.</summary>
    public async Task<string> Persist(ShiftVO shift)
    {
        if (string.IsNullOrWhiteSpace(shift.LocalName) && string.IsNullOrWhiteSpace(shift.EnglishName))
            throw new Business.BEException("Name", Business.BEException.MessageNumber.NameIsEmpty);
        // A shift that was never numbered gets the next number, and with it the matching code,
        // which overwrites any code typed in.
        if (shift.Number == 0)
            (shift.Number, shift.Code) = await _dao.GetNextNumberAndCode<ShiftVO>();
        if (string.IsNullOrEmpty(shift.Code))
            shift.Code = shift.Number.ToString();
        // Passing the shift's own Id lets a saved shift keep its code while another shift holding
        // the same code is refused.
        if (await _dao.IsCodeExist<ShiftVO>(shift.Id, shift.Code))
            throw new Business.BEException("Code", Business.BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(shift);
    }

    public Task<string> Delete(ShiftVO shift) => _dao.DeleteAsync(shift);
}
