/*
 * Prepares this machine to use the attendance device SDK by copying its files into the 32-bit
 * system folder and registering zkemkeeper.dll with regsvr32, then probes a connection to a device
 * described by an AttendanceMachineVO. The instance methods open a ZkemClient connection and pass
 * it to a DeviceManipulator, which either reads logs in a date range or clears the device log.
 * Each call makes its own connection, and no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Data;

namespace AppServer.AttendanceMachine
{
    public class AttendanceMachineHelper
    {
        public static string Register_ConnectAttendanceMachine(Data.VO.HR.Attendance.AttendanceMachineVO attendanceMachine)
        {
            //Copy required files to SysWOW64
            string sourceMachineFolder = System.AppDomain.CurrentDomain.BaseDirectory + "AttendanceMachine" + "\\" + "SDK64";
            string targetWindows = "C:\\Windows\\SysWOW64";

            foreach (string file in Directory.GetFiles(sourceMachineFolder))
            {
                // Files already present in the target folder are skipped, so an existing copy is
                // never replaced, even though Copy is told to overwrite.
                if (!File.Exists(targetWindows + "\\" + Path.GetFileName(file)))
                {
                    File.Copy(file, Path.Combine(targetWindows, Path.GetFileName(file)), true);
                }
            }

            // ExecuteCommand blocks until regsvr32 exits, so registration in both folders finishes
            // before the connection test runs.
            ExecuteCommand(@"%windir%\syswow64\regsvr32.exe %windir%\syswow64\zkemkeeper.dll");

            ExecuteCommand(@"regsvr32 %windir%\System32\zkemkeeper.dll");


            Plugins.AttendanceMachine.ZKCommunication comm = new Plugins.AttendanceMachine.ZKCommunication();
            // The connection is only a probe: it is closed at once, and its result picks the
            // returned message.
            bool isConnected = comm.connectToClockDevice(attendanceMachine.IpAddress, attendanceMachine.Port);
            comm.Disconnect();

            if (isConnected)
            {
                return "Attendance Machine " + attendanceMachine.Name + " is connected";
            }
            else
            {
                return "Attendance Machine " + attendanceMachine.Name + " is NOT connected, please the settings";
            }
        }
        public static void ExecuteCommand(string Command)
        {
            System.Diagnostics.ProcessStartInfo ProcessInfo;
            System.Diagnostics.Process Process;

            // /C closes the shell once the command finishes, so the process is awaited below.
            ProcessInfo = new System.Diagnostics.ProcessStartInfo("cmd.exe", "/C " + Command);
            ProcessInfo.CreateNoWindow = true;
            ProcessInfo.UseShellExecute = true;

            Process = System.Diagnostics.Process.Start(ProcessInfo);
            // Waits for cmd.exe to exit but does not read its exit code, so a failed command is
            // not reported here.
            Process.WaitForExit();
        }

        public ICollection<Data.VO.HR.Attendance.AttendanceMachineVO> GetLogData(Data.VO.HR.Attendance.AttendanceMachineVO attendanceMachie, DateTime fromDate, DateTime toDate)
        {
            Plugins.AttendanceMachine.Utilities.ZkemClient objZkeeper = new Plugins.AttendanceMachine.Utilities.ZkemClient();
            // Convert.ToInt32 turns Port into a number first; text that is not a number throws
            // before any connection is tried.
            bool isValidIpA = objZkeeper.Connect_Net(attendanceMachie.IpAddress, Convert.ToInt32(attendanceMachie.Port));
            ICollection<Data.VO.HR.Attendance.AttendanceMachineVO> machineLogList = new List<Data.VO.HR.Attendance.AttendanceMachineVO>();
            if (isValidIpA)
            {
                machineLogList = (new Plugins.AttendanceMachine.Utilities.DeviceManipulator()).GetLogData(objZkeeper, 1, fromDate, toDate);
            }
            else
            {
                // An unreachable device raises an exception rather than returning the empty list.
                throw (new Exception("Attendance Machine Not Connected"));
            }

            return machineLogList;
        }
        public string ClearGLog(Data.VO.HR.Attendance.AttendanceMachineVO attendanceMachie)
        {
            Plugins.AttendanceMachine.Utilities.ZkemClient objZkeeper = new Plugins.AttendanceMachine.Utilities.ZkemClient();
            bool isValidIpA = objZkeeper.Connect_Net(attendanceMachie.IpAddress, Convert.ToInt32(attendanceMachie.Port));
            // Success or failure is reported as a message string, not as an exception as in
            // GetLogData.
            bool isClean = (new Plugins.AttendanceMachine.Utilities.DeviceManipulator()).ClearGLog(objZkeeper, 1);
            if (isClean)
            {
                return "Clear GLog has been done";
            }
            else
            {
                return "Clear GLog has NOT been done";
            }
        }
    }

}
