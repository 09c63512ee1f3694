// Stand-in for the attendance machine's SDK (zkemkeeper), a device that can't be had here.
using Data.VO.HR.Attendance;

namespace Plugins.AttendanceMachine.Utilities;

/// <summary>Reads and clears the punch log of a connected machine.</summary>
public class DeviceManipulator
{
    /// <summary>The punches between fromDate and toDate (both included), one record each.</summary>
    public ICollection<AttendanceMachineVO> GetLogData(ZkemClient objZkeeper, int machineNumber, DateTime fromDate, DateTime toDate)
    {
        return objZkeeper.ReadGeneralLogData()
            .Where(p => p.Time >= fromDate && p.Time <= toDate)
            .Select(p => new AttendanceMachineVO
            {
                MachineNumber = machineNumber,
                IndRegID = p.IndRegID,
                DateTimeRecord = p.Time,
                dwInOutMode = p.InOutMode,
                dwWorkCode = p.WorkCode
            })
            .ToList();
    }

    /// <summary>Erases the machine's punch log; false when it is not connected.</summary>
    public bool ClearGLog(ZkemClient objZkeeper, int machineNumber) => objZkeeper.ClearGLog();
}
