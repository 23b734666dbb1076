/*
 * Test window that docks an EmbeddedProcessForm over its whole client area. It calls StartAndEmbed
 * with a fixed directory and HTML file once when the form loads, and again on every button click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CalleDor._5
{
    public class FrmVideoTest : Form
    {
        private IContainer components;
        private EmbeddedProcessHost.EmbeddedProcessForm CurrentHtmlReport;
        private Button button1;

        public FrmVideoTest()
        {
            // The design-mode flag is set before InitializeComponent, so it is already on while
            // the child controls are constructed.
            DesignSupport.DesignModeFilters.DesignModeEnabled = true;
            InitializeComponent();
        }

        private void FrmVideoTest_Load(object sender, EventArgs e)
        {
            string dirName = @"C:\Users\user\Documents\Leak_Buster_Training\Index\samplecoach_100K\sample_player";
            string fileName = @"F4Only_DB_medium_100.htm";
            CurrentHtmlReport.StartAndEmbed(dirName, fileName, false);
        }

        /// <summary>
        /// Sends the same StartAndEmbed request as the load handler, with the same directory, file
        /// and false argument.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string dirName = @"C:\Users\user\Documents\Leak_Buster_Training\Index\samplecoach_100K\sample_player";
            string fileName = @"F4Only_DB_medium_100.htm";
            CurrentHtmlReport.StartAndEmbed(dirName, fileName, false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// button1 is added to Controls before the docked report, so it sits at the front of the
        /// z-order and stays visible over the report that fills the form.
        /// </summary>
        private void InitializeComponent()
        {
            CurrentHtmlReport = new EmbeddedProcessHost.EmbeddedProcessForm();
            button1 = new Button();
            this.SuspendLayout();
            CurrentHtmlReport.Dock = DockStyle.Fill;
            CurrentHtmlReport.Location = new Point(0, 0);
            CurrentHtmlReport.Name = StringTable.StringTable.GetString2(671018);
            CurrentHtmlReport.Size = new Size(697, 449);
            CurrentHtmlReport.TabIndex = 0;
            button1.Location = new Point(0, 12);
            button1.Name = StringTable.StringTable.GetString2(671048);
            button1.Size = new Size(75, 23);
            button1.TabIndex = 1;
            button1.Text = StringTable.StringTable.GetString2(671066);
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(697, 449);
            this.Controls.Add(button1);
            this.Controls.Add(CurrentHtmlReport);
            this.Name = StringTable.StringTable.GetString2(671084);
            this.Text = StringTable.StringTable.GetString2(671112);
            this.Load += new EventHandler(FrmVideoTest_Load);
            this.ResumeLayout(false);
        }
    }
}
