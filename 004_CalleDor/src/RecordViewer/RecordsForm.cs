// The history window of steps 2 and 3: one grid, a row per analysis run, newest first,
// shown as a dialog; Mainf fills it from the results file and closes it with the plug-in.
using System.Windows.Forms;

namespace RecordViewer
{
    internal class RecordsForm : Form
    {
        internal DataGridView Grid = new DataGridView();
        private Button reportButton = new Button();

        internal RecordsForm()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.ReadOnly = true;
            Grid.AllowUserToAddRows = false;
            reportButton.Dock = DockStyle.Bottom;
            reportButton.DialogResult = DialogResult.OK;
            Controls.Add(Grid);
            Controls.Add(reportButton);
            AcceptButton = reportButton;
            Width = 800;
            Height = 400;
        }

        // Called after a new run's row went in at the top.
        internal void BAItMHYrse()
        {
            Grid.AutoResizeColumns();
        }

        internal void HideReportButton()
        {
            reportButton.Hide();
        }

        internal void ConfigureGrids(bool showRowHeaders, App.Dashboard2.DashboardPanel.ScreenshotCapturer.ResultGridKind shown)
        {
            Grid.RowHeadersVisible = showRowHeaders;
            Grid.Visible = shown == App.Dashboard2.DashboardPanel.ScreenshotCapturer.ResultGridKind.Grid;
        }

        internal void Shutdown()
        {
            Dispose();
        }
    }
}
