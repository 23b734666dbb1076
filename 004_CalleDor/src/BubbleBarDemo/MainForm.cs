/*
 * Builds a fixed demo window: a hidden bubble bar holding eight bubble buttons on one tab, eight
 * styled push buttons, some disabled, and five glass buttons. Everything is created and placed in
 * InitializeComponent, with texts, names and resource keys fetched through GetString2.
 */
using DevComponents.DotNetBar;
using Glass;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;

namespace BubbleBarDemo
{
	internal class MainForm : Form
	{
		/// <summary>
		/// Handed to the bubble bar tab's constructor and disposed along with the form.
		/// </summary>
		private IContainer components;

		private BubbleBar bubbleBar;

		private BubbleBarTab bubbleBarTab;

		private BubbleButton bubbleButton1;

		private BubbleButton bubbleButton2;

		private BubbleButton bubbleButton3;

		private BubbleButton bubbleButton4;

		private BubbleButton bubbleButton5;

		private BubbleButton bubbleButton6;

		private BubbleButton bubbleButton7;

		private BubbleButton bubbleButton8;

		private ButtonX buttonX1;

		private ButtonX buttonX2;

		private ButtonX buttonX3;

		private ButtonX buttonX4;

		private ButtonX buttonX5;

		private ButtonX buttonX6;

		private ButtonX buttonX7;

		private ButtonX buttonX8;

		private GlassButton glassButton1;

		private GlassButton glassButton2;

		private GlassButton glassButton3;

		private GlassButton glassButton4;

		private GlassButton glassButton5;

