/*
 * Keeps the appointment calendar: it lists the appointments of a date range that match a text,
 * opens a new one as Scheduled with the next free number, and saves or deletes appointments
 * through one DAO. Persist checks the customer, the date and the number before saving, and it
 * fills in a number when the appointment never got one.
 */
using Business;
using Data.DAO.CRM;
using Data.VO.CRM.Appointment;

namespace FDM.CRM;

public class AppointmentFDM : FDMBase
{
    private readonly AppointmentDAO _dao = new();

    public Task<IList<AppointmentVO>> GetBy(DateTime from, DateTime to, string text) => _dao.GetBy(from, to, text);

    /// <summary>A new scheduled appointment at the date, with the next number.</summary>
    public async Task<AppointmentVO> NewAppointment(DateTime date)
    {
        return new AppointmentVO
        {
            Number = await _dao.GetNextUniqueNumber(new AppointmentVO()),
            AppointmentDate = date,
            Status = AppointmentVO.Statuses.Scheduled
        };
    }

    /// <summary>Checks and saves the appointment: it needs a customer, a date and a number no other appointment has.</summary>
    public async Task<string> Persist(AppointmentVO appointment)
    {
        if (appointment.Customer == null)
            throw new BEException("Customer", BEException.MessageNumber.FieldIsRequired);
        // An unset date is DateTime's default value, so an appointment left without a date is
        // refused rather than saved at year one.
        if (appointment.AppointmentDate == default)
            throw new BEException("Date", BEException.MessageNumber.FieldIsRequired);
        // Only a zero number is replaced with the next free one; a number the user typed is kept
        // and checked on the next line.
        if (appointment.Number == 0)
            appointment.Number = await _dao.GetNextUniqueNumber(appointment);
        // The appointment's Id is passed to the lookup with the number, and a clash raises
        // CodeExist with the number as the field text.
        if (await _dao.IsNumberExist<AppointmentVO>(appointment.Id, appointment.Number))
            throw new BEException(appointment.Number.ToString(), BEException.MessageNumber.CodeExist);
        return await _dao.PersistAsync(appointment);
    }

    public Task<string> Delete(AppointmentVO appointment) => _dao.DeleteAsync(appointment);
}
