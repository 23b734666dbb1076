using System.Collections.Generic;
using System.Web;
using Npgsql;
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using System.ServiceModel;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace App.Dashboard
{
    internal partial class FilterPanel : CalleDor._5.LBUC
    {
        static internal App.Dialogs.ConfirmDialog ApplicationOptions = new App.Dialogs.ConfirmDialog();
        static internal LicenseDialogs.LicenseInfoDialog LicenseInfo = new LicenseDialogs.LicenseInfoDialog(true);        
        static internal DateRangeDialog.DateRangeForm CurrentFilter = new DateRangeDialog.DateRangeForm(true, true, true);

        static internal List<string> ExcludedStakeNames = new List<string>(new string[] { StringTable.StringTable.GetString2(686834), StringTable.StringTable.GetString2(686848), StringTable.StringTable.GetString2(686860), StringTable.StringTable.GetString2(686884), StringTable.StringTable.GetString2(686908) });
        static internal string[] DefaultValues = {
            StringTable.StringTable.GetString2(686922), StringTable.StringTable.GetString2(686948), StringTable.StringTable.GetString2(686970), StringTable.StringTable.GetString2(686984), StringTable.StringTable.GetString2(687000), StringTable.StringTable.GetString2(687016)
        };        
    }
}