		public MainForm()
		{
			// Assigns every control field, so the form is unusable before this returns.
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			// The null check covers disposal before InitializeComponent has created the container.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MainForm));
			bubbleBar = new BubbleBar();
			bubbleBarTab = new BubbleBarTab(components);
			bubbleButton1 = new BubbleButton();
			bubbleButton2 = new BubbleButton();
			bubbleButton3 = new BubbleButton();
			bubbleButton4 = new BubbleButton();
			bubbleButton5 = new BubbleButton();
			bubbleButton6 = new BubbleButton();
			bubbleButton7 = new BubbleButton();
			bubbleButton8 = new BubbleButton();
			buttonX1 = new ButtonX();
			buttonX2 = new ButtonX();
			buttonX3 = new ButtonX();
			buttonX4 = new ButtonX();
			buttonX5 = new ButtonX();
			buttonX6 = new ButtonX();
			buttonX7 = new ButtonX();
			buttonX8 = new ButtonX();
			glassButton1 = new GlassButton();
			glassButton2 = new GlassButton();
			glassButton3 = new GlassButton();
			glassButton4 = new GlassButton();
			glassButton5 = new GlassButton();
			((ISupportInitialize)(bubbleBar)).BeginInit();
			SuspendLayout();
			bubbleBar.Alignment = eBubbleButtonAlignment.Top;
			bubbleBar.AntiAlias = true;
			bubbleBar.BackColor = Color.FromArgb(100, 255, 255, 255);
			bubbleBar.BackgroundStyle.BackColor = Color.FromArgb(100, 255, 255, 255);
			bubbleBar.BackgroundStyle.BackColor2 = Color.FromArgb(100, 255, 255, 255);
			bubbleBar.BackgroundStyle.BackColorGradientType = eGradientType.Radial;
			bubbleBar.ButtonBackAreaStyle.BackColor = Color.FromArgb(100, 255, 255, 255);
			bubbleBar.ButtonBackAreaStyle.BackColor2 = Color.FromArgb(100, 255, 255, 255);
			bubbleBar.ButtonBackAreaStyle.BorderBottomWidth = 1;
			bubbleBar.ButtonBackAreaStyle.BorderLeftWidth = 1;
			bubbleBar.ButtonBackAreaStyle.BorderRightWidth = 1;
			bubbleBar.ButtonBackAreaStyle.BorderTopWidth = 1;
			bubbleBar.ButtonBackAreaStyle.PaddingBottom = 3;
			bubbleBar.ButtonBackAreaStyle.PaddingLeft = 3;
			bubbleBar.ButtonBackAreaStyle.PaddingRight = 3;
			bubbleBar.ButtonBackAreaStyle.PaddingTop = 3;
            bubbleBar.ImageSizeNormal = new Size(24, 24);
            bubbleBar.LicenseKey = StringTable.StringTable.GetString2(750638);
			bubbleBar.Location = new Point(12, 12);
			bubbleBar.MouseOverTabColors.BorderColor = SystemColors.Highlight;
			bubbleBar.Name = StringTable.StringTable.GetString2(750714);
			bubbleBar.SelectedTab = bubbleBarTab;
			bubbleBar.SelectedTabColors.BorderColor = Color.Black;
			bubbleBar.Size = new Size(363, 32);
			bubbleBar.TabIndex = 18;
			bubbleBar.Tabs.Add(bubbleBarTab);
			bubbleBar.Text = StringTable.StringTable.GetString2(750738);
            bubbleBar.TooltipFont = new Font(StringTable.StringTable.GetString2(750762), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			bubbleBar.TooltipTextColor = Color.Red;
			bubbleBar.Visible = false;
			bubbleBarTab.BackColor = Color.FromArgb(221, 230, 247);
			bubbleBarTab.BackColor2 = Color.FromArgb(138, 168, 228);
			bubbleBarTab.Buttons.AddRange(new BubbleButton[]
			{
				bubbleButton1,
				bubbleButton2,
				bubbleButton3,
				bubbleButton4,
				bubbleButton5,
				bubbleButton6,
				bubbleButton7,
				bubbleButton8
			});
			bubbleBarTab.DarkBorderColor = Color.FromArgb(190, 105, 105, 105);
			bubbleBarTab.LightBorderColor = Color.FromArgb(128, 255, 255, 255);
			bubbleBarTab.Name = StringTable.StringTable.GetString2(750778);
            bubbleBarTab.PredefinedColor = eTabItemColor.Blue;
            bubbleBarTab.Text = StringTable.StringTable.GetString2(750808);
			bubbleBarTab.TextColor = Color.Black;
			bubbleButton1.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(750838));
			bubbleButton1.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(750876));
			bubbleButton1.Name = StringTable.StringTable.GetString2(750924);
			bubbleButton1.Tag = StringTable.StringTable.GetString2(750950);
			bubbleButton1.TagString = StringTable.StringTable.GetString2(750956);
			bubbleButton1.TooltipText = StringTable.StringTable.GetString2(750962);
			bubbleButton2.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(750994));
			bubbleButton2.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751032));
			bubbleButton2.Name = StringTable.StringTable.GetString2(751080);
			bubbleButton2.Tag = StringTable.StringTable.GetString2(751106);
			bubbleButton2.TagString = StringTable.StringTable.GetString2(751112);
			bubbleButton2.TooltipText = StringTable.StringTable.GetString2(751118);
			bubbleButton3.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751162));
			bubbleButton3.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751200));
			bubbleButton3.Name = StringTable.StringTable.GetString2(751248);
			bubbleButton3.Tag = StringTable.StringTable.GetString2(751274);
			bubbleButton3.TagString = StringTable.StringTable.GetString2(751280);
			bubbleButton3.TooltipText = StringTable.StringTable.GetString2(751286);
			bubbleButton4.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751326));
			bubbleButton4.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751364));
			bubbleButton4.Name = StringTable.StringTable.GetString2(751412);
			bubbleButton4.Tag = StringTable.StringTable.GetString2(751438);
			bubbleButton4.TagString = StringTable.StringTable.GetString2(751444);
			bubbleButton4.TooltipText = StringTable.StringTable.GetString2(751450);
			bubbleButton5.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751498));
			bubbleButton5.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751536));
			bubbleButton5.Name = StringTable.StringTable.GetString2(751584);
			bubbleButton5.Tag = StringTable.StringTable.GetString2(751610);
			bubbleButton5.TagString = StringTable.StringTable.GetString2(751616);
			bubbleButton5.TooltipText = StringTable.StringTable.GetString2(751622);
			bubbleButton6.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751654));
			bubbleButton6.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751692));
			bubbleButton6.Name = StringTable.StringTable.GetString2(751740);
			bubbleButton6.Tag = StringTable.StringTable.GetString2(751766);
			bubbleButton6.TagString = StringTable.StringTable.GetString2(751772);
			bubbleButton6.TooltipText = StringTable.StringTable.GetString2(751778);
			bubbleButton7.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751814));
			bubbleButton7.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751852));
			bubbleButton7.Name = StringTable.StringTable.GetString2(751900);
			bubbleButton7.Tag = StringTable.StringTable.GetString2(751926);
			bubbleButton7.TagString = StringTable.StringTable.GetString2(751932);
			bubbleButton7.TooltipText = StringTable.StringTable.GetString2(751938);
			bubbleButton8.Image = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(751984));
			bubbleButton8.ImageLarge = (Image)componentResourceManager.GetObject(StringTable.StringTable.GetString2(752026));
			bubbleButton8.Name = StringTable.StringTable.GetString2(752078);
			bubbleButton8.TooltipText = StringTable.StringTable.GetString2(752108);
			buttonX1.AccessibleRole = AccessibleRole.PushButton;
            buttonX1.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX1.Enabled = false;
			buttonX1.Location = new Point(581, 164);
			buttonX1.Name = StringTable.StringTable.GetString2(752132);
			buttonX1.Size = new Size(90, 45);
			buttonX1.TabIndex = 32;
			buttonX1.Tag = StringTable.StringTable.GetString2(752152);
			buttonX1.Text = StringTable.StringTable.GetString2(752158);
			buttonX2.AccessibleRole = AccessibleRole.PushButton;
            buttonX2.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX2.Location = new Point(674, 164);
			buttonX2.Name = StringTable.StringTable.GetString2(752226);
			buttonX2.Size = new Size(90, 45);
			buttonX2.TabIndex = 33;
			buttonX2.Tag = StringTable.StringTable.GetString2(752250);
			buttonX2.Text = StringTable.StringTable.GetString2(752256);
			buttonX3.AccessibleRole = AccessibleRole.PushButton;
            buttonX3.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX3.Enabled = false;
			buttonX3.Location = new Point(488, 164);
			buttonX3.Name = StringTable.StringTable.GetString2(752280);
			buttonX3.Size = new Size(90, 45);
			buttonX3.TabIndex = 31;
			buttonX3.Tag = StringTable.StringTable.GetString2(752300);
			buttonX3.Text = StringTable.StringTable.GetString2(752306);
			buttonX4.AccessibleRole = AccessibleRole.PushButton;
            buttonX4.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX4.Enabled = false;
			buttonX4.Location = new Point(395, 164);
			buttonX4.Name = StringTable.StringTable.GetString2(752364);
			buttonX4.Size = new Size(90, 45);
			buttonX4.TabIndex = 30;
			buttonX4.Tag = StringTable.StringTable.GetString2(752384);
			buttonX4.Text = StringTable.StringTable.GetString2(752390);
			buttonX5.AccessibleRole = AccessibleRole.PushButton;
			buttonX5.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX5.Enabled = false;
			buttonX5.Location = new Point(302, 164);
			buttonX5.Name = StringTable.StringTable.GetString2(752456);
			buttonX5.Size = new Size(90, 45);
			buttonX5.TabIndex = 29;
			buttonX5.Tag = StringTable.StringTable.GetString2(752476);
			buttonX5.Text = StringTable.StringTable.GetString2(752482);
			buttonX6.AccessibleRole = AccessibleRole.PushButton;
            buttonX6.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX6.Location = new Point(209, 164);
			buttonX6.Name = StringTable.StringTable.GetString2(752552);
			buttonX6.Size = new Size(90, 45);
			buttonX6.TabIndex = 28;
			buttonX6.Tag = StringTable.StringTable.GetString2(752572);
			buttonX6.Text = StringTable.StringTable.GetString2(752578);
			buttonX7.AccessibleRole = AccessibleRole.PushButton;
            buttonX7.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX7.Location = new Point(116, 164);
			buttonX7.Name = StringTable.StringTable.GetString2(752640);
			buttonX7.Size = new Size(90, 45);
			buttonX7.TabIndex = 27;
			buttonX7.Tag = StringTable.StringTable.GetString2(752660);
			buttonX7.Text = StringTable.StringTable.GetString2(752666);
			buttonX8.AccessibleRole = AccessibleRole.PushButton;
            buttonX8.ColorTable = eButtonColor.OrangeWithBackground;
			buttonX8.Location = new Point(23, 164);
			buttonX8.Name = StringTable.StringTable.GetString2(752732);
			buttonX8.Size = new Size(90, 45);
			buttonX8.TabIndex = 26;
			buttonX8.Tag = StringTable.StringTable.GetString2(752752);
			buttonX8.Text = StringTable.StringTable.GetString2(752758);
			glassButton1.BackColor = Color.FromArgb(242, 244, 244);
			glassButton1.FadeOnFocus = true;
			glassButton1.Font = new Font(StringTable.StringTable.GetString2(752806), 8f);
			glassButton1.ForeColor = Color.Black;
            glassButton1.GlowColor = Color.FromArgb(255, 248, 10);
			glassButton1.Location = new Point(23, 91);
			glassButton1.Name = StringTable.StringTable.GetString2(752822);
			glassButton1.OuterBorderColor = Color.DarkGray;
			glassButton1.ShineColor = Color.FromArgb(210, 210, 210);
			glassButton1.Size = new Size(98, 45);
			glassButton1.TabIndex = 34;
			glassButton1.Text = StringTable.StringTable.GetString2(752850);
			glassButton2.BackColor = Color.FromArgb(242, 244, 244);
			glassButton2.FadeOnFocus = true;
			glassButton2.Font = new Font(StringTable.StringTable.GetString2(752886), 8f);
			glassButton2.ForeColor = Color.Black;
            glassButton2.GlowColor = Color.FromArgb(255, 248, 10);
			glassButton2.Location = new Point(121, 91);
			glassButton2.Name = StringTable.StringTable.GetString2(752902);
			glassButton2.OuterBorderColor = Color.DarkGray;
			glassButton2.ShineColor = Color.FromArgb(210, 210, 210);
			glassButton2.Size = new Size(98, 45);
			glassButton2.TabIndex = 35;
			glassButton2.Text = StringTable.StringTable.GetString2(752930);
			glassButton3.BackColor = Color.FromArgb(242, 244, 244);
			glassButton3.FadeOnFocus = true;
			glassButton3.Font = new Font(StringTable.StringTable.GetString2(753000), 8f);
			glassButton3.ForeColor = Color.Black;
            glassButton3.GlowColor = Color.FromArgb(255, 248, 10);
			glassButton3.Location = new Point(219, 91);
			glassButton3.Name = StringTable.StringTable.GetString2(753016);
			glassButton3.OuterBorderColor = Color.DarkGray;
			glassButton3.ShineColor = Color.FromArgb(210, 210, 210);
			glassButton3.Size = new Size(98, 45);
			glassButton3.TabIndex = 36;
			glassButton3.Text = StringTable.StringTable.GetString2(753044);
			glassButton4.BackColor = Color.FromArgb(242, 244, 244);
			glassButton4.FadeOnFocus = true;
			glassButton4.Font = new Font(StringTable.StringTable.GetString2(753112), 8f);
			glassButton4.ForeColor = Color.Black;
            glassButton4.GlowColor = Color.FromArgb(255, 248, 10);
			glassButton4.Location = new Point(317, 91);
			glassButton4.Name = StringTable.StringTable.GetString2(753128);
			glassButton4.OuterBorderColor = Color.DarkGray;
			glassButton4.ShineColor = Color.FromArgb(210, 210, 210);
			glassButton4.Size = new Size(98, 45);
			glassButton4.TabIndex = 37;
			glassButton4.Text = StringTable.StringTable.GetString2(753156);
			glassButton5.BackColor = Color.FromArgb(242, 244, 244);
			glassButton5.FadeOnFocus = true;
			glassButton5.Font = new Font(StringTable.StringTable.GetString2(753224), 8f);
			glassButton5.ForeColor = Color.Black;
            glassButton5.GlowColor = Color.FromArgb(255, 248, 10);
			glassButton5.Location = new Point(421, 91);
			glassButton5.Name = StringTable.StringTable.GetString2(753240);
			glassButton5.OuterBorderColor = Color.DarkGray;
			glassButton5.ShineColor = Color.FromArgb(210, 210, 210);
			glassButton5.Size = new Size(98, 45);
			glassButton5.TabIndex = 38;
			glassButton5.Text = StringTable.StringTable.GetString2(753268);
            AutoScaleDimensions = new SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new Size(821, 264);
			Controls.Add(glassButton5);
			Controls.Add(glassButton4);
			Controls.Add(glassButton3);
			Controls.Add(glassButton2);
			Controls.Add(glassButton1);
			Controls.Add(buttonX1);
			Controls.Add(buttonX2);
			Controls.Add(buttonX3);
			Controls.Add(buttonX4);
			Controls.Add(buttonX5);
			Controls.Add(buttonX6);
			Controls.Add(buttonX7);
			Controls.Add(buttonX8);
			Controls.Add(bubbleBar);
            Name = StringTable.StringTable.GetString2(753334);
            Text = StringTable.StringTable.GetString2(753346);
			((ISupportInitialize)(bubbleBar)).EndInit();
			ResumeLayout(false);
		}
	}
}
