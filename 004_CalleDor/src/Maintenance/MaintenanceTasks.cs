/*
 * Resets filter, navigation and option state across several analysis screens by calling one reset
 * method on each screen's shared instance in a fixed order. The static class also exposes public
 * flags, timestamps, counters, a status text and an array of license dialogs as global fields that
 * any code can set or read. The reset sequence touches none of them.
 */
namespace Maintenance
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    internal static class MaintenanceTasks
    {
        /// <summary>
        /// As static bools, these flags start as false until some caller sets them.
        /// </summary>
        public static bool EnableOption01;
        public static bool EnableOption02;
        public static bool EnableOption03;
        public static bool EnableOption04;
        public static bool EnableOption05;
        public static bool EnableOption06;
        public static bool EnableOption07;
        public static bool EnableOption08;
        public static bool EnableOption09;
        public static bool EnableOption10;
        public static bool EnableOption11;
        public static bool EnableOption12;
        public static bool EnableOption13;
        public static bool EnableOption14;
        public static bool EnableOption15;
        public static bool EnableOption16;
        public static bool EnableOption17;
        public static bool EnableOption18;
        public static bool EnableOption19;
        public static bool EnableOption20;
        public static DateTime LastRunTime;
        public static DateTime NextRunTime;
        public static DateTime LastCleanTime;
        public static DateTime StartTime;
        public static DateTime EndTime;
        public static DateTime ModifiedTime;
        public static int RetryCount;
        public static int MaxRetries;
        public static int ItemCount;
        public static string StatusMessage;
        public static LicenseDialogs.LicenseInfoDialog[] StepItems;

        /// <summary>
        /// NoInlining keeps this method as its own frame, so it shows under its own name in stack
        /// traces and profilers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RunAllSteps()
        {
            // The calls run in order with no error handling, so an exception from any screen,
            // including a null Instance or Current, skips every screen after it.
            CalleDor._5.UCHeader.Instance.ResetAnalysisOptions();
            App.Dashboard2.DashboardPanel.Instance.RefreshController();
            App.Dashboard.FilterPanel.Instance.NavigateBack();
            LeakAnalysis.Ui.LeakReportPanel.Instance.ResetFilter();
            HandAnalysis.HandAnalysisForm.Current.ResetFilterOptions();
            App.Combinations.CombinationForm.Instance.ApplyDateFilter();
            CalleDor._5.UCStep7.Instance.ResetFilters();
            CalleDor._5.UCStep8.Current.ClearFilterDialogState();
            PokerHandViews.HandHistoryView.Instance.ResetFilters();
        }
    }
}
