// Stand-in for the DevComponents DotNetBar suite: the settings of a DateTimeInput's drop-down calendar,
// kept and ignored (the DateTimePicker shows its own calendar).
using System;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class MonthCalendarItem
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle(), CommandsBackgroundStyle = new ElementStyle(), NavigationBackgroundStyle = new ElementStyle();
        public DateTime[] AnnuallyMarkedDates, MarkedDates, MonthlyMarkedDates;
        public DayOfWeek[] WeeklyMarkedDays;
        public DateTime DisplayMonth;
        public DayOfWeek FirstDayOfWeek;
        public bool ClearButtonVisible, TodayButtonVisible;
    }
}
