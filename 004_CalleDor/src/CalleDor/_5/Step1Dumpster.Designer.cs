using CustomButtons;
using DevComponents.DotNetBar.Controls;

namespace CalleDor._5
{
    public class Step1Dumpster : LBUC
    {
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx dumpsterPanel;
        private DevComponents.DotNetBar.PanelEx quarterPotPanel;
        private System.Windows.Forms.PictureBox titlePictureBox;
        private DevComponents.DotNetBar.PanelEx checkFoldPanel;
        private System.Windows.Forms.Label bigBlindLabel;
        private System.Windows.Forms.Label dumpsterSizeLabel;
        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.NumericUpDown dumpsterSizeUpDown;
        private DevComponents.DotNetBar.PanelEx overPotPanel;
        private TooltipButton resetButton;
        private System.Windows.Forms.WebBrowser webBrowser;
        private DevComponents.DotNetBar.PanelEx colorKeyPanel;
        private DevComponents.DotNetBar.PanelEx bigBetsPanel;
        private DevComponents.DotNetBar.PanelEx smallBetsPanel;
        private DevComponents.DotNetBar.PanelEx overbetPanel;
        private DevComponents.DotNetBar.PanelEx regularBetsPanel;
        private DevComponents.DotNetBar.PanelEx valueBetsPanel;
        private System.Windows.Forms.Label colorKeyLabel;
        private System.Windows.Forms.LinkLabel goBackLinkLabel;
        private DevComponents.DotNetBar.PanelEx infoPanel;
        private DevComponents.DotNetBar.PanelEx headerPanel;
        private System.Windows.Forms.PictureBox arrowRightPictureBox;
        private System.Windows.Forms.PictureBox arrowLeftPictureBox;
        private System.Windows.Forms.PictureBox dropPictureBox;
        private System.Windows.Forms.Label stepNumberLabel;
        private System.Windows.Forms.PictureBox arrowDownPictureBox;
        private System.Windows.Forms.Label betSizingLabel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Step1Dumpster()
        {
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step1Dumpster));
            this.dumpsterPanel = new DevComponents.DotNetBar.PanelEx();
            this.quarterPotPanel = new DevComponents.DotNetBar.PanelEx();
            this.titlePictureBox = new System.Windows.Forms.PictureBox();
            this.checkFoldPanel = new DevComponents.DotNetBar.PanelEx();
            this.bigBlindLabel = new System.Windows.Forms.Label();
            this.dumpsterSizeLabel = new System.Windows.Forms.Label();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.dumpsterSizeUpDown = new System.Windows.Forms.NumericUpDown();
            this.overPotPanel = new DevComponents.DotNetBar.PanelEx();
            this.resetButton = new TooltipButton();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.colorKeyPanel = new DevComponents.DotNetBar.PanelEx();
            this.goBackLinkLabel = new System.Windows.Forms.LinkLabel();
            this.colorKeyLabel = new System.Windows.Forms.Label();
            this.bigBetsPanel = new DevComponents.DotNetBar.PanelEx();
            this.smallBetsPanel = new DevComponents.DotNetBar.PanelEx();
            this.overbetPanel = new DevComponents.DotNetBar.PanelEx();
            this.regularBetsPanel = new DevComponents.DotNetBar.PanelEx();
            this.valueBetsPanel = new DevComponents.DotNetBar.PanelEx();
            this.infoPanel = new DevComponents.DotNetBar.PanelEx();
            this.headerPanel = new DevComponents.DotNetBar.PanelEx();
            this.arrowRightPictureBox = new System.Windows.Forms.PictureBox();
            this.arrowLeftPictureBox = new System.Windows.Forms.PictureBox();
            this.dropPictureBox = new System.Windows.Forms.PictureBox();
            this.stepNumberLabel = new System.Windows.Forms.Label();
            this.arrowDownPictureBox = new System.Windows.Forms.PictureBox();
            this.betSizingLabel = new System.Windows.Forms.Label();
            this.dumpsterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpsterSizeUpDown)).BeginInit();
            this.colorKeyPanel.SuspendLayout();
            this.headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowRightPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowLeftPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropPictureBox)).BeginInit();
            this.dropPictureBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowDownPictureBox)).BeginInit();
            this.SuspendLayout();
            //
            // dumpsterPanel
            //
            this.dumpsterPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.dumpsterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.dumpsterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dumpsterPanel.Controls.Add(this.quarterPotPanel);
            this.dumpsterPanel.Controls.Add(this.titlePictureBox);
            this.dumpsterPanel.Controls.Add(this.checkFoldPanel);
            this.dumpsterPanel.Controls.Add(this.bigBlindLabel);
            this.dumpsterPanel.Controls.Add(this.dumpsterSizeLabel);
            this.dumpsterPanel.Controls.Add(this.descriptionLabel);
            this.dumpsterPanel.Controls.Add(this.dumpsterSizeUpDown);
            this.dumpsterPanel.Controls.Add(this.overPotPanel);
            this.dumpsterPanel.Location = new System.Drawing.Point(695, 23);
            this.dumpsterPanel.Name = "dumpsterPanel";
            this.dumpsterPanel.Size = new System.Drawing.Size(224, 299);
            this.dumpsterPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.dumpsterPanel.Style.BackColor1.Color = System.Drawing.Color.Silver;
            this.dumpsterPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.dumpsterPanel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Center;
            this.dumpsterPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.dumpsterPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.dumpsterPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dumpsterPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.dumpsterPanel.Style.GradientAngle = 90;
            this.dumpsterPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.dumpsterPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.dumpsterPanel.TabIndex = 49;
            //
            // quarterPotPanel
            //
            this.quarterPotPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.quarterPotPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.quarterPotPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.quarterPotPanel.Location = new System.Drawing.Point(22, 218);
            this.quarterPotPanel.Name = "quarterPotPanel";
            this.quarterPotPanel.Size = new System.Drawing.Size(163, 22);
            this.quarterPotPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.quarterPotPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.quarterPotPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.quarterPotPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.quarterPotPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.quarterPotPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quarterPotPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.quarterPotPanel.Style.GradientAngle = 90;
            this.quarterPotPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.quarterPotPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.quarterPotPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.quarterPotPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.quarterPotPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.quarterPotPanel.TabIndex = 29;
            this.quarterPotPanel.Text = "25% of the Pot";
            //
            // titlePictureBox
            //
            this.titlePictureBox.BackColor = System.Drawing.Color.Transparent;
            this.titlePictureBox.Image = global::CalleDor._5.Properties.Resources.overCompTitle1;
            this.titlePictureBox.Location = new System.Drawing.Point(5, 1);
            this.titlePictureBox.Name = "titlePictureBox";
            this.titlePictureBox.Size = new System.Drawing.Size(214, 26);
            this.titlePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.titlePictureBox.TabIndex = 24;
            this.titlePictureBox.TabStop = false;
            //
            // checkFoldPanel
            //
            this.checkFoldPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkFoldPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.checkFoldPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkFoldPanel.Location = new System.Drawing.Point(22, 274);
            this.checkFoldPanel.Name = "checkFoldPanel";
            this.checkFoldPanel.Size = new System.Drawing.Size(163, 22);
            this.checkFoldPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.checkFoldPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.checkFoldPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.checkFoldPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.checkFoldPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.checkFoldPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkFoldPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.checkFoldPanel.Style.GradientAngle = 90;
            this.checkFoldPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.checkFoldPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.checkFoldPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.checkFoldPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.checkFoldPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.checkFoldPanel.TabIndex = 27;
            this.checkFoldPanel.Text = "Check / Fold";
            this.checkFoldPanel.Visible = false;
            //
            // bigBlindLabel
            //
            this.bigBlindLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.bigBlindLabel.AutoSize = false;
            this.bigBlindLabel.BackColor = System.Drawing.Color.Transparent;
            this.bigBlindLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bigBlindLabel.Location = new System.Drawing.Point(149, 36);
            this.bigBlindLabel.Name = "bigBlindLabel";
            this.bigBlindLabel.Size = new System.Drawing.Size(45, 13);
            this.bigBlindLabel.TabIndex = 26;
            this.bigBlindLabel.Text = "bb";
            //
            // dumpsterSizeLabel
            //
            this.dumpsterSizeLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dumpsterSizeLabel.AutoSize = false;
            this.dumpsterSizeLabel.BackColor = System.Drawing.Color.Transparent;
            this.dumpsterSizeLabel.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dumpsterSizeLabel.Location = new System.Drawing.Point(6, 36);
            this.dumpsterSizeLabel.MaximumSize = new System.Drawing.Size(76, 0);
            this.dumpsterSizeLabel.Name = "dumpsterSizeLabel";
            this.dumpsterSizeLabel.Size = new System.Drawing.Size(76, 13);
            this.dumpsterSizeLabel.TabIndex = 25;
            this.dumpsterSizeLabel.Text = "Dumpster Size:";
            //
            // descriptionLabel
            //
            this.descriptionLabel.BackColor = System.Drawing.Color.Transparent;
            this.descriptionLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(4, 49);
            this.descriptionLabel.Name = "descriptionLabel";
            this.descriptionLabel.Size = new System.Drawing.Size(214, 163);
            this.descriptionLabel.TabIndex = 22;
            this.descriptionLabel.Text = resources.GetString("S8599EKbGs.Text");
            this.descriptionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // dumpsterSizeUpDown
            //
            this.dumpsterSizeUpDown.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dumpsterSizeUpDown.Location = new System.Drawing.Point(86, 33);
            this.dumpsterSizeUpDown.Maximum = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.dumpsterSizeUpDown.Name = "dumpsterSizeUpDown";
            this.dumpsterSizeUpDown.Size = new System.Drawing.Size(57, 20);
            this.dumpsterSizeUpDown.TabIndex = 23;
            this.dumpsterSizeUpDown.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            //
            // overPotPanel
            //
            this.overPotPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.overPotPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.overPotPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.overPotPanel.Location = new System.Drawing.Point(22, 246);
            this.overPotPanel.Name = "overPotPanel";
            this.overPotPanel.Size = new System.Drawing.Size(163, 22);
            this.overPotPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.overPotPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.overPotPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.overPotPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.overPotPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.overPotPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overPotPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.overPotPanel.Style.GradientAngle = 90;
            this.overPotPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.overPotPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.overPotPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.overPotPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.overPotPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.overPotPanel.TabIndex = 28;
            this.overPotPanel.Text = "110% of the Pot";
            //
            // resetButton
            //
            this.resetButton.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.resetButton.Location = new System.Drawing.Point(134, 171);
            this.resetButton.Name = "resetButton";
            this.resetButton.Selected = false;
            this.resetButton.Size = new System.Drawing.Size(477, 47);
            this.resetButton.TabIndex = 51;
            this.resetButton.Text = "Reset";
            this.resetButton.UseVisualStyleBackColor = true;
            this.resetButton.Visible = false;
            //
            // webBrowser
            //
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScriptErrorsSuppressed = true;
            this.webBrowser.Size = new System.Drawing.Size(713, 299);
            this.webBrowser.TabIndex = 50;
            //
            // colorKeyPanel
            //
            this.colorKeyPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.colorKeyPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.colorKeyPanel.Controls.Add(this.bigBetsPanel);
            this.colorKeyPanel.Controls.Add(this.smallBetsPanel);
            this.colorKeyPanel.Controls.Add(this.overbetPanel);
            this.colorKeyPanel.Controls.Add(this.regularBetsPanel);
            this.colorKeyPanel.Controls.Add(this.valueBetsPanel);
            this.colorKeyPanel.Controls.Add(this.colorKeyLabel);
            this.colorKeyPanel.Location = new System.Drawing.Point(24, 296);
            this.colorKeyPanel.Name = "colorKeyPanel";
            this.colorKeyPanel.Size = new System.Drawing.Size(713, 299);
            this.colorKeyPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.colorKeyPanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.colorKeyPanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.colorKeyPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.colorKeyPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.colorKeyPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.colorKeyPanel.Style.GradientAngle = 90;
            this.colorKeyPanel.TabIndex = 52;
            //
            // goBackLinkLabel
            //
            this.goBackLinkLabel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.goBackLinkLabel.ForeColor = System.Drawing.Color.White;
            this.goBackLinkLabel.LinkArea = new System.Windows.Forms.LinkArea(78, 107);
            this.goBackLinkLabel.Location = new System.Drawing.Point(191, 265);
            this.goBackLinkLabel.Name = "goBackLinkLabel";
            this.goBackLinkLabel.Size = new System.Drawing.Size(594, 68);
            this.goBackLinkLabel.TabIndex = 77;
            this.goBackLinkLabel.TabStop = true;
            this.goBackLinkLabel.Text = "Go Back and edit the flop action if you have not already.  For future reference, " +
    "if you only need to measure pot control after your initiative you can also sele" +
    "ct leads after checks on turns and rivers.";
            this.goBackLinkLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.goBackLinkLabel.UseCompatibleTextRendering = true;
            this.goBackLinkLabel.Visible = false;
            //
            // colorKeyLabel
            //
            this.colorKeyLabel.BackColor = System.Drawing.Color.Black;
            this.colorKeyLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colorKeyLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.colorKeyLabel.Location = new System.Drawing.Point(145, 101);
            this.colorKeyLabel.Name = "colorKeyLabel";
            this.colorKeyLabel.Size = new System.Drawing.Size(795, 60);
            this.colorKeyLabel.TabIndex = 78;
            this.colorKeyLabel.Text = "This is a color key showing the proposed sizes for each line.";
            this.colorKeyLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // bigBetsPanel
            //
            this.bigBetsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.bigBetsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bigBetsPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bigBetsPanel.Location = new System.Drawing.Point(279, 176);
            this.bigBetsPanel.Name = "bigBetsPanel";
            this.bigBetsPanel.Size = new System.Drawing.Size(154, 18);
            this.bigBetsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.bigBetsPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.bigBetsPanel.Style.BackColor2.Color = System.Drawing.Color.Green;
            this.bigBetsPanel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.bigBetsPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bigBetsPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.bigBetsPanel.Style.GradientAngle = 90;
            this.bigBetsPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.bigBetsPanel.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.bigBetsPanel.TabIndex = 83;
            this.bigBetsPanel.Text = "Big Bets 100% +";
            //
            // smallBetsPanel
            //
            this.smallBetsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.smallBetsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.smallBetsPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smallBetsPanel.Location = new System.Drawing.Point(279, 158);
            this.smallBetsPanel.Name = "smallBetsPanel";
            this.smallBetsPanel.Size = new System.Drawing.Size(154, 18);
            this.smallBetsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.smallBetsPanel.Style.BackColor1.Color = System.Drawing.Color.Goldenrod;
            this.smallBetsPanel.Style.BackColor2.Color = System.Drawing.Color.DarkGoldenrod;
            this.smallBetsPanel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.smallBetsPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smallBetsPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.smallBetsPanel.Style.GradientAngle = 90;
            this.smallBetsPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.smallBetsPanel.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.smallBetsPanel.TabIndex = 82;
            this.smallBetsPanel.Text = "Small Bets 50% - 99%";
            //
            // overbetPanel
            //
            this.overbetPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.overbetPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.overbetPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overbetPanel.Location = new System.Drawing.Point(279, 122);
            this.overbetPanel.Name = "overbetPanel";
            this.overbetPanel.Size = new System.Drawing.Size(154, 18);
            this.overbetPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.overbetPanel.Style.BackColor1.Color = System.Drawing.Color.Firebrick;
            this.overbetPanel.Style.BackColor2.Color = System.Drawing.Color.DarkRed;
            this.overbetPanel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.overbetPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.overbetPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.overbetPanel.Style.GradientAngle = 90;
            this.overbetPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.overbetPanel.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.overbetPanel.TabIndex = 80;
            this.overbetPanel.Text = "Overbet 200% +";
            //
            // regularBetsPanel
            //
            this.regularBetsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.regularBetsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.regularBetsPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regularBetsPanel.Location = new System.Drawing.Point(279, 140);
            this.regularBetsPanel.Name = "regularBetsPanel";
            this.regularBetsPanel.Size = new System.Drawing.Size(154, 18);
            this.regularBetsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.regularBetsPanel.Style.BackColor1.Color = System.Drawing.Color.DarkGoldenrod;
            this.regularBetsPanel.Style.BackColor2.Color = System.Drawing.Color.Yellow;
            this.regularBetsPanel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.regularBetsPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.regularBetsPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.regularBetsPanel.Style.GradientAngle = 90;
            this.regularBetsPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.regularBetsPanel.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.regularBetsPanel.TabIndex = 81;
            this.regularBetsPanel.Text = "Regular Bets 75% - 149%";
            //
            // valueBetsPanel
            //
            this.valueBetsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.valueBetsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.valueBetsPanel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBetsPanel.Location = new System.Drawing.Point(279, 104);
            this.valueBetsPanel.Name = "valueBetsPanel";
            this.valueBetsPanel.Size = new System.Drawing.Size(154, 18);
            this.valueBetsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.valueBetsPanel.Style.BackColor1.Color = System.Drawing.Color.DarkRed;
            this.valueBetsPanel.Style.BackColor2.Color = System.Drawing.Color.Red;
            this.valueBetsPanel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.valueBetsPanel.Style.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valueBetsPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.valueBetsPanel.Style.GradientAngle = 90;
            this.valueBetsPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.valueBetsPanel.StyleMouseOver.ForeColor.Color = System.Drawing.Color.Black;
            this.valueBetsPanel.TabIndex = 79;
            this.valueBetsPanel.Tag = "";
            this.valueBetsPanel.Text = "Targeted Full Value Bets 0% - 74%";
            //
            // infoPanel
            //
            this.infoPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.infoPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.infoPanel.Location = new System.Drawing.Point(781, 418);
            this.infoPanel.Name = "infoPanel";
            this.infoPanel.Size = new System.Drawing.Size(156, 91);
            this.infoPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.infoPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.infoPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.infoPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.infoPanel.Style.BorderColor.Color = System.Drawing.Color.DarkGray;
            this.infoPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.infoPanel.Style.GradientAngle = 90;
            this.infoPanel.TabIndex = 1;
            this.infoPanel.Visible = false;
            //
            // headerPanel
            //
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.Controls.Add(this.arrowRightPictureBox);
            this.headerPanel.Controls.Add(this.arrowLeftPictureBox);
            this.headerPanel.Controls.Add(this.dropPictureBox);
            this.headerPanel.Controls.Add(this.arrowDownPictureBox);
            this.headerPanel.Controls.Add(this.betSizingLabel);
            this.headerPanel.Location = new System.Drawing.Point(4, 3);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(937, 150);
            this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.BackColor2.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.headerPanel.Style.BorderColor.Color = System.Drawing.SystemColors.Control;
            this.headerPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.TabIndex = 3;
            //
            // arrowRightPictureBox
            //
            this.arrowRightPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.arrowRightPictureBox.Image = global::CalleDor._5.Properties.Resources.arrowRight;
            this.arrowRightPictureBox.Location = new System.Drawing.Point(88, 76);
            this.arrowRightPictureBox.Name = "arrowRightPictureBox";
            this.arrowRightPictureBox.Size = new System.Drawing.Size(12, 17);
            this.arrowRightPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.arrowRightPictureBox.TabIndex = 44;
            this.arrowRightPictureBox.TabStop = false;
            //
            // arrowLeftPictureBox
            //
            this.arrowLeftPictureBox.BackColor = System.Drawing.Color.Transparent;
            this.arrowLeftPictureBox.Image = global::CalleDor._5.Properties.Resources.arrowLeft;
            this.arrowLeftPictureBox.Location = new System.Drawing.Point(10, 76);
            this.arrowLeftPictureBox.Name = "arrowLeftPictureBox";
            this.arrowLeftPictureBox.Size = new System.Drawing.Size(12, 17);
            this.arrowLeftPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.arrowLeftPictureBox.TabIndex = 43;
            this.arrowLeftPictureBox.TabStop = false;
            //
            // dropPictureBox
            //
            this.dropPictureBox.Controls.Add(this.stepNumberLabel);
            this.dropPictureBox.Image = global::CalleDor._5.Properties.Resources.water_drop__2_;
            this.dropPictureBox.Location = new System.Drawing.Point(35, 50);
            this.dropPictureBox.Name = "dropPictureBox";
            this.dropPictureBox.Size = new System.Drawing.Size(40, 64);
            this.dropPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.dropPictureBox.TabIndex = 0;
            this.dropPictureBox.TabStop = false;
            //
            // stepNumberLabel
            //
            this.stepNumberLabel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.stepNumberLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepNumberLabel.ForeColor = System.Drawing.Color.Black;
            this.stepNumberLabel.Location = new System.Drawing.Point(0, 19);
            this.stepNumberLabel.Margin = new System.Windows.Forms.Padding(0);
            this.stepNumberLabel.Name = "stepNumberLabel";
            this.stepNumberLabel.Size = new System.Drawing.Size(40, 45);
            this.stepNumberLabel.TabIndex = 43;
            this.stepNumberLabel.Text = "5";
            this.stepNumberLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // arrowDownPictureBox
            //
            this.arrowDownPictureBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.arrowDownPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.arrowDownPictureBox.Image = global::CalleDor._5.Properties.Resources.arrowDown1;
            this.arrowDownPictureBox.Location = new System.Drawing.Point(0, 33);
            this.arrowDownPictureBox.Name = "arrowDownPictureBox";
            this.arrowDownPictureBox.Size = new System.Drawing.Size(110, 14);
            this.arrowDownPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.arrowDownPictureBox.TabIndex = 47;
            this.arrowDownPictureBox.TabStop = false;
            //
            // betSizingLabel
            //
            this.betSizingLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.betSizingLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.betSizingLabel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.betSizingLabel.ForeColor = System.Drawing.Color.Red;
            this.betSizingLabel.Location = new System.Drawing.Point(0, 0);
            this.betSizingLabel.Margin = new System.Windows.Forms.Padding(7, 0, 3, 0);
            this.betSizingLabel.Name = "betSizingLabel";
            this.betSizingLabel.Size = new System.Drawing.Size(110, 30);
            this.betSizingLabel.TabIndex = 0;
            this.betSizingLabel.Text = "Bet Sizing";
            this.betSizingLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // Step1Dumpster
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = false;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackgroundImage = global::CalleDor._5.Properties.Resources.backStep1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.infoPanel);
            this.Controls.Add(this.goBackLinkLabel);
            this.Controls.Add(this.colorKeyPanel);
            this.Controls.Add(this.resetButton);
            this.Controls.Add(this.webBrowser);
            this.Controls.Add(this.dumpsterPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.MinimumSize = new System.Drawing.Size(940, 600);
            this.Name = "Step1Dumpster";
            this.Size = new System.Drawing.Size(944, 598);
            this.dumpsterPanel.ResumeLayout(false);
            this.dumpsterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.titlePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dumpsterSizeUpDown)).EndInit();
            this.colorKeyPanel.ResumeLayout(false);
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowRightPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arrowLeftPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropPictureBox)).EndInit();
            this.dropPictureBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arrowDownPictureBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
