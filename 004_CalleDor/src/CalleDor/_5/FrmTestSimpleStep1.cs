/*
 * Test window holding one PagedResultsPanel, which is told to load its groups as soon as the
 * constructor has built the controls.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5
{
    public class FrmTestSimpleStep1 : Form
    {
        private IContainer components;
        private ResultsViewer.PagedResultsPanel simpleStep1;

        public FrmTestSimpleStep1()
        {
            InitializeComponent();

            // This call must come after InitializeComponent, because simpleStep1 is only created
            // there and would still be null before it.
            simpleStep1.LoadGroups(true, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            simpleStep1 = new ResultsViewer.PagedResultsPanel();
            this.SuspendLayout();
            simpleStep1.BackColor = SystemColors.Control;
            simpleStep1.Location = new Point(49, 208);
            simpleStep1.Name = StringTable.StringTable.GetString2(670514);
            simpleStep1.Size = new Size(914, 156);
            simpleStep1.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1014, 494);
            this.Controls.Add(simpleStep1);
            this.Name = StringTable.StringTable.GetString2(670546);
            this.Text = StringTable.StringTable.GetString2(670586);
            this.ResumeLayout(false);
        }
    }
}
