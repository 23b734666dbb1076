using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ZedGraph;


namespace App.Charts
{
	internal class SalesChartForm : Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public List<string[]> SortRows(List<string[]> allData)
		{
			for (int i = 0; i < allData.Count - 1; i++)
			{
				int num = i;
				for (int j = i + 1; j < allData.Count; j++)
				{
					if (string.CompareOrdinal(string.Concat(new string[]
					{
						allData[j][2],

						StringTable.StringTable.GetString2(700372),
						allData[j][3],

						StringTable.StringTable.GetString2(700380)
					}), string.Concat(new string[]
					{
						allData[num][2],

						StringTable.StringTable.GetString2(700386),
						allData[num][3],

						StringTable.StringTable.GetString2(700394)
					})) < 0)
					{
						num = j;
					}
				}
				string[] array = allData[i];
				allData[i] = allData[num];
				allData[num] = array;
			}
			return allData;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public SalesChartForm(List<string[]> allData, bool isFavorite, string filter)
		{
			LocaleSupport.LocaleOverride.ApplyInvariantLocale();
			this.InitializeComponent();

			string text;
			if (isFavorite)
			{
				if (filter.Equals(StringTable.StringTable.GetString2(700400)))
				{
					text = StringTable.StringTable.GetString2(700412);
				}
				else
				{
					text = StringTable.StringTable.GetString2(700464);
				}
			}
			else
			{
				text = StringTable.StringTable.GetString2(700524) + filter;
			}
			allData = this.SortRows(allData);
			GraphPane graphPane = this.zedGraph.GraphPane;
			graphPane.Title.Text = text;
			graphPane.Title.FontSpec.Size = 13f;
			graphPane.XAxis.Title.Text = StringTable.StringTable.GetString2(700558);
			graphPane.XAxis.Title.FontSpec.Size = 12f;
			graphPane.XAxis.Type = AxisType.Text;
			graphPane.Legend.Position = LegendPos.BottomFlushLeft;
			graphPane.YAxis.Title.Text = "";
			List<string> list = new List<string>();
			List<double> list2 = new List<double>();
			List<double> list3 = new List<double>();
			using (List<string[]>.Enumerator enumerator = allData.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					string[] array = enumerator.Current;
					string text2 = array[0];
					string text3 = array[1];
					string text4 = array[2];
					string text5 = array[3];
					list.Add(text4 + StringTable.StringTable.GetString2(700586) + text5 + StringTable.StringTable.GetString2(700594));
					list2.Add(double.Parse(text2));
					list3.Add(double.Parse(text3));
				}
			}
			graphPane.XAxis.MajorTic.IsBetweenLabels = false;
			graphPane.XAxis.Scale.FontSpec.Size = 10f;
			graphPane.YAxis.Scale.FontSpec.Size = 10f;
			graphPane.XAxis.Scale.TextLabels = list.ToArray();
			graphPane.AddCurve(StringTable.StringTable.GetString2(700600), null, list2.ToArray(), Color.Blue);
			graphPane.AddCurve(StringTable.StringTable.GetString2(700616), null, list3.ToArray(), Color.Red);
			graphPane.XAxis.Scale.MinGrace = 2000.0;
			this.zedGraph.AxisChange();
			LocaleSupport.LocaleOverride.RestoreOriginalLocale();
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

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(SalesChartForm));
			this.zedGraph = new ZedGraph.ZedGraphControl();
			base.SuspendLayout();
			this.zedGraph.Dock = DockStyle.Fill;
			this.zedGraph.Location = new Point(0, 0);
			this.zedGraph.Name = StringTable.StringTable.GetString2(700630);
			this.zedGraph.ScrollGrace = 0.0;
			this.zedGraph.ScrollMaxX = 0.0;
			this.zedGraph.ScrollMaxY = 0.0;
			this.zedGraph.ScrollMaxY2 = 0.0;
			this.zedGraph.ScrollMinX = 0.0;
			this.zedGraph.ScrollMinY = 0.0;
			this.zedGraph.ScrollMinY2 = 0.0;
			this.zedGraph.Size = new Size(978, 599);
			this.zedGraph.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.None;
			base.ClientSize = new Size(978, 599);
			base.Controls.Add(this.zedGraph);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.StringTable.GetString2(700640));
			base.Name = StringTable.StringTable.GetString2(700664);
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = StringTable.StringTable.GetString2(700700);
			base.ResumeLayout(false);
		}


		private List<string[]> rows;

		private IContainer components;

		private ZedGraphControl zedGraph;
	}
}
