/*
 * Fires due reminders of the Fire kind. It loads the active reminders, picks a branch for each one
 * by its entity name, and for each of the reminder's recurring windows it queries the matching
 * cheques, approved leases or documents. For every match it can send an SMS and always sends an
 * email. Each send is written to the service log file with a running count for that reminder.
 */
using Data;
using Data.DAO.Accounts;
using Data.DAO.Commons.Reminder;
using Data.DAO.HR.HRCommon;
using Data.DAO.RealEstate;
using Data.Emailing.Reminder;
using Data.VO.Accounts;
using Data.VO.Commons.Reminder;
using Data.VO.HR.HRCommon;
using Data.VO.RealEstate;
using System;
using System.Threading.Tasks;

namespace ReminderService
{
    public class ReminderTask
    {
        /// <summary>
        /// It returns "OK" however many reminders fail, so failures show only in the log file.
        /// </summary>
        public async Task<string> FireReminderAsync()
        {
            var reminderDAO = new ReminderDAO();
            Console.WriteLine("getting reminders");
            var reminders = await reminderDAO.getActieReminders(ReminderVO.TriggerKinds.Fire, true, false);
            Console.WriteLine($"reminders {reminders.Count}");
            Worker.WriteToFile($"FireReminder - Count : ({reminders.Count})");
            foreach (ReminderVO currentReminder in reminders)
            {
                // Each reminder has its own try, so a failure stops that reminder's remaining
                // items but not the reminders after it.
                try
                {
                    // This counter covers the whole reminder, across all of its recurring windows;
                    // it does not restart for each window.
                    int Count = 1;
                    // The entity name is matched against the VO class name, and a reminder whose
                    // name matches no case is skipped without any log entry.
                    switch (currentReminder.EntityName)
                    {
                        case nameof(VoucherVO):
                            var voucherChequeDAO = new VoucherChequeDAO();
                            // Each recurring entry defines its own window, so an item that falls
                            // in several windows is sent once for each of them.
                            foreach (ReminderRecurringVO reminderRecurring in currentReminder.ReminderRecurrings)
                            {

                                // The window runs from today minus DaysBefore to today plus
                                // DaysAfter, on dates only. For example, with DaysBefore 3 and
                                // DaysAfter 7 and a run on the 10th, the window is the 7th to the
                                // 17th.
                                var voucherCheques = await voucherChequeDAO.GetChequesForReminder(
                                DateTime.Now.AddDays(-reminderRecurring.DaysBefore).Date,
                                DateTime.Now.AddDays(reminderRecurring.DaysAfter).Date,
                                (VoucherVO.VoucherKinds?)Enum.Parse(typeof(VoucherVO.VoucherKinds), currentReminder.EntityKind),
                                null,
                                0,
                                0,
                                null,
                                "",
                                "",
                                null,
                                "",
                                currentReminder.ReoccurringKind
                              );
                                Console.WriteLine($"voucherCheques {voucherCheques.Count}");
                                foreach (VoucherChequeVO voucherCheque in voucherCheques)
                                {
                                    // The cheque and its local amount are attached to the voucher,
                                    // so the SMS and email built from the voucher carry this
                                    // cheque's data.
                                    voucherCheque.VoucherMain.Cheque = voucherCheque;
                                    voucherCheque.VoucherMain.LocalTotal = voucherCheque.LocalAmount;

                                    if (currentReminder.SMSReminder)
                                    {
                                        // The SMS uses the reminder's own trigger kind, while the
                                        // email below always uses Fire.
                                        await ReminderSMS.Instance.ReminderFire(currentReminder.TriggerKind, voucherCheque.VoucherMain);
                                    }
                                    await ReminderEmail.Instance.ReminderFireAsync(ReminderVO.TriggerKinds.Fire, voucherCheque.VoucherMain);
                                    Worker.WriteToFile($"Sent Email {Count++}: {currentReminder.EntityName} Voucher Code: ({voucherCheque.VoucherMain.Code}) {currentReminder.ReminderRecurrings.Count}");
                                }
                            }

                            break;
                        case nameof(LeaseVO):
                            var leaseDAO = new LeaseDAO();
                            foreach (ReminderRecurringVO reminderRecurring in currentReminder.ReminderRecurrings)
                            {
                                // Only leases with Approved status are returned for the window.
                                var leases = await leaseDAO.GetEndLeaseBy(
                           DateTime.Now.AddDays(-reminderRecurring.DaysBefore).Date,
                            DateTime.Now.AddDays(reminderRecurring.DaysAfter).Date, LeaseVO.Statuses.Approved,
                            currentReminder.ReoccurringKind
                            );
                                Console.WriteLine($"leases {leases.Count}");
                                foreach (LeaseVO currentLease in leases)
                                {

                                    if (currentReminder.SMSReminder)
                                    {
                                        await ReminderSMS.Instance.ReminderFire(currentReminder.TriggerKind, currentLease);
                                    }
                                    await ReminderEmail.Instance.ReminderFireAsync(ReminderVO.TriggerKinds.Fire, currentLease);
                                    Worker.WriteToFile($"Sent Email {Count++}: {currentReminder.EntityName} Lease Code: ({currentLease.Code}) {currentReminder.ReminderRecurrings.Count}");

                                }

                            }

                            break;
                        case nameof(DocumentVO):
                            var documentDAO = new DocumentDAO();
                            foreach (ReminderRecurringVO reminderRecurring in currentReminder.ReminderRecurrings)
                            {
                                var documents = await documentDAO.GetDocumentBy(
                          DateTime.Now.AddDays(-reminderRecurring.DaysBefore).Date,
                           DateTime.Now.AddDays(reminderRecurring.DaysAfter + 1).Date,
                           currentReminder.ReoccurringKind
                           );
                                Console.WriteLine($"documents {documents.Count}");
                                foreach (DocumentVO currentDocument in documents)
                                {
                                    if (currentReminder.SMSReminder)
                                    {
                                        await ReminderSMS.Instance.ReminderFire(currentReminder.TriggerKind, currentDocument);
                                    }
                                    await ReminderEmail.Instance.ReminderFireAsync(ReminderVO.TriggerKinds.Fire, currentDocument);
                                    Worker.WriteToFile($"Sent Email  {Count++} : {currentReminder.EntityName} Voucher Code: ({currentDocument.Code}) {currentReminder.ReminderRecurrings.Count}");
                                }
                            }

                            break;
                    }


                }

                catch (Exception ex)
                {
                    // Only the message and the inner exception's message are logged; the stack
                    // trace is not kept.
                    Worker.WriteToFile("Fire Reminder Exception : " + ex.Message);
                    Worker.WriteToFile("Fire Reminder InnerException : " + ex.InnerException?.Message);

                }
            }

            return "OK";
        }

    }


}
