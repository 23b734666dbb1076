using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Catalog;
using StatBars;
using DevComponents.DotNetBar;
using CalleDor._5;
using CalleDor._5.Properties;
using ZedGraph;

namespace App.Dashboard2
{
	internal partial class DashboardPanel : LBUC
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void FitTextToWidth(PanelEx panel)
		{
			string text = panel.Text;
			float fontSize = 8f;
			Font font = new Font(panel.Font.FontFamily, fontSize, FontStyle.Bold);
			Graphics graphics = panel.CreateGraphics();
			bool fits = false;
			while (!fits)
			{
				if (graphics.MeasureString(text, font).Width <= (float)panel.Width)
				{
					fits = true;
					break;
				}
				fontSize -= 0.5f;
				font = new Font(panel.Font.FontFamily, fontSize, FontStyle.Bold);
			}
			panel.Font = font;
			panel.Text = text;
			panel.Style.Font = font;
			panel.Refresh();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnPanelClick(object sender, EventArgs args)
		{
			if ((sender as PanelEx).Tag == null)
			{
				return;
			}
			string value = (sender as PanelEx).Tag.ToString();
			if (!this.IsPreviewMode && (sender as PanelEx).Text.ToLower().Trim().EndsWith("room reviews"))
			{
				value = "ninestat";
			}
			CalleDor.Shell.Mainf.OpenLink(value);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void RenderGauge(int playerCount)
		{
			this.balanceChart.BackColor = Color.Green;
			GraphPane graphPane = this.balanceChart.GraphPane;
			graphPane.Title.IsVisible = false;
			graphPane.Title.FontSpec.Size = 80f;
			graphPane.Legend.IsVisible = false;
			this.balanceChart.BorderStyle = BorderStyle.None;
			graphPane.Chart.Border.IsVisible = false;
			graphPane.Border.IsVisible = false;
			graphPane.Border.Width = 0f;
			graphPane.Chart.Border.Width = 0f;
			graphPane.Fill.Type = FillType.Solid;
			graphPane.Chart.Fill.Type = FillType.Solid;
			graphPane.Fill.Color = Color.White;
			graphPane.Chart.Fill.Color = Color.White;
			graphPane.XAxis.IsVisible = false;
			graphPane.Y2Axis.IsVisible = false;
			graphPane.YAxis.IsVisible = false;
			graphPane.CurveList.Clear();
			double losingPercent = 0.0;
			if (playerCount >= 200000)
			{
				losingPercent = 100.0;
			}
			else if (playerCount >= 100000)
			{
				losingPercent = 80.0 + 20.0 * (double)(playerCount - 100000) / 100000.0;
			}
			else if (playerCount >= 50000)
			{
				losingPercent = 70.0 + 10.0 * (double)(playerCount - 50000) / 50000.0;
			}
			else
			{
				losingPercent = 70.0 * (double)playerCount / 50000.0;
			}
			losingPercent = ((losingPercent > 100.0) ? 100.0 : ((losingPercent < 0.0) ? 0.0 : losingPercent));
			this.percentLabel.Text = "(Some rooms only)\n\n" + Math.Round(losingPercent).ToString() + "% of players you play with lose money in the long run.";
			CalleDor._5.UCStep1New.Instance.ShowGradeLabel().Text = "% of players you play with lose money in the long run.";
			GasGaugeNeedle gasGaugeNeedle = new GasGaugeNeedle("", (double)((float)(100.0 - losingPercent)), Color.Black);
			gasGaugeNeedle.LabelDetail.Text = losingPercent.ToString();
			gasGaugeNeedle.LabelDetail.IsVisible = true;
			graphPane.CurveList.Add(gasGaugeNeedle);
			GasGaugeRegion greenRegion = new GasGaugeRegion("", 0.0, 33.0, Color.Green);
			GasGaugeRegion yellowRegion = new GasGaugeRegion("", 33.0, 66.0, Color.Yellow);
			GasGaugeRegion redRegion = new GasGaugeRegion("", 66.0, 100.0, Color.Red);
			graphPane.CurveList.Add(greenRegion);
			graphPane.CurveList.Add(yellowRegion);
			graphPane.CurveList.Add(redRegion);
			this.balanceChart.AxisChange();
			this.balanceChart.Refresh();
			this.balanceChart.Update();
			Bitmap image = graphPane.GetImage();
			image.MakeTransparent(image.GetPixel(1, 1));
			this.chartPlaceholder.Image = image;
			CalleDor._5.UCStep1New.Instance.GetGradeIcon().Image = image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ValidateAndProceed()
		{
			if (ForcedHands.Count > 0 || OptionalHands.Count > 0)
			{
				App.SupportRequest.SupportRequestForm.ShowForm(2);
			}
			else
			{
				string value = "";
				string text = "";
				value = StringTable.StringTable.GetString2(754984);
				text = StringTable.StringTable.GetString2(755038);
				MessageBox.Show(value, text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnProceedClick(object sender, EventArgs args)
		{
			this.ValidateAndProceed();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal Image BuildReportImage(bool includeAverages, bool includeEmail)
		{
			int rowCount = this.ForcedHands.Count + this.OptionalHands.Count;
			if (includeAverages) {
				rowCount += 3;
			}
			Image image = new Bitmap(850, Math.Max((rowCount + 2) * 23, 145) + 205);
			Graphics graphics = Graphics.FromImage(image);
			Font boldFont = new Font(Font, FontStyle.Bold);
			Font titleFont = new Font(Font.FontFamily, 16f, FontStyle.Bold);
			Font mailFont = new Font(Font.FontFamily, 13f, FontStyle.Regular);
			graphics.DrawImage(Resources.Step2_Back, 0, 0, image.Width,
				Resources.Step2_Back.Height);
			graphics.DrawString("Step 2: Read the following information first then click the register button...",
				titleFont, Brushes.White, 320f, 65f);
			if (includeEmail && CalleDor.Shell.Mainf.instance.GetRegisteredMail() != null) {
				graphics.DrawString(CalleDor.Shell.Mainf.instance.GetRegisteredMail(), mailFont, Brushes.White, 350f, 89f);
			}
			List<HandHistoryData> S = new List<HandHistoryData>();
			foreach (StatBar forcedHand in this.ForcedHands) {
				S.Add(forcedHand.Data);
			}
			foreach (StatBar optionalHand in this.OptionalHands) {
				S.Add(optionalHand.Data);
			}
			graphics.FillRectangle(Brushes.Black, 0, image.Height - 5, image.Width, image.Height - 5);
			int boxLeft = 545;
			int boxTop = 190;
			graphics.FillRectangle(Brushes.White, new Rectangle(boxLeft, boxTop, 250, 145));
			graphics.DrawRectangle(Pens.Black, new Rectangle(boxLeft, boxTop, 250, 145));
			graphics.FillRectangle(Brushes.Black, new Rectangle(boxLeft + 25, boxTop - 10, 200, 20));
			graphics.DrawRectangle(Pens.Black, new Rectangle(boxLeft + 25, boxTop - 10, 200, 20));
			graphics.DrawString("Poker player personality", boldFont, Brushes.White,
				new PointF((float)(boxLeft + 70), (float)(boxTop - 6)));
			graphics.DrawString("Efficiency:", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)),
				new PointF((float)(boxLeft + 20), (float)(boxTop + 35)));
			graphics.DrawString(StrongCountLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxLeft + 195), (float)(boxTop + 35)));
			graphics.DrawString("Risk Money:", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)),
				new PointF((float)(boxLeft + 20), (float)(boxTop + 60)));
			graphics.DrawString(WeakCountLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxLeft + 195), (float)(boxTop + 60)));
			graphics.DrawString("Signals:", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)),
				new PointF((float)(boxLeft + 20), (float)(boxTop + 85)));
			graphics.DrawString(TotalLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxLeft + 195), (float)(boxTop + 85)));
			graphics.DrawString("Int'l Play:", boldFont, new SolidBrush(Color.FromArgb(139, 0, 0)),
				new PointF((float)(boxLeft + 20), (float)(boxTop + 110)));
			graphics.DrawString(AverageLabel.Text, boldFont, Brushes.Black, new PointF((float)(boxLeft + 195), (float)(boxTop + 110)));
			int tableLeft = 60;
			int x = 60;
			int y = boxTop;
			int[] columnWidths = new int[] { 160, 50, 70, 50, 50 };
			int column = 0;
			string caption =
				"                               --------- All Opponents Combined ---------                              ";
			SizeF captionSize = graphics.MeasureString(caption, boldFont);
			graphics.FillRectangle(Brushes.Black, x - 5, y - 5, 430, 23);
			graphics.DrawRectangle(Pens.Black, x - 5, y - 5, 430, 23);
			graphics.DrawString(caption, boldFont, Brushes.White, (float)(x - 5) + 215f - captionSize.Width / 2f,
				(float)y);
			graphics.DrawLine(new Pen(Color.FromArgb(205, 32, 38)), x - 5, y + 17, x - 5 + 430, y + 17);
			y += 23;
			string[] headers = new string[] { "Player", "Stat", "Analysis", "Grade", "# of Players" };
			foreach (string header in headers) {
				string headerText = header.Trim();
				SizeF headerSize = graphics.MeasureString(headerText, boldFont);
				graphics.FillRectangle(Brushes.Black, (float)(x - 5), (float)(y - 5), (float)(columnWidths[column] + 10),
					headerSize.Height + 10f);
				graphics.DrawRectangle(Pens.Black, (float)(x - 5), (float)(y - 5), (float)(columnWidths[column] + 10),
					headerSize.Height + 10f);
				graphics.DrawString(headerText, boldFont, Brushes.White, (float)(x - 5 + (columnWidths[column] + 10) / 2) - headerSize.Width / 2f,
					(float)y);
				x += columnWidths[column++] + 10;
			}
			y += 23;
			if (includeAverages) {
				for (int row = 0; row < 3; row++) {
					x = tableLeft;
					string rowCaption;
					if (row != 1) {
						if (row != 0) {
							rowCaption =
								"      Average of $20 to $200, 6-max No-Limit BUT only hands that reached Showdown, that player WON (Won at Showdown %)     ";
						}
						else {
							rowCaption =
								"      Average of $20 to $200, 6-max No-Limit BUT only hands that player RAISED Preflop (Preflop Raise %)     ";
						}
					}
					else {
						rowCaption =
							"      Average of $20 to $200, 6-max No-Limit BUT only hands that reached Showdown, that player LOST (Lost at Showdown %)     ";
					}
					string captionText = rowCaption;
					SizeF cellSize = graphics.MeasureString(captionText, boldFont);
					Color rowColor = Color.WhiteSmoke;
					graphics.FillRectangle(new SolidBrush(rowColor), x - 5, y - 5, columnWidths[0] + 10, 23);
					graphics.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[0] + 10, 23);
					graphics.DrawString(captionText, boldFont, Brushes.Black,
						new PointF((float)x + ((float)(columnWidths[0] / 2) - cellSize.Width / 2f), (float)y));
					x += columnWidths[0] + 10;
					string rowValue;
					if (row != 1) {
						if (row != 0) {
							rowValue = ResultLabel.Text;
						}
						else {
							rowValue = scoreDetailLabel.Text;
						}
					}
					else {
						rowValue = ScoreLabel.Text;
					}
					string valueText = rowValue;
					cellSize = graphics.MeasureString(valueText, boldFont);
					graphics.FillRectangle(new SolidBrush(rowColor), x - 5, y - 5, columnWidths[1] + 10, 23);
					graphics.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[1] + 10, 23);
					graphics.DrawString(valueText, boldFont, Brushes.Black,
						new PointF((float)x + ((float)(columnWidths[1] / 2) - cellSize.Width / 2f), (float)y));
					x += columnWidths[1] + 10;
					graphics.FillRectangle(new SolidBrush(rowColor), x - 5, y - 5, columnWidths[2] + 10, 23);
					graphics.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[2] + 10, 23);
					x += columnWidths[2] + 10;
					graphics.FillRectangle(new SolidBrush(rowColor), x - 5, y - 5, columnWidths[3] + 10, 23);
					graphics.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[3] + 10, 23);
					x += columnWidths[3] + 10;
					graphics.FillRectangle(new SolidBrush(rowColor), x - 5, y - 5, columnWidths[4] + 10, 23);
					graphics.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[4] + 10, 23);
					y += 23;
				}
			}
			foreach (HandHistoryData statistics in S) {
				x = tableLeft;
				column = 0;
				for (int index = 0; index < headers.Length; index++) {
					string ratioText = statistics.IsSecondaryFilterActive
						? (statistics.CBetPercentRaw + "/" + statistics.CBetPercentFiltered)
						: (statistics.WtsdPercentRaw + "% (" + statistics.WtsdPercentFiltered);
					string cellValue;
					switch (index) {
						case 0:
							cellValue = statistics.FilterDescription;
							break;
						case 1:
							cellValue = Math.Round(statistics.MinimumEquity, 2).ToString();
							break;
						case 2:
							cellValue = ratioText;
							break;
						case 4:
							cellValue = statistics.EquityStep.ToString();
							break;
						default:
							cellValue = "";
							break;
					}
					string cellText = cellValue;
					SizeF cellTextSize = graphics.MeasureString(cellText, boldFont);
					Color cellColor = Color.White;
					graphics.FillRectangle(new SolidBrush(cellColor), x - 5, y - 5, columnWidths[column] + 10, 23);
					graphics.DrawRectangle(Pens.Black, x - 5, y - 5, columnWidths[column] + 10, 23);
					if (index != 3) {
						graphics.DrawString(cellText, boldFont, Brushes.Black,
							new PointF((float)x + ((float)(columnWidths[column] / 2) - cellTextSize.Width / 2f), (float)y));
					} else {
						Image dropImage = statistics.IsHandFilterEnabled
							? Resources.drop
							: Resources.smallDrop;
						int dropWidth = 13;
						int dropHeight = 13;
						if (statistics.IsHandFilterEnabled) {
							dropWidth = 16;
							dropHeight = 15;
						}
						graphics.DrawImage(dropImage,
							x + (columnWidths[column] / 2 - dropWidth / 2), y - 5 + 11 - dropHeight / 2, dropWidth, dropHeight);
					}
					x += columnWidths[column++] + 10;
				}
				y += 23;
			}
			return image;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnBackClick(object sender, EventArgs args)
		{
			this.ReloadStakes();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void OnLinkClicked(object sender, LinkLabelLinkClickedEventArgs args)
		{
			base.SendToBack();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void RefreshController()
		{
			Controller.LoadSettings();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
