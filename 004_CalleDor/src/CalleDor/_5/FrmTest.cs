/*
 * Test window that shows one UCStep8 control. When it loads, it turns on the design-mode filter
 * flag, calls the hand-result reset-and-download routine, selects a session by a string-table key,
 * sets the tester config path and loads the database configuration.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using CalleDor.Shell;
using CalleDor._5.Common.Utils;
using CalleDor._5.Common;
using CalleDor._5.Common.DBAccess;
using DevComponents.DotNetBar.Controls;
using NpgsqlTypes;
using LeakBuster.Services;
using Application = System.Windows.Application;
using CheckBox = System.Windows.Controls.CheckBox;
using Npgsql;
using Microsoft.Practices.Unity;
using LeakBuster.Services.Managed;
using HoldemManager.Infrastructure.Data.Poker.Excel;
using System.Collections.Concurrent;

namespace CalleDor._5
{
    public class FrmTest : Form
    {
        private IContainer components;
        private UCStep8 homeStep8;

        public FrmTest()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once, when the form first loads. The tester config path is assigned immediately
        /// before LoadDatabaseConfig, after the data reset and the session selection.
        /// </summary>
        private void FrmTest_Load(object sender, EventArgs e)
        {
            DesignSupport.DesignModeFilters.DesignModeEnabled = true;
            Categories.HandResult.clearAllDataAndDownloadFromLH();
            PlayerSession.SessionState.SelectSession(StringTable.StringTable.GetString2(670266));
            Mainf.HEMConfigPathForTester = "HEMAllSession";
            Mainf.LoadDatabaseConfig();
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
        /// The child control is 933 by 663 while the client area starts at 936 by 264. The form
        /// opens maximized, so the window grows past that first size, and AutoScaleMode.None keeps
        /// these pixel values as written.
        /// </summary>
        private void InitializeComponent()
        {
            homeStep8 = new UCStep8();
            this.SuspendLayout();
            homeStep8.BackColor = Color.Gray;
            homeStep8.Location = new Point(0, 0);
            homeStep8.Name = StringTable.StringTable.GetString2(670458);
            homeStep8.Size = new Size(933, 663);
            homeStep8.TabIndex = 0;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(936, 264);
            this.Controls.Add(homeStep8);
            this.Name = StringTable.StringTable.GetString2(670478);
            this.Text = StringTable.StringTable.GetString2(670496);
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(FrmTest_Load);
            this.ResumeLayout(false);
        }
    }
}
