/*
 * Builds a fixed-size window titled History that holds a single dashboard panel at its top-left
 * corner; the constructor runs this layout setup, and Dispose releases the components container
 * when present.
 */
namespace ViewerApp {
    using System.ComponentModel;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using System.Runtime.CompilerServices;

    internal class MainForm : Form {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MainForm() {
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e) {
            // Only on explicit disposal; components may stay null because the layout setup never
            // assigns it.
            if (e && this.components != null)
                this.components.Dispose();
            base.Dispose(e);
        }

        #region Windows Form Designer generated code
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.dashboardPanel = new App.Dashboard2.DashboardPanel();
            this.SuspendLayout();
            // 
            // dashboardPanel
            // 
            this.dashboardPanel.Location = new System.Drawing.Point(0, 0);
            this.dashboardPanel.Name = "dashboardPanel";
            this.dashboardPanel.Size = new System.Drawing.Size(933, 663);
            this.dashboardPanel.TabIndex = 0;
            // 
            // HistoryTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(938, 657);
            this.Controls.Add(this.dashboardPanel);
            this.Name = "HistoryTab";
            this.Text = "History";
            this.ResumeLayout(false);
        }

        private App.Dashboard2.DashboardPanel dashboardPanel;
        private System.ComponentModel.IContainer components;
        #endregion
    }
}
