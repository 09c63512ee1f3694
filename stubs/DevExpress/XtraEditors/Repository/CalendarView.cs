// Stand-in for DevExpress (not the vendor's code), written for this project: how a date editor shows its calendar.

namespace DevExpress.XtraEditors.Repository;

public enum CalendarView
{
    Default,
    Classic,
    ClassicNew,
    ClassicNoCalendar,
    Vista,
    TouchUI
}
