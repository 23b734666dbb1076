/*
 * Sets up the panel's shared static state once per type: a startup step runs first, then a list of
 * looked-up strings and three dialog or form objects are stored in static fields.
 */
namespace App.Dashboard2
{
    internal partial class DashboardPanel : CalleDor._5.LBUC
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DashboardPanel()
        {
            // Runs before every assignment below, so the lookups and constructions happen after
            // this preparation step.
            Bootstrap.StartupPlaceholder.Prepare();
            // Builds a list from eight string-table entries, fetched by numeric key.
            ExcludedHandNames = new System.Collections.Generic.List<string>(new string[] { StringTable.StringTable.GetString2(759070), StringTable.StringTable.GetString2(759084), StringTable.StringTable.GetString2(759096), StringTable.StringTable.GetString2(759128), StringTable.StringTable.GetString2(759142), StringTable.StringTable.GetString2(759178), StringTable.StringTable.GetString2(759214), StringTable.StringTable.GetString2(759250) });
            // Each object here is created once, so every panel uses the same instance.
            DefaultHelper = new App.Dialogs.ConfirmDialog();
            EnabledOptions = new LicenseDialogs.LicenseInfoDialog(true);
            Controller = new DateRangeDialog.DateRangeForm(true, true, true);
        }
    }
}
