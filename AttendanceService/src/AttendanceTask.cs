/*
 * Runs one attendance import pass: it reads punch records from the device for a window ending now,
 * turns them into employee timesheet rows and saves them, reporting progress to the console and
 * the daily service log. FireAttendanceTaskAsync drives the pass and calls GetLogData, which opens
 * the device connection and throws when the device cannot be reached. Callers therefore get an
 * exception, a no-logs message or the message returned by the save step.
 */
using Business.HR.Attendance;
using Data;
using Plugins.AttendanceMachine.Utilities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace AttendanceService
{
    public class AttendanceTask
    {
        public async Task<string> FireAttendanceTaskAsync(ServiceParameters serviceParameters)
        {
            // The machine id is looked up in the database by IP address and port, so the device
            // must already be stored there under that pair.
            Data.VO.HR.Attendance.AttendanceMachineVO attendanceMachineVO = new Data.VO.HR.Attendance.AttendanceMachineVO
            {
                Port = serviceParameters.MachinePort,
                IpAddress = serviceParameters.IPAddress,
                Id = await new AttendanceMachineBE().GetIdBy(serviceParameters.IPAddress, serviceParameters.MachinePort)
            };
            attendanceMachineVO.DeleteExistingData = serviceParameters.DeleteExistingData;


            // The window reaches back StartFromDays days from the current time; with StartFromDays
            // = 3 and a run at 10:00, records from 10:00 three days earlier up to now are
            // requested.
            DateTime fromDate = DateTime.Now.AddDays(-serviceParameters.StartFromDays);
            DateTime toDate = DateTime.Now;

            var logData = GetLogData(attendanceMachineVO, fromDate, toDate);
            // A failed connection throws inside GetLogData, so this branch is reached when the
            // connected device returns zero records, and nothing is written to the database.
            if (logData.Count == 0)
            {
                Console.WriteLine($"There is no connection OR No Logs...Logs = {logData.Count}");
                Worker.WriteToFile("Attendance machine is connected, but no log data was found. Log count: 0. Timestamp: " + DateTime.Now.ToString());
                return "There is no connection OR No Logs";
            }
            Worker.WriteToFile("Attendance machine has been successfully connected. Log data has been retrieved. Total logs: " + logData.Count.ToString() + ". Timestamp: " + DateTime.Now.ToString());

            Console.WriteLine($"Attendance machine is connected...Logs = {logData.Count}");
            IList<Data.VO.HR.Attendance.TimeSheetEmployeeVO> timeSheetEmployees = new List<Data.VO.HR.Attendance.TimeSheetEmployeeVO>();
            // The same list is handed to the timesheet generator and then to Persist, together
            // with the same date window used for the device read.
            await new AttendanceMachineBE().GenerateTimesheetFromMachine(timeSheetEmployees, logData, attendanceMachineVO, fromDate, toDate);
            Console.WriteLine($"Logs = {logData.Count} is ready for saving into database");
            string message = await new TimeSheetEmployeeBE().Persist(timeSheetEmployees);
            Console.WriteLine("Logs have been saved into database");
            Worker.WriteToFile(message);
            return message;
        }


        public ICollection<Data.VO.HR.Attendance.AttendanceMachineVO> GetLogData(Data.VO.HR.Attendance.AttendanceMachineVO attendanceMachie, DateTime fromDate, DateTime toDate)
        {
            ZkemClient sdk = new ZkemClient();
            // The port is converted to an integer here, so a non-numeric port throws before any
            // connection attempt.
            bool deviceConnected = sdk.Connect_Net(attendanceMachie.IpAddress, Convert.ToInt32(attendanceMachie.Port));

            ICollection<Data.VO.HR.Attendance.AttendanceMachineVO> logData = new List<Data.VO.HR.Attendance.AttendanceMachineVO>();
            if (deviceConnected)
            {
                Worker.WriteToFile("Retrieving data from the connected attendance machine. Please wait... Timestamp: " + DateTime.Now.ToString());
                logData = new DeviceManipulator().GetLogData(sdk, 1, fromDate, toDate);
            }
            else
            {
                throw new Exception("Unable to establish a connection with the attendance machine. Please check the device status and network connection. Timestamp: " + DateTime.Now.ToString());
            }
            return logData;
        }
    }
}
