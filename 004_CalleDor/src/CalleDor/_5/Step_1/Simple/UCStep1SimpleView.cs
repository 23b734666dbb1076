/*
 * Gathers leaks for a player and villain starting stake from several sources, keeps only those
 * with a negative adjusted value, and shows them grouped by bucket. LoadLeaks collects and sorts
 * the leaks, then BuildGroups replaces the panel's contents with one group control per bucket,
 * stacked top to bottom. Each group raises LayoutChanged, which restacks every group in
 * _leaksGroups. An empty-state label covers the panel when no leak has a bucket.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Advices;
using DevComponents.DotNetBar;
using FilterExport;
using HandAnalysis;
using CalleDor._5.Step_1.Simple;
using StatSaves;
using Trading.Offers;
using LeakTracking;
using Stake = HMClass.enumStake;

namespace CalleDor._5.Step_1.Simple
{
    public class UCStep1SimpleView : LBUC
    {
        #region fields

        /// <summary>
        /// Groups in stacking order, kept alongside DPanel's children so LeaksGroup_Done can
        /// reposition them.
        /// </summary>
        private List<UCStep1SimpleLeaksGroup> _leaksGroups;
        /// <summary>
        /// Vertical gap in pixels between stacked groups.
        /// </summary>
        private int _distanceBetweenPanels;

        private IContainer components;
        private PanelEx DPanel;
        private UCEmptyText lblEmpty;

        #endregion fields

        #region construction and finalization

        public UCStep1SimpleView()
        {
            InitializeComponent();
            _leaksGroups = new List<UCStep1SimpleLeaksGroup>();
            _distanceBetweenPanels = 10;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion construction and finalization

        #region methods

        /// <summary>
        /// Trims every leak's key in place, including leaks that are then dropped. Only negative
        /// adjusted values are kept, sorted ascending so the most negative comes first: values -3,
        /// 2, -7 give -7, -3.
        /// </summary>
        internal List<Leak> SortLeaks(List<Leak> allLeaks)
        {
            List<Leak> generalLeaksList = new List<Leak>();

            foreach (var leak in allLeaks)
            {
                leak.SetKey(leak.GetKey().Trim());
                if (leak.GetAdjustedValue() < 0)
                    generalLeaksList.Add(leak);
            }

            return generalLeaksList.OrderBy(si => si.GetAdjustedValue()).ToList();
        }

        private void ClearGroups()
        {
            // Removes from index 0 until the collection is empty and disposes each removed
            // control, since removing inside a foreach over Controls would fail.
            while (DPanel.Controls.Count > 0)
            {
                Control si = DPanel.Controls[0];
                DPanel.Controls.Remove(si);
                si.Dispose();
            }

            _leaksGroups = new List<UCStep1SimpleLeaksGroup>();
        }

        internal void BuildGroups(List<Leak> allLeaks)
        {
            ClearGroups();

            // The label turns visible when no leak has a bucket other than None; the old groups
            // are cleared either way.
            lblEmpty.Visible = !allLeaks.Any(l => l.GetBucket() != Leak.Bucket.None);

            Dictionary<Leak.Bucket, List<Leak>> leaksGroups =
                    new Dictionary<Leak.Bucket, List<Leak>>();
            foreach (Leak leak in allLeaks)
            {
                Leak.Bucket cat = leak.GetBucket();
                if (cat == Leak.Bucket.None)
                    continue;
                if (leaksGroups.ContainsKey(cat))
                    leaksGroups[cat].Add(leak);
                else
                    leaksGroups.Add(cat, new List<Leak> { leak });
            }

            // i is passed by ref to every ShowLeaks call, so any change made while filling one
            // group carries into the next.
            int i = 1;
            int position = 0;
            foreach (var group in leaksGroups.Keys)
            {
                UCStep1SimpleLeaksGroup leaksGroup = new UCStep1SimpleLeaksGroup();
                leaksGroup.LayoutChanged += LeaksGroup_Done;
                leaksGroup.ShowLeaks(ref i, group, leaksGroups[group]);
                leaksGroup.Width = DPanel.Width;
                leaksGroup.Location = new Point(10, position);
                // With group heights 100 and 50, groups are placed at y 0 and y 110.
                position += (leaksGroup.Height + _distanceBetweenPanels);
                DPanel.Controls.Add(leaksGroup);
                _leaksGroups.Add(leaksGroup);
            }

        }

        /// <summary>
        /// Restacks every group whenever one changes layout; the scroll offset is subtracted
        /// because child locations in a scrolled panel are relative to the visible area.
        /// </summary>
        private void LeaksGroup_Done(object sender, EventArgs e)
        {
            int position = 0;
            foreach (UCStep1SimpleLeaksGroup leaksGroup in _leaksGroups)
            {
                leaksGroup.Location = new Point(10, position - DPanel.VerticalScroll.Value);
                position += (leaksGroup.Height + _distanceBetweenPanels);
            }
        }

        internal void LoadLeaks(bool isHero, Stake villainStartingStake)
        {
            var allLeaks = new List<Leak>();
            int stakesMadeToPostflop = 0;

            allLeaks.AddRange(SaveSnapshot.BuildBetLines(true, isHero, villainStartingStake, out stakesMadeToPostflop));
            // The same out variable is overwritten by both calls and is not read afterwards.
            allLeaks.AddRange(SaveSnapshot.BuildBetLines(false, isHero, villainStartingStake, out stakesMadeToPostflop));
            allLeaks.AddRange(Step4Infos.LoadLeaks(isHero, villainStartingStake));
            allLeaks.AddRange(Step5Info.LoadStep5Infos(isHero, villainStartingStake));
            allLeaks.AddRange(AdviceRecord.LoadRecords(isHero, villainStartingStake));
            allLeaks.AddRange(Offer.BuildLeaks(isHero, villainStartingStake));
            allLeaks.AddRange(ReportExporter.LoadLeaks(isHero, villainStartingStake));

            // Filtering and sorting happen before AssignLeakOrder and BuildGroups, so both see
            // only negative leaks in ascending order.
            allLeaks = SortLeaks(allLeaks);
            Leak.AssignLeakOrder(allLeaks, isHero, villainStartingStake);
            BuildGroups(allLeaks);
        }

        #endregion methods

        #region designer

        private void InitializeComponent()
        {
            this.DPanel = new PanelEx();
            this.lblEmpty = new UCEmptyText();
            this.SuspendLayout();
            // 
            // DPanel
            // 
            this.DPanel.AutoScroll = true;
            this.DPanel.HorizontalScroll.Enabled = false;
            this.DPanel.HorizontalScroll.Visible = false;
            this.DPanel.CanvasColor = SystemColors.Control;
            this.DPanel.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
            this.DPanel.Dock = DockStyle.Fill;
            this.DPanel.Location = new Point(0, 0);
            this.DPanel.Name = StringTable.StringTable.GetString2(854150);
            this.DPanel.Size = new Size(1025, 556);
            this.DPanel.Style.Alignment = StringAlignment.Center;
            this.DPanel.Style.BackColor1.Color = SystemColors.Control;
            this.DPanel.Style.BackColor2.Color = SystemColors.Control;
            this.DPanel.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.DPanel.Style.Font = new Font(StringTable.StringTable.GetString2(854172), 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.DPanel.Style.ForeColor.Color = Color.DarkRed;
            this.DPanel.Style.GradientAngle = 90;
            this.DPanel.TabIndex = 0;
            // 
            // lblEmpty
            // 
            this.lblEmpty.BackColor = Color.Red;
            this.lblEmpty.Dock = DockStyle.Fill;
            this.lblEmpty.Location = new Point(0, 0);
            this.lblEmpty.Name = StringTable.StringTable.GetString2(854216);
            this.lblEmpty.Size = new Size(1025, 556);
            this.lblEmpty.TabIndex = 1;
            this.lblEmpty.Visible = false;
            // 
            // UCStep1SimpleView
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.lblEmpty);
            this.Controls.Add(this.DPanel);
            this.Name = StringTable.StringTable.GetString2(854244);
            this.Size = new Size(1025, 556);
            this.ResumeLayout(false);
        }

        #endregion designer
    }
}
