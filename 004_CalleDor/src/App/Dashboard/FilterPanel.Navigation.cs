using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using LBUC = CalleDor._5.LBUC;

namespace App.Dashboard
{
    internal partial class FilterPanel : LBUC
    {
        private void OnInfoLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            filterGroup.Hide();
            this.SendToBack();
        }

        private void OnNavigateClicked(object sender, EventArgs e)
        {
            StartAnalysis();
        }

        internal Image RenderReportImage(bool registered)
        {
            bool firstInRow = true;

            List<List<StatBars.StatBar>> groups = GetQualifiedGroups();

            int nonEmptyGropus = 0;
            int maxRoup = 0;

            maxRoup = Math.Max(groups[0].Count, groups[1].Count);
            maxRoup += Math.Max(groups[2].Count, groups[3].Count);
            maxRoup += Math.Max(groups[4].Count, groups[5].Count);

            foreach (List<StatBars.StatBar> group in groups)
            {
                if (group.Count > 0)
                {
                    nonEmptyGropus++;
                }
            }

            int yy = 0;
            int groupsOnRow = 100;
            yy = (maxRoup + 2) * 23 + groupsOnRow + 200;

            if (nonEmptyGropus > 0)
            { yy -= groupsOnRow; yy += 50; }

            Image image = new Bitmap(1080, 400 + yy);
            Graphics graphics = Graphics.FromImage(image);
            Font boldFont = new Font(Font, FontStyle.Bold);
            Font hugeFont = new Font(Font.FontFamily, 16, FontStyle.Bold);
            Font bigFont = new Font(Font.FontFamily, 13, FontStyle.Regular);
            graphics.DrawImage(CalleDor._5.Properties.Resources.Step3_Back, 0, 0, CalleDor._5.Properties.Resources.Step3_Back.Width, CalleDor._5.Properties.Resources.Step3_Back.Height);


            String heroHero = "Hero/Hero Call";
            graphics.DrawString(heroHero, hugeFont, Brushes.White, (int)Math.Round(540 - graphics.MeasureString(heroHero, hugeFont).Width / 2), 65);
            if (registered)
            {
                heroHero = CalleDor.Shell.Mainf.instance.GetRegisteredMail();
                graphics.DrawString(heroHero, bigFont, Brushes.White, (int)Math.Round(540 - graphics.MeasureString(heroHero, bigFont).Width / 2), 89);
            }

            int left = 345;
            int top = 190;

            left = (int)Math.Round((128 + ((image.Width - 128) / 2d)) - 125d);
            left = 415;

            graphics.FillRectangle(Brushes.White, new Rectangle(left, top, 250, 145));
            graphics.DrawRectangle(Pens.Black, new Rectangle(left, top, 250, 145));
            graphics.FillRectangle(Brushes.Black, new Rectangle(left + 25, top - 10, 200, 20));
            graphics.DrawRectangle(Pens.Black, new Rectangle(left + 25, top - 10, 200, 20));

            graphics.DrawString("FULL REPORT", boldFont, Brushes.White, new PointF(left + 70, top - 6));
            graphics.DrawString("Nombre de votre club :", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(left + 20, top + 35));
            graphics.DrawString(educationLabel.Text, boldFont, Brushes.Black, new PointF(left + 195, top + 35));
            graphics.DrawString("Type de jeu :", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(left + 20, top + 60));
            graphics.DrawString(emailValueLabel.Text, boldFont, Brushes.Black, new PointF(left + 195, top + 60));
            graphics.DrawString("Format :", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(left + 20, top + 85));
            graphics.DrawString(statsValueLabel.Text, boldFont, Brushes.Black, new PointF(left + 195, top + 85));
            graphics.DrawString("Taille de joueurs :", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)), new PointF(left + 20, top + 110));
            graphics.DrawString(ageLabel.Text, boldFont, Brushes.Black, new PointF(left + 195, top + 110));


            var last = top + 180;
            graphics.DrawLine(Pens.White, 0, last, image.Width, last);

            int x = 60;
            int counter = 0;

            firstInRow = true;
            int lastInRow = last + 45;
            bool firstRow = true;

            foreach (List<StatBars.StatBar> group in groups)
            {
                if (group.Count == 0) continue;
                x = firstInRow ? 70 : 70 + 520;
                if (!firstRow && firstInRow) last += groupsOnRow;
                else last = lastInRow;

                firstRow = false;

                firstInRow = !firstInRow;
                lastInRow = last;

                String bigHeader = DefaultValues[counter++];

                graphics.FillRectangle(Brushes.Black, 0, image.Height - 7, image.Width, image.Height - 7);
                int xA = x;
                int[] lengths = new int[] { 160, 50, 70, 50, 50 };
                int fullLength = lengths[0] + lengths[1] + lengths[2] + lengths[3] + lengths[4] + 50;
                SizeF bigSize = graphics.MeasureString(bigHeader, boldFont);
                graphics.FillRectangle(Brushes.Black, xA - 5, last - 5, fullLength, bigSize.Height + 10);
                graphics.DrawRectangle(Pens.Black, xA - 5, last - 5, fullLength, bigSize.Height + 10);

                graphics.DrawLine(new Pen(Color.FromArgb(208, 31, 37)), xA - 5, (last - 5 + bigSize.Height + 10) - 2, xA - 5 + fullLength, (last - 5 + bigSize.Height + 10) - 2);

                graphics.DrawString(bigHeader, boldFont, Brushes.White, (xA - 5) + fullLength / 2 - bigSize.Width / 2, last);
                last += (int)(bigSize.Height + 10);

                xA = x;
                String[] header = new String[] { "Villain-Villain Nom", "VPIP", "Flop CBet", "LB++", "CCUR" };
                for (int c = 0; c < header.Length; c++)
                {
                    SizeF size = graphics.MeasureString(header[c], boldFont);
                    graphics.FillRectangle(Brushes.Black, xA - 5, last - 5, lengths[c] + 10, size.Height + 10);
                    graphics.DrawRectangle(Pens.Black, xA - 5, last - 5, lengths[c] + 10, size.Height + 10);

                    graphics.DrawString(header[c], boldFont, Brushes.White, xA - 5 + (lengths[c] + 10) / 2 - size.Width / 2, last);
                    xA = xA + lengths[c] + 10;
                }
                last += 23;

                foreach (StatBars.StatBar player in group)
                {
                    Catalog.HandHistoryData stats = player.Data;
                    xA = x;

                    String name = stats.IsSecondaryFilterActive ? stats.CBetPercentRaw + " (max " + stats.CBetPercentFiltered : stats.WtsdPercentRaw + " (face " + stats.WtsdPercentFiltered;

                    for (int c = 0; c < header.Length; c++)
                    {
                        string val;
                        switch (c)
                        {
                            case 0:
                                val = stats.FilterDescription.Substring(0, stats.FilterDescription.IndexOf("@"));
                                break;
                            case 1:
                                val = Math.Round(stats.MinimumEquity, 2).ToString();
                                break;
                            case 2:
                                val = name;
                                break;
                            case 4:
                                val = stats.EquityStep.ToString();
                                break;
                            default:
                                val = "";
                                break;
                        }

                        SizeF size = graphics.MeasureString(val, boldFont);

                        Color color = Color.White;

                        graphics.FillRectangle(new SolidBrush(color), xA - 5, last - 5, lengths[c] + 10, 23);
                        graphics.DrawRectangle(Pens.Black, xA - 5, last - 5, lengths[c] + 10, 23);

                        if (c != 3)
                            graphics.DrawString(val, boldFont, Brushes.Black, new PointF(xA + (lengths[c] / 2 - size.Width / 2), last));
                        else
                        {
                            Bitmap dropImage = stats.IsHandFilterEnabled ? CalleDor._5.Properties.Resources.drop : CalleDor._5.Properties.Resources.smallDrop;
                            int wi = 13;
                            int he = 13;
                            if (stats.IsHandFilterEnabled) { wi = 16; he = 15; }
                            graphics.DrawImage(dropImage, xA + ((lengths[c] / 2) - wi / 2), last - 5 + 11 - he / 2, wi, he);
                        }
                        xA = xA + lengths[c] + 10;

                    }
                    last += 23;
                }
                x = xA + 100;
            }

            return image;
        }

        internal static bool IsAlreadyRegistered(string e)
        {
            int matchIndex = 0;
            for (int i = 0; i < DefaultValues.Length; i++)
            {
                String loc = DefaultValues[i];
                if (e.ToLower().Contains(loc.ToLower()))
                {
                    matchIndex = i;
                    break;
                }
            }

            if (!PlayerSession.SessionState.Registered)
            {
                if (matchIndex <= 1)
                {
                    return ExcludedStakeNames.Contains(e.Substring(0, e.IndexOf("<")).Trim());
                }
                return false;
            }
            return true;
        }

        public void SetupResultGrid()
        {
            ReportHost = new RecordViewer.RecordsForm();
            ReportHost.HideReportButton();
            ReportHost.ConfigureGrids(false, App.Dashboard2.DashboardPanel.ScreenshotCapturer.ResultGridKind.Grid);
            ReportHost.Grid.Columns.Clear();
            ReportHost.Grid.Columns.Add("nickname", "Nickname");
            ReportHost.Grid.Columns.Add("pokerroom", "Pokerroom");
            ReportHost.Grid.Columns.Add("lastbluff", "Last Bluff");
            ReportHost.Grid.Columns.Add("name", "Name");
            ReportHost.Grid.Columns.Add("highcondition", "High condition");
            ReportHost.Grid.Columns.Add("lowcondition", "Low Condition");
            ReportHost.Grid.Columns.Add("chancepermillion", "Chance permillion");
            ReportHost.Grid.Columns.Add("minconditionmet", "Min Cond Met");
            ReportHost.Grid.Columns.Add("nconditionmet", "Cond Met");
            ReportHost.Grid.Columns.Add("hands", "Hands");
            ReportHost.Grid.Columns.Add("passivehands", "Passive Hands");
            ReportHost.Grid.Columns.Add("aggressorfoldhands", "Aggressor Fold Hands");
            ReportHost.Grid.Columns.Add("aggressorfoldsuccesshands", "Aggressor Fold Success Hands");
            ReportHost.Grid.Columns.Add("flopseen", "Flop Seen");
            ReportHost.Grid.Columns.Add("bluff", "Bluff");
            ReportHost.Grid.Columns["bluff"].DefaultCellStyle.Format = "P";
            ReportHost.Grid.Columns.Add("bluffbluff", "Bluff Bluff");
            ReportHost.Grid.Columns["bluffbluff"].DefaultCellStyle.Format = "P";
            ReportHost.Grid.Columns.Add("reverseofbluff", "Reverse of Bluff");
            ReportHost.Grid.Columns.Add("bluffpossibility", "Bluff Possibility");
            ReportHost.Grid.Columns.Add("villainpassvalue", "Passive value");
            ReportHost.Grid.Columns.Add("villainaggvalue", "Aggression value");

            ReportHost.Grid.AutoResizeColumns();
        }

        private void OnPeriodSelectionChanged(object sender, EventArgs e)
        {
            if (periodComboBox.Tag == null) return;

            List<List<StatBars.StatBar>> groupsCombobox = periodComboBox.Tag as List<List<StatBars.StatBar>>;
            int type = periodComboBox.Text.Equals("Auto Mix") ? 0 : (periodComboBox.Text.Equals("Auto 5+$") ? 1 : (periodComboBox.Text.Equals("Auto 50+$") ? 2 : (periodComboBox.Text.Equals("Auto 500+$") ? 3 : (periodComboBox.Text.Equals("Auto 5000+$") ? 4 : 5))));
            if (groupsCombobox.Count <= type) return;
            List<StatBars.StatBar> group = groupsCombobox[type];

            LayoutPreviews(group);
            if (group.Count > 0)
            {
                OnPreviewClick(group[0], null);
            }
            else ClearDisplay();
        }

        private List<List<StatBars.StatBar>> GetQualifiedGroups()
        {
            List<List<StatBars.StatBar>> result = new List<List<StatBars.StatBar>>();
            List<List<StatBars.StatBar>> groupsLocal = periodComboBox.Tag as List<List<StatBars.StatBar>>;
            foreach (List<StatBars.StatBar> group in groupsLocal)
            {
                result.Add(new List<StatBars.StatBar>());
                foreach (StatBars.StatBar player in group)
                {   
                    Catalog.HandHistoryData stats = player.Data;
                    if (!stats.IsHandFilterEnabled && !stats.IsActionFilterEnabled) break;

                    result[result.Count - 1].Add(player);
                }
            }
            return result;
        }

        internal void NavigateBack()
        {
            CurrentFilter.LoadSettings();
        }

        internal void ShowInfoPanel()
        {
            filterGroup.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
