/*
 * Builds a notice window with a rounded, gradient group panel holding three word-wrapped labels,
 * whose text is read from the form's resources. The panel also holds Yes and OK buttons, which
 * close a modally shown dialog with the matching DialogResult.
 */
namespace NoticeDialogs;

using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Glass;

internal class NoticeDialog : Form
{
	private IContainer components;

	private GroupPanel groupPanel;

	private GlassButton rightButton;

	private GlassButton imageButton;

	private GlassButton leftButton;

	private LabelX topLabel;

	private LabelX bottomLabel;

	private LabelX middleLabel;

	private GlassButton okButton;

	private GlassButton yesButton;

	[MethodImpl(MethodImplOptions.NoInlining)]
	public NoticeDialog()
	{
		InitializeComponent();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	protected override void Dispose(bool disposing)
	{
		if (disposing && components != null)
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void InitializeComponent()
	{
		ComponentResourceManager resources = new ComponentResourceManager(typeof(NoticeDialog));
		groupPanel = new GroupPanel();
		yesButton = new GlassButton();
		okButton = new GlassButton();
		bottomLabel = new LabelX();
		middleLabel = new LabelX();
		topLabel = new LabelX();
		rightButton = new GlassButton();
		imageButton = new GlassButton();
		leftButton = new GlassButton();
		groupPanel.SuspendLayout();
		this.SuspendLayout();
		groupPanel.Anchor = AnchorStyles.None;
		groupPanel.Controls.Add(yesButton);
		groupPanel.Controls.Add(okButton);
		groupPanel.Controls.Add(bottomLabel);
		groupPanel.Controls.Add(middleLabel);
		groupPanel.Controls.Add(topLabel);
		groupPanel.Controls.Add(rightButton);
		groupPanel.Controls.Add(imageButton);
		groupPanel.Controls.Add(leftButton);
		groupPanel.Location = new Point(0, 3);
		groupPanel.Name = StringTable.StringTable.GetString2(538226);
		groupPanel.Size = new Size(582, 263);
		groupPanel.Style.BackColor = Color.FromArgb(238, 241, 246);
		groupPanel.Style.BackColor2 = Color.FromArgb(213, 220, 231);
		groupPanel.Style.BackColorGradientAngle = 90;
		groupPanel.Style.BackColorGradientType = (eGradientType)1;
		groupPanel.Style.BorderBottom = eStyleBorderType.Solid;
		groupPanel.Style.BorderBottomWidth = 1;
		groupPanel.Style.BorderColor = Color.Gray;
		groupPanel.Style.BorderLeft = eStyleBorderType.Solid;
		groupPanel.Style.BorderLeftWidth = 1;
		groupPanel.Style.BorderRight = eStyleBorderType.Solid;
		groupPanel.Style.BorderRightWidth = 1;
		groupPanel.Style.BorderTop = eStyleBorderType.Solid;
		groupPanel.Style.BorderTopWidth = 1;
		groupPanel.Style.Class = "";
		groupPanel.Style.CornerDiameter = 4;
		groupPanel.Style.CornerType = eCornerType.Rounded;
		groupPanel.Style.TextAlignment = eStyleTextAlignment.Center;
		groupPanel.Style.TextColorSchemePart = (eColorSchemePart)54;
		groupPanel.Style.TextLineAlignment = eStyleTextAlignment.Near;
		groupPanel.StyleMouseDown.Class = "";
		groupPanel.StyleMouseOver.Class = "";
		groupPanel.TabIndex = 2;
		yesButton.BackColor = Color.FromArgb(242, 244, 244);
		yesButton.DialogResult = DialogResult.Yes;
		yesButton.FadeOnFocus = true;
		yesButton.Font = new Font(StringTable.StringTable.GetString2(538242), 8f, FontStyle.Bold);
		yesButton.ForeColor = Color.Black;
		yesButton.GlowColor = Color.Red;
		yesButton.Location = new Point(447, 229);
		yesButton.Name = StringTable.StringTable.GetString2(538258);
		yesButton.OuterBorderColor = Color.DarkGray;
		yesButton.ShineColor = Color.FromArgb(210, 210, 210);
		yesButton.Size = new Size(126, 23);
		yesButton.TabIndex = 26;
		yesButton.Tag = StringTable.StringTable.GetString2(538286);
		yesButton.Text = StringTable.StringTable.GetString2(538292);
		okButton.BackColor = Color.FromArgb(242, 244, 244);
		okButton.DialogResult = DialogResult.OK;
		okButton.FadeOnFocus = true;
		okButton.Font = new Font(StringTable.StringTable.GetString2(538310), 8f, FontStyle.Bold);
		okButton.ForeColor = Color.Black;
		okButton.GlowColor = Color.Red;
		okButton.Location = new Point(5, 229);
		okButton.Name = StringTable.StringTable.GetString2(538326);
		okButton.OuterBorderColor = Color.DarkGray;
		okButton.ShineColor = Color.FromArgb(210, 210, 210);
		okButton.Size = new Size(273, 23);
		okButton.TabIndex = 25;
		okButton.Tag = StringTable.StringTable.GetString2(538342);
		okButton.Text = StringTable.StringTable.GetString2(538348);
		bottomLabel.BackColor = SystemColors.GradientInactiveCaption;
		bottomLabel.BackgroundImageLayout = ImageLayout.Center;
		bottomLabel.BackgroundStyle.Class = "";
		bottomLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
		bottomLabel.Font = new Font(StringTable.StringTable.GetString2(538434), 10f);
		bottomLabel.Location = new Point(7, 131);
		bottomLabel.Name = StringTable.StringTable.GetString2(538450);
		bottomLabel.SingleLineColor = SystemColors.ButtonFace;
		bottomLabel.Size = new Size(566, 86);
		bottomLabel.TabIndex = 19;
		bottomLabel.Text = resources.GetString(StringTable.StringTable.GetString2(538468));
		bottomLabel.TextLineAlignment = StringAlignment.Near;
		bottomLabel.WordWrap = true;
		middleLabel.BackColor = SystemColors.GradientInactiveCaption;
		middleLabel.BackgroundImageLayout = ImageLayout.Center;
		middleLabel.BackgroundStyle.Class = "";
		middleLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
		middleLabel.Font = new Font(StringTable.StringTable.GetString2(538496), 10f);
		middleLabel.Location = new Point(7, 68);
		middleLabel.Name = StringTable.StringTable.GetString2(538512);
		middleLabel.SingleLineColor = SystemColors.ButtonFace;
		middleLabel.Size = new Size(566, 57);
		middleLabel.TabIndex = 18;
		middleLabel.Text = resources.GetString(StringTable.StringTable.GetString2(538530));
		middleLabel.TextLineAlignment = StringAlignment.Near;
		middleLabel.WordWrap = true;
		topLabel.BackColor = SystemColors.GradientInactiveCaption;
		topLabel.BackgroundImageLayout = ImageLayout.Center;
		topLabel.BackgroundStyle.Class = "";
		topLabel.BackgroundStyle.CornerType = eCornerType.Rounded;
		topLabel.Font = new Font(StringTable.StringTable.GetString2(538558), 10f);
		topLabel.Location = new Point(5, 5);
		topLabel.Name = StringTable.StringTable.GetString2(538574);
		topLabel.SingleLineColor = SystemColors.ButtonFace;
		topLabel.Size = new Size(566, 57);
		topLabel.TabIndex = 17;
		topLabel.Text = resources.GetString(StringTable.StringTable.GetString2(538604));
		topLabel.TextLineAlignment = StringAlignment.Near;
		topLabel.WordWrap = true;
		rightButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		rightButton.BackColor = Color.FromArgb(242, 244, 244);
		rightButton.FadeOnFocus = true;
		rightButton.Font = new Font(StringTable.StringTable.GetString2(538644), 8f, FontStyle.Bold);
		rightButton.ForeColor = Color.Black;
		rightButton.GlowColor = Color.Red;
		rightButton.Location = new Point(200, 616);
		rightButton.Name = StringTable.StringTable.GetString2(538660);
		rightButton.OuterBorderColor = Color.DarkGray;
		rightButton.ShineColor = Color.FromArgb(210, 210, 210);
		rightButton.Size = new Size(99, 32);
		rightButton.TabIndex = 16;
		rightButton.Text = StringTable.StringTable.GetString2(538688);
		imageButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		imageButton.BackColor = Color.FromArgb(242, 244, 244);
		imageButton.FadeOnFocus = true;
		imageButton.GlowColor = Color.Red;
		imageButton.Image = (Image)resources.GetObject(StringTable.StringTable.GetString2(538716));
		imageButton.Location = new Point(126, 616);
		imageButton.Name = StringTable.StringTable.GetString2(538756);
		imageButton.OuterBorderColor = Color.DarkGray;
		imageButton.ShineColor = Color.FromArgb(210, 210, 210);
		imageButton.Size = new Size(44, 32);
		imageButton.TabIndex = 15;
		leftButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
		leftButton.BackColor = Color.FromArgb(242, 244, 244);
		leftButton.FadeOnFocus = true;
		leftButton.Font = new Font(StringTable.StringTable.GetString2(538784), 8f, FontStyle.Bold);
		leftButton.ForeColor = Color.Black;
		leftButton.GlowColor = Color.Red;
		leftButton.Location = new Point(-3, 616);
		leftButton.Name = StringTable.StringTable.GetString2(538800);
		leftButton.OuterBorderColor = Color.DarkGray;
		leftButton.ShineColor = Color.FromArgb(210, 210, 210);
		leftButton.Size = new Size(99, 32);
		leftButton.TabIndex = 14;
		leftButton.Text = StringTable.StringTable.GetString2(538828);
		this.ClientSize = new Size(284, 264);
		this.Controls.Add(groupPanel);
		this.Name = StringTable.StringTable.GetString2(538856);
		groupPanel.ResumeLayout(false);
		this.ResumeLayout(false);
	}
}
