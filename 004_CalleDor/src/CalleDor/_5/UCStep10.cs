/*
 * Builds one step page of the shell: a left panel embeds an external process that shows HTML text,
 * and a right column of buttons opens links, a license dialog or a browser window. SetPage is the
 * hub. It chooses the page text from its arguments, stores it with the file name in wellrunname
 * and filename, and then restarts the hosted process with both. UpdateRegistrationState and the
 * browser handler both go through SetPage, and the browser handler reuses the values the previous
 * SetPage call stored. ApplyLocalizedText later replaces the captions set in Step1Initializevars.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using CustomButtons;
using EmbeddedProcessHost;
using BrowserDialogs;
using LicenseDialogs;
using Registration;
using PlayerSession;
using Localization;
using Mainf = CalleDor.Shell.Mainf;


namespace CalleDor._5
{
    /// <summary>
    /// Derives from LBUC and overrides only Dispose here. Its fixed 933 by 663 pixel layout is
    /// built entirely in Step1Initializevars.
    /// </summary>
    public class UCStep10 : LBUC
    {
        /// <summary>
        /// Holds the most recently constructed instance. A second construction overwrites the
        /// reference to the first.
        /// </summary>
        internal static UCStep10 Instance;

        /// <summary>
        /// Lookup table indexed by the numbers in the trailing comments; indexes 3 and 8 are empty
        /// strings. Only index 9 is read in this file, by UpdateRegistrationState, which passes it
        /// as SetPage's file name argument.
        /// </summary>
        string[] PronounMan = new string[] {
            "His", "him", "his", // 0 1 2
            "",
            "his opponent", // 4
            "He", "His opponent", "his opponent", // 5 6 7
            "",
            "He" // 9
        };
        /// <summary>
        /// Last page text and file name given to SetPage. llgrangebuilder_LinkClicked reads them
        /// back to reload the same content, so they must stay in step with whatever is embedded in
        /// hostPanel.
        /// </summary>
        string wellrunname = "", filename = "";

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel7;
        private TooltipButton btnLicenseInfo;
        private TooltipButton btnFlopVideo;
        private System.Windows.Forms.LinkLabel llgrangebuilder;
        private System.Windows.Forms.Label label7b;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.Label lblNotice;
        private TooltipButton btnViewFile;
        private TooltipButton btnSummary;
        private TooltipButton btnHelp;
        private TooltipButton btnHandPurchasing;
        private System.Windows.Forms.Label labelUnderTheCards;
        private DevComponents.DotNetBar.Controls.GroupPanel panelEx2;
        private EmbeddedProcessForm hostPanel;

        /// <summary>
        /// Runs the control setup first, so hostPanel and the buttons exist before any method
        /// reached through Instance can touch them.
        /// </summary>
        public UCStep10()
        {
            Step1Initializevars();
            // Assigned only after Step1Initializevars finishes, so Instance never exposes a
            // control whose child fields are still null.
            Instance = this;
        }
        /// <summary>
        /// Shows btnLicenseInfo, which starts out hidden, only when the session is registered, and
        /// then reloads the hosted page.
        /// </summary>
        internal void UpdateRegistrationState()
        {
            btnLicenseInfo.Visible = SessionState.Registered;
            // Trace: heroname is null and func is 9, not 10, so SetPage takes its fallback branch.
            // The page text becomes the "there was no text: 9" message, and "He" from
            // PronounMan[9] is passed on as the file name.
            SetPage(null, PronounMan[9], 9, -1);
        }
        /// <summary>
        /// Each caption is looked up by numeric id in the string table and then passed through
        /// TranslateWithFallback. Calling this again simply reapplies the current translation.
        /// </summary>
        internal void ApplyLocalizedText()
        {
            btnViewFile.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652024));
            btnLicenseInfo.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652036));
            btnFlopVideo.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652048));
            btnSummary.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652060));
            btnHelp.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652072));
            btnHandPurchasing.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652084));
            // Joins two translated strings with two line breaks, which leaves one blank line
            // between the paragraphs.
            labelUnderTheCards.Text = LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652096)) + Environment.NewLine + Environment.NewLine + LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(652108));
        }
        /// <summary>
        /// Handles btnViewFile clicks. It opens a link whose target comes from the string table.
        /// </summary>
        void Showplayer_params(object sender, EventArgs e)
        {
            Mainf.OpenLink(StringTable.StringTable.GetString2(652120));
        }
        /// <summary>
        /// Handles btnLicenseInfo clicks. Nothing happens unless the dialog closes with OK.
        /// </summary>
        void watchvideo(object sender, System.EventArgs e)
        {
            LicenseInfoDialog dialog = new LicenseInfoDialog(false);
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // The dialog's AcceptRequested choice is passed to the save call. A false return
                // from the save leads to the error box below.
                if (RegistrationData.SaveRegistrationXml(dialog.AcceptRequested))
                {
                    // Picks one of two string-table entries depending on the same AcceptRequested
                    // flag that was just saved. That word is inserted twice into the message.
                    string kind = dialog.AcceptRequested ? StringTable.StringTable.GetString2(652290) : StringTable.StringTable.GetString2(652250);
                    // Builds the message from string-table pieces and the current directory.
                    // Trimming a trailing backslash keeps the path from ending in a doubled
                    // separator when the pieces are joined.
                    MessageBox.Show(StringTable.StringTable.GetString2(652322) + Environment.CurrentDirectory.TrimEnd('\\') + StringTable.StringTable.GetString2(652786) + kind + StringTable.StringTable.GetString2(652806) + kind + StringTable.StringTable.GetString2(652892), StringTable.StringTable.GetString2(653036), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Returns so that the success box is not followed by the failure box.
                    return;
                }
                // Reached only when the dialog returned OK but the save call returned false.
                MessageBox.Show(StringTable.StringTable.GetString2(653070), StringTable.StringTable.GetString2(653158), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Handles btnSummary clicks. It opens the third entry of Mainf.DownLinks, so that list
        /// needs at least three items.
        /// </summary>
        private void LinkLabel8_LinkClicked(object sender, EventArgs e)
        {
            Mainf.OpenLink(Mainf.DownLinks[2]);
        }
        /// <summary>
        /// Handles btnHandPurchasing clicks. It opens a fresh browser window on the stored file and
        /// re-embeds the stored page.
        /// </summary>
        private void llgrangebuilder_LinkClicked(object sender, EventArgs e)
        {
            BrowserForm GTO = new BrowserForm();
            GTO.Size = new System.Drawing.Size(680, 640);
            int screenWidth = Screen.PrimaryScreen.Bounds.Width;
            int screenHeight = Screen.PrimaryScreen.Bounds.Height;
            // Centres the window on the primary screen. On a 1920 by 1080 screen, left is (1920 -
            // 680) / 2 = 620 and top is (1080 - 640) / 2 = 220. If the screen is smaller than the
            // window, the offsets go negative.
            int left = screenWidth - GTO.Width;
            int top = screenHeight - GTO.Height;
            GTO.Location = new System.Drawing.Point(left/2, top/2);
            // TopMost is set before Show so the new window appears above the shell, and it is
            // cleared again at the end so it can then drop behind other windows normally.
            GTO.TopMost = true;
            GTO.Show();
            // Loads filename as last stored by SetPage.
            GTO.LoadContent(filename);
            // wellrunname is never null, because it starts as "" and SetPage always assigns it. So
            // SetPage takes its first branch and re-embeds the same text and file; the 0, 0
            // arguments have no effect here.
            SetPage(wellrunname, filename, 0, 0);
            GTO.TopMost = false;
        }

        /// <summary>
        /// Chooses page text with a fixed priority: a non-null heroname is used as is, then the
        /// func 10 statistics text, and otherwise a fallback message. It then stores the text and
        /// restarts the embedded process. It always returns true.
        /// </summary>
        internal bool SetPage(string heroname, string fileName, int func, int percentage)
        {
            
            string pageText = "";
            // An empty string is not null, so passing "" still takes this branch and leaves the
            // page text empty.
            if (heroname != null)
                pageText = heroname;
            else if (func == 10 && percentage >= 0)
            {
                // Reached only when func is 10 and percentage is 0 or more. A negative percentage
                // with func 10 falls through to the fallback branch.
                if (percentage == 0)
                    pageText = "<div  style=\"font-family: Verdana; font-size: 16px; line-height:13px; color:#4b0082; margin-left: 5px; margin-top: 5px; word-wrap: break-word;\">It shows what villain <b>could be allowed to do</b> if made a mistake.To visualize what <b>it takes</b> for us to win a certain hand, look for random/average cards: we can lose a lot by making mistakes.</div>";
                else
                    pageText = "<div  style=\"font-family: Verdana; font-size: 16px; line-height:13px; color:#4b0082; margin-left: 5px; margin-top: 5px; word-wrap: break-word;\">It shows <i>simple</i> " + percentage.ToString() + "% stats. Double click for details.</div>";
            }
            else
            {
                
                // Every other case, for example func 9 from UpdateRegistrationState, puts the func
                // number into the message.
                pageText = "there was no text: " + func.ToString() + " Sorry, obtaining this text into text for show for student.";
            }
            // Both fields are updated before the process restarts, so they already hold the new
            // values even if the restart below throws.
            filename = fileName;
            wellrunname = pageText;
            // The previous hosted process is closed before a new one is started, so at most one is
            // embedded at a time.
            hostPanel.CloseHostProcess();
            hostPanel.StartAndEmbed(fileName, pageText, false);
            return true;
        }
        /// <summary>
        /// Disposes the components container only on explicit disposal, and only when it was
        /// created, then defers to LBUC.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every child control, sets its geometry and style, wires the click handlers and
        /// attaches everything to the two group panels.
        /// </summary>
        private void Step1Initializevars()
        {
            // Button images are read from this type's resources by key. Each key must match an
            // entry stored under the control name used here.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStep10));
            groupPanel7 = new DevComponents.DotNetBar.Controls.GroupPanel();
            btnLicenseInfo = new TooltipButton();
            btnFlopVideo = new TooltipButton();
            llgrangebuilder = new System.Windows.Forms.LinkLabel();
            label7b = new System.Windows.Forms.Label();
            lblDescription = new System.Windows.Forms.Label();
            lblNotice = new System.Windows.Forms.Label();
            btnViewFile = new TooltipButton();
            btnSummary = new TooltipButton();
            btnHelp = new TooltipButton();
            btnHandPurchasing = new TooltipButton();
            labelUnderTheCards = new System.Windows.Forms.Label();
            panelEx2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            hostPanel = new EmbeddedProcessForm();
            // Layout is suspended on both panels and on the control while properties change. This
            // avoids a layout pass after every assignment.
            this.groupPanel7.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // groupPanel7
            this.groupPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // groupPanel7 is anchored top, bottom and left, so it grows in height with the control
            // but keeps its left position.
            this.groupPanel7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.groupPanel7.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // Controls are added in this order. In a WinForms collection the earlier-added control
            // sits higher in z-order where controls overlap.
            this.groupPanel7.Controls.Add(this.btnLicenseInfo);
            this.groupPanel7.Controls.Add(this.btnFlopVideo);
            this.groupPanel7.Controls.Add(this.llgrangebuilder);
            this.groupPanel7.Controls.Add(this.label7b);
            this.groupPanel7.Controls.Add(this.lblDescription);
            this.groupPanel7.Controls.Add(this.lblNotice);
            this.groupPanel7.Controls.Add(this.btnViewFile);
            this.groupPanel7.Controls.Add(this.btnSummary);
            this.groupPanel7.Controls.Add(this.btnHelp);
            this.groupPanel7.Controls.Add(this.btnHandPurchasing);
            this.groupPanel7.Controls.Add(this.labelUnderTheCards);
            // The right column starts at x 694 and is 227 wide, ending at 921 inside the 933-pixel
            // control.
            this.groupPanel7.Location = new System.Drawing.Point(694, 24);
            this.groupPanel7.Name = "groupPanel7";
            this.groupPanel7.Size = new System.Drawing.Size(227, 628);
            this.groupPanel7.Style.BackColor = System.Drawing.Color.Silver;
            this.groupPanel7.Style.BackColor2 = System.Drawing.Color.Silver;
            this.groupPanel7.Style.BackColorGradientAngle = 90;
            this.groupPanel7.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.groupPanel7.Style.BackgroundImage = Properties.Resources.back;
            this.groupPanel7.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderBottomWidth = 1;
            this.groupPanel7.Style.BorderColor = System.Drawing.Color.Gray;
            this.groupPanel7.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderLeftWidth = 1;
            this.groupPanel7.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderRightWidth = 1;
            this.groupPanel7.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel7.Style.BorderTopWidth = 1;
            this.groupPanel7.Style.Class = "";
            this.groupPanel7.Style.CornerDiameter = 4;
            this.groupPanel7.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel7.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel7.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel7.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel7.StyleMouseDown.Class = "";
            this.groupPanel7.StyleMouseOver.Class = "";
            this.groupPanel7.TabIndex = 15;
            // Advancedb5f
            this.btnLicenseInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The image key uses the control's Name, Advancedb5f, not the field name.
            this.btnLicenseInfo.Image = ((System.Drawing.Image)(resources.GetObject("Advancedb5f.Image")));
            this.btnLicenseInfo.Location = new System.Drawing.Point(33, 280);
            this.btnLicenseInfo.Name = "Advancedb5f";
            this.btnLicenseInfo.Selected = false;
            this.btnLicenseInfo.Size = new System.Drawing.Size(151, 23);
            this.btnLicenseInfo.TabIndex = 72;
            this.btnLicenseInfo.Tag = "aaaad";
            this.btnLicenseInfo.Text = "Video - \"Preflop\"";
            this.btnLicenseInfo.UseVisualStyleBackColor = true;
            // Hidden until UpdateRegistrationState finds the session registered.
            this.btnLicenseInfo.Visible = false;
            // This button, not the video caption, is what triggers the license dialog handler.
            this.btnLicenseInfo.Click += new System.EventHandler(this.watchvideo);
            // btnFlopVideo
            this.btnFlopVideo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlopVideo.Image = ((System.Drawing.Image)(resources.GetObject("btnFlopVideo.Image")));
            this.btnFlopVideo.Location = new System.Drawing.Point(33, 446);
            this.btnFlopVideo.Name = "btnFlopVideo";
            this.btnFlopVideo.Selected = false;
            this.btnFlopVideo.Size = new System.Drawing.Size(151, 23);
            this.btnFlopVideo.TabIndex = 70;
            this.btnFlopVideo.Tag = "aaaa3x";
            this.btnFlopVideo.Text = "Video - \"Flop\"";
            this.btnFlopVideo.UseVisualStyleBackColor = true;
            // btnFlopVideo, btnSummary and btnHelp also start hidden. None of them is made visible
            // in this file.
            this.btnFlopVideo.Visible = false;
            // llgrangebuilder
            this.llgrangebuilder.BackColor = System.Drawing.Color.Transparent;
            this.llgrangebuilder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            // The link area covers characters 0 to 4 of the text.
            this.llgrangebuilder.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.llgrangebuilder.Location = new System.Drawing.Point(64, 395);
            this.llgrangebuilder.Name = "llgrangebuilder";
            this.llgrangebuilder.Size = new System.Drawing.Size(33, 19);
            this.llgrangebuilder.TabIndex = 68;
            this.llgrangebuilder.TabStop = true;
            this.llgrangebuilder.Text = "GTO";
            this.llgrangebuilder.UseCompatibleTextRendering = true;
            // label7b
            this.label7b.BackColor = System.Drawing.Color.Transparent;
            this.label7b.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.label7b.Location = new System.Drawing.Point(4, 350);
            this.label7b.Name = "label7b";
            this.label7b.Size = new System.Drawing.Size(48, 15);
            this.label7b.TabIndex = 69;
            this.label7b.Text = "Video 1.";
            // lblDescription
            this.lblDescription.BackColor = System.Drawing.Color.Transparent;
            this.lblDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDescription.Location = new System.Drawing.Point(4, 350);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(214, 63);
            this.lblDescription.TabIndex = 66;
            this.lblDescription.Text = "Advanced - game theoretic approach, uses GTO, based on the study of over 200K hands" +
                ", The best chance to prevail is therefore to jam everything, so you can still win when you actually look down." +
                " Improved strategies directly added to your J6VCo4xxx file.";
            // lblNotice
            this.lblNotice.BackColor = System.Drawing.Color.Transparent;
            this.lblNotice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblNotice.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.lblNotice.ForeColor = System.Drawing.Color.Red;
            this.lblNotice.Location = new System.Drawing.Point(5, 14);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(0, 13);
            this.lblNotice.TabIndex = 65;
            this.lblNotice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // btnViewFile
            this.btnViewFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewFile.Image = ((System.Drawing.Image)(resources.GetObject("btnViewFile.Image")));
            this.btnViewFile.Location = new System.Drawing.Point(33, 251);
            this.btnViewFile.Name = "btnViewFile";
            this.btnViewFile.Selected = false;
            this.btnViewFile.Size = new System.Drawing.Size(151, 23);
            this.btnViewFile.TabIndex = 32;
            this.btnViewFile.Tag = "kdP7rQe45dcvizDLYd4";
            this.btnViewFile.Text = "View file";
            this.btnViewFile.UseVisualStyleBackColor = true;
            // btnViewFile is the only visible button wired to a link handler.
            this.btnViewFile.Click += new System.EventHandler(this.Showplayer_params);
            // btnSummary
            this.btnSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSummary.Image = ((System.Drawing.Image)(resources.GetObject("btnSummary.Image")));
            this.btnSummary.Location = new System.Drawing.Point(33, 475);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Selected = false;
            this.btnSummary.Size = new System.Drawing.Size(151, 23);
            this.btnSummary.TabIndex = 31;
            this.btnSummary.Tag = "LBReport";
            this.btnSummary.Text = "View Summary";
            this.btnSummary.UseVisualStyleBackColor = true;
            this.btnSummary.Visible = false;
            // btnSummary is wired to the DownLinks handler even though its field name suggests
            // otherwise.
            this.btnSummary.Click += new System.EventHandler(this.LinkLabel8_LinkClicked);
            // btnHelp
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.Location = new System.Drawing.Point(33, 505);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Selected = false;
            this.btnHelp.Size = new System.Drawing.Size(151, 23);
            this.btnHelp.TabIndex = 30;
            this.btnHelp.Tag = "aaaxx";
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Visible = false;
            // IMGPOKdr8SL24fkuxD
            this.btnHandPurchasing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHandPurchasing.Image = ((System.Drawing.Image)(resources.GetObject("IMGPOKdr8SL24fkuxD.Image")));
            this.btnHandPurchasing.Location = new System.Drawing.Point(33, 309);
            this.btnHandPurchasing.Name = "IMGPOKdr8SL24fkuxD";
            this.btnHandPurchasing.Selected = false;
            this.btnHandPurchasing.Size = new System.Drawing.Size(151, 23);
            this.btnHandPurchasing.TabIndex = 29;
            this.btnHandPurchasing.Tag = "aaad";
            this.btnHandPurchasing.Text = "Hand Purchasing";
            this.btnHandPurchasing.UseVisualStyleBackColor = true;
            // Connects btnHandPurchasing to the browser-window handler, which depends on the
            // stored filename.
            this.btnHandPurchasing.Click += new System.EventHandler(this.llgrangebuilder_LinkClicked);
            // labelUnderTheCards
            this.labelUnderTheCards.BackColor = System.Drawing.Color.Transparent;
            this.labelUnderTheCards.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.labelUnderTheCards.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.labelUnderTheCards.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelUnderTheCards.Location = new System.Drawing.Point(3, 19);
            this.labelUnderTheCards.Name = "labelUnderTheCards";
            // This label is 398 pixels tall starting at y 19 and receives the two-paragraph text
            // from ApplyLocalizedText.
            this.labelUnderTheCards.Size = new System.Drawing.Size(221, 398);
            this.labelUnderTheCards.TabIndex = 13;
            // panelEx2
            this.panelEx2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelEx2.BackColor = System.Drawing.Color.Transparent;
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // hostPanel is the only child of panelEx2. SetPage embeds its process there.
            this.panelEx2.Controls.Add(this.hostPanel);
            // The left panel runs from x 10 to 684, leaving a 10-pixel gap before the right column
            // at 694.
            this.panelEx2.Location = new System.Drawing.Point(10, 24);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(674, 628);
            // The background is a radial gradient between two light blue-grey RGB colours.
            this.panelEx2.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.panelEx2.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            this.panelEx2.Style.BackColorGradientAngle = 90;
            this.panelEx2.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.panelEx2.Style.BackgroundImage = Properties.Resources.back;
            this.panelEx2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderBottomWidth = 1;
            this.panelEx2.Style.BorderColor = System.Drawing.Color.Gray;
            this.panelEx2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderLeftWidth = 1;
            this.panelEx2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderRightWidth = 1;
            this.panelEx2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderTopWidth = 1;
            this.panelEx2.Style.Class = "";
            this.panelEx2.Style.CornerDiameter = 4;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelEx2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelEx2.StyleMouseDown.Class = "";
            this.panelEx2.StyleMouseOver.Class = "";
            this.panelEx2.TabIndex = 16;
            // hostPanel
            this.hostPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // AutoScroll lets the host panel scroll when embedded content is larger than its 668
            // by 616 area.
            this.hostPanel.AutoScroll = true;
            this.hostPanel.BackColor = System.Drawing.SystemColors.Control;
            this.hostPanel.Location = new System.Drawing.Point(0, 0);
            this.hostPanel.Name = "hostPanel";
            this.hostPanel.Size = new System.Drawing.Size(668, 616);
            this.hostPanel.TabIndex = 0;
            // UCStep10
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.groupPanel7);
            this.Name = "UCStep10";
            this.Size = new System.Drawing.Size(933, 663);
            // Layout is resumed on the panels before the control itself. Passing false skips an
            // immediate layout pass; layout runs on the next normal pass.
            this.groupPanel7.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
