/*
 * A borderless first-run window with an embedded document viewer on the left and four clickable
 * labels stacked on the right that act as a tab selector. Each label's Tag holds 1 when it is
 * selected and 0 otherwise. Hover, click and restyling all read that flag to choose each label's
 * panel color and font weight. Clicking a label restarts the embedded host process with the
 * document for that label. The close image stores the checkbox state in connectToForum and then
 * closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Fonts;

namespace CalleDor._5.Step_1
{
    using StringTable;
    public class Step1FirstRunNew : Form
    {

        /// <summary>
        /// Set from the checkbox only when the close image is clicked, so it can still be read
        /// after Close.
        /// </summary>
        internal bool connectToForum;

        /// <summary>
        /// Holds only the fonts that LblBase_ColorSet created, so it disposes those and never the
        /// fonts the designer assigned.
        /// </summary>
        private readonly System.Collections.Generic.HashSet<System.Drawing.Font> createdFonts = new System.Collections.Generic.HashSet<System.Drawing.Font>();

        #region Ctor
        public Step1FirstRunNew()
        {
            InitializeComponent();

            // For the eight controls that appear in both lists, the Titillium call runs second, so
            // it is applied last.
            FontHelper.ApplyFontVariant(new Control[] { lblHeaderCaption, lblLogoRed, lblLogoLeft, lblLogoRight,
                panelEx5, lblTutorialHH, panelEx3, lblTutorialStov, panelEx2, lblTutorialPT4, panelEx7, lblPDFDocumentation },
                FontHelper.FontVariant.DINCond);

            FontHelper.ApplyFontVariant(new Control[] { panelEx5, lblTutorialHH, panelEx3, lblTutorialStov, panelEx2, lblTutorialPT4, panelEx7, lblPDFDocumentation },
                FontHelper.FontVariant.Titillium);

            // Replaces the designer's "" tags with the integers that the Tag.Equals(1) checks
            // compare against. A string tag would never equal 1, so this must run after
            // InitializeComponent.
            lblPDFDocumentation.Tag = 1;
            lblTutorialPT4.Tag = 0;
            lblTutorialStov.Tag = 0;
            lblTutorialHH.Tag = 0;
        }
        #endregion

        #region Form Events
        private void Step1FirstRun_Load(object sender, EventArgs e)
        {
            LblTutorials_Click(lblPDFDocumentation, null);
        }

        private void Lbl_MouseEnter(object sender, EventArgs e)
        {
            // The selected label keeps its black panel, so hovering over it changes nothing.
            if ((sender as Label).Tag.Equals(1))
            {
                return;
            }

            Cursor = Cursors.Hand;

            // Labels map to panels as PDF to panelEx7, PT4 to panelEx2, Stov to panelEx3, and any
            // other sender to panelEx5.
            var pnl = sender == lblPDFDocumentation ? panelEx7 :
                      sender == lblTutorialPT4 ? panelEx2 :
                      sender == lblTutorialStov ? panelEx3 : panelEx5;

            pnl.Style.BackColor1.Color = Color.Black;

        }

        private void Lbl_MouseLeave(object sender, EventArgs e)
        {
            if ((sender as Label).Tag.Equals(1))
            {
                return;
            }

            Cursor = Cursors.Default;

            var pnl = sender == lblPDFDocumentation ? panelEx7 :
                      sender == lblTutorialPT4 ? panelEx2 :
                      sender == lblTutorialStov ? panelEx3 : panelEx5;

            pnl.Style.BackColor1.Color = Color.DimGray;
        }

        /// <summary>
        /// Makes the label bold with a black panel when its Tag is 1, and regular with a dim gray
        /// panel otherwise.
        /// </summary>
        private void LblBase_ColorSet(Label l)
        {
            var selected = l.Tag.Equals(1);

            var pnl = l == lblPDFDocumentation ? panelEx7 :
                      l == lblTutorialPT4 ? panelEx2 :
                      l == lblTutorialStov ? panelEx3 : panelEx5;

            var oldFont = l.Font;
            l.Font = new System.Drawing.Font(oldFont, (selected ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular));
            createdFonts.Add(l.Font);
            // On the first call the old font is the designer's and is not in the set, so it is
            // kept. On later calls it is the font this method created last time, so it is removed
            // and disposed.
            if (createdFonts.Remove(oldFont))
            {
                oldFont.Dispose();
            }
            l.ForeColor = selected ? Color.White : Color.White;
            pnl.Style.BackColor1.Color = (selected ? Color.Black : Color.DimGray);
        }

        private void LblTutorials_Click(object sender, EventArgs e)
        {
            // Clears every tag before flagging the sender, so exactly one label is marked
            // selected.
            lblPDFDocumentation.Tag = 0;
            lblTutorialPT4.Tag = 0;
            lblTutorialStov.Tag = 0;
            lblTutorialHH.Tag = 0;

            (sender as Label).Tag = 1;

            // Restyles all four labels, because the one selected before also has to lose its bold
            // font and black panel.
            LblBase_ColorSet(lblPDFDocumentation);
            LblBase_ColorSet(lblTutorialPT4);
            LblBase_ColorSet(lblTutorialStov);
            LblBase_ColorSet(lblTutorialHH);

            string doc_to_open = "";

            if (sender == lblPDFDocumentation) doc_to_open = StringTable.GetString2(819970);
            else if (sender == lblTutorialPT4) doc_to_open = StringTable.GetString2(820068);
            else if (sender == lblTutorialStov) doc_to_open = StringTable.GetString2(820168);
            else doc_to_open = StringTable.GetString2(820258);


            // The second argument passed to StartAndEmbed is the looked-up string with one table
            // substring replaced by another.
            string doc = doc_to_open.Replace(StringTable.GetString2(820350), StringTable.GetString2(820362));

            // Closes the previous host process before embedding the next document.
            browser.CloseHostProcess();
            browser.StartAndEmbed(doc_to_open, doc, false);
        }

        private void Site_MouseEnter(object sender, EventArgs e)
        {
            Cursor = Cursors.Hand;
        }

        private void Site_MouseLeave(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            connectToForum = chkConnectToForum.Checked;
            Close();
        }

        #endregion

        #region Overrides
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelHeader;
        private System.Windows.Forms.Label lblHeaderHidden;
        private System.Windows.Forms.Label lblLogoRed;
        private System.Windows.Forms.Label lblLogoLeft;
        private System.Windows.Forms.Label lblHeaderCaption;
        private System.Windows.Forms.Label lblLogoRight;
        private System.Windows.Forms.SplitContainer splitContent;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private System.Windows.Forms.Label lblHiddenPDF;
        private System.Windows.Forms.Label lblPDFDocumentation;
        private System.Windows.Forms.SplitContainer splitBody;
        private DevComponents.DotNetBar.PanelEx panelFooter;
        private System.Windows.Forms.CheckBox chkConnectToForum;
        private System.Windows.Forms.Label lblConnectToForum;
        private System.Windows.Forms.Label lblHiddenFooter;
        /// <summary>
        /// Fills the left pane of splitContent and shows the document chosen by the selected label.
        /// </summary>
        private EmbeddedProcessHost.EmbeddedProcessForm browser;
        private System.Windows.Forms.SplitContainer splitMain;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label lblTutorialHH;
        private System.Windows.Forms.Label lblHiddenHH;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label lblTutorialStov;
        private System.Windows.Forms.Label lblHiddenStov;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Label lblTutorialPT4;
        private System.Windows.Forms.Label lblHiddenPT4;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Nests splitMain (header above body), splitBody (content above footer) and splitContent
        /// (viewer left, labels right). The four label panels are docked to the top, so panelEx7,
        /// added last, appears first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Step1FirstRunNew));
            this.panelHeader = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblHeaderCaption = new System.Windows.Forms.Label();
            this.lblHeaderHidden = new System.Windows.Forms.Label();
            this.lblLogoRed = new System.Windows.Forms.Label();
            this.lblLogoLeft = new System.Windows.Forms.Label();
            this.lblLogoRight = new System.Windows.Forms.Label();
            this.splitContent = new System.Windows.Forms.SplitContainer();
            this.browser = new EmbeddedProcessHost.EmbeddedProcessForm();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.lblTutorialHH = new System.Windows.Forms.Label();
            this.lblHiddenHH = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.lblTutorialStov = new System.Windows.Forms.Label();
            this.lblHiddenStov = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lblTutorialPT4 = new System.Windows.Forms.Label();
            this.lblHiddenPT4 = new System.Windows.Forms.Label();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.lblPDFDocumentation = new System.Windows.Forms.Label();
            this.lblHiddenPDF = new System.Windows.Forms.Label();
            this.splitBody = new System.Windows.Forms.SplitContainer();
            this.panelFooter = new DevComponents.DotNetBar.PanelEx();
            this.chkConnectToForum = new System.Windows.Forms.CheckBox();
            this.lblConnectToForum = new System.Windows.Forms.Label();
            this.lblHiddenFooter = new System.Windows.Forms.Label();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.panelHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContent)).BeginInit();
            this.splitContent.Panel1.SuspendLayout();
            this.splitContent.Panel2.SuspendLayout();
            this.splitContent.SuspendLayout();
            this.panelEx5.SuspendLayout();
            this.panelEx3.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.panelEx7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitBody)).BeginInit();
            this.splitBody.Panel1.SuspendLayout();
            this.splitBody.Panel2.SuspendLayout();
            this.splitBody.SuspendLayout();
            this.panelFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelHeader.Controls.Add(this.pictureBox1);
            this.panelHeader.Controls.Add(this.lblHeaderCaption);
            this.panelHeader.Controls.Add(this.lblHeaderHidden);
            this.panelHeader.Controls.Add(this.lblLogoRed);
            this.panelHeader.Controls.Add(this.lblLogoLeft);
            this.panelHeader.Controls.Add(this.lblLogoRight);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Location = new System.Drawing.Point(0, 0);
            this.panelHeader.Name = StringTable.GetString2(820374);
            this.panelHeader.Size = new System.Drawing.Size(663, 36);
            this.panelHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelHeader.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.panelHeader.Style.BackColor2.Color = System.Drawing.Color.DimGray;
            this.panelHeader.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelHeader.Style.Font = new System.Drawing.Font(StringTable.GetString2(820396), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelHeader.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelHeader.Style.GradientAngle = 90;
            this.panelHeader.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelHeader.TabIndex = 64;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::CalleDor._5.Properties.Resources.close;
            this.pictureBox1.Location = new System.Drawing.Point(650, 3);
            this.pictureBox1.Name = StringTable.GetString2(820440);
            this.pictureBox1.Size = new System.Drawing.Size(10, 10);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 64;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseEnter += new System.EventHandler(this.Site_MouseEnter);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.Site_MouseLeave);
            // 
            // lblHeaderCaption
            // 
            this.lblHeaderCaption.AutoSize = false;
            this.lblHeaderCaption.Font = new System.Drawing.Font(StringTable.GetString2(820458), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderCaption.ForeColor = System.Drawing.Color.Black;
            this.lblHeaderCaption.Location = new System.Drawing.Point(271, 8);
            this.lblHeaderCaption.Name = StringTable.GetString2(820500);
            this.lblHeaderCaption.Size = new System.Drawing.Size(376, 22);
            this.lblHeaderCaption.TabIndex = 63;
            this.lblHeaderCaption.Text = StringTable.GetString2(820516);
            // 
            // lblHeaderHidden
            // 
            this.lblHeaderHidden.BackColor = System.Drawing.Color.Transparent;
            this.lblHeaderHidden.Font = new System.Drawing.Font(StringTable.GetString2(820582), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderHidden.Location = new System.Drawing.Point(838, 0);
            this.lblHeaderHidden.Name = StringTable.GetString2(820626);
            this.lblHeaderHidden.Size = new System.Drawing.Size(91, 13);
            this.lblHeaderHidden.TabIndex = 61;
            this.lblHeaderHidden.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHeaderHidden.Visible = false;
            // 
            // lblLogoRed
            // 
            this.lblLogoRed.AutoSize = false;
            this.lblLogoRed.Font = new System.Drawing.Font(StringTable.GetString2(820650), 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoRed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblLogoRed.Location = new System.Drawing.Point(101, 2);
            this.lblLogoRed.Margin = new System.Windows.Forms.Padding(0);
            this.lblLogoRed.Name = StringTable.GetString2(820692);
            this.lblLogoRed.Size = new System.Drawing.Size(133, 31);
            this.lblLogoRed.TabIndex = 58;
            this.lblLogoRed.Text = StringTable.GetString2(820724);
            // 
            // lblLogoLeft
            // 
            this.lblLogoLeft.AutoSize = false;
            this.lblLogoLeft.Font = new System.Drawing.Font(StringTable.GetString2(820740), 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoLeft.ForeColor = System.Drawing.Color.Black;
            this.lblLogoLeft.Location = new System.Drawing.Point(12, 2);
            this.lblLogoLeft.Name = StringTable.GetString2(820782);
            this.lblLogoLeft.Size = new System.Drawing.Size(94, 31);
            this.lblLogoLeft.TabIndex = 56;
            this.lblLogoLeft.Text = StringTable.GetString2(820810);
            // 
            // lblLogoRight
            // 
            this.lblLogoRight.AutoSize = false;
            this.lblLogoRight.Font = new System.Drawing.Font(StringTable.GetString2(820822), 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogoRight.ForeColor = System.Drawing.Color.Black;
            this.lblLogoRight.Location = new System.Drawing.Point(228, 2);
            this.lblLogoRight.Name = StringTable.GetString2(820864);
            this.lblLogoRight.Size = new System.Drawing.Size(42, 31);
            this.lblLogoRight.TabIndex = 62;
            this.lblLogoRight.Text = StringTable.GetString2(820880);
            // 
            // splitContent
            // 
            this.splitContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContent.IsSplitterFixed = true;
            this.splitContent.Location = new System.Drawing.Point(0, 0);
            this.splitContent.Name = StringTable.GetString2(820888);
            this.splitContent.Panel1.Controls.Add(this.browser);
            this.splitContent.Panel2.Controls.Add(this.panelEx5);
            this.splitContent.Panel2.Controls.Add(this.panelEx3);
            this.splitContent.Panel2.Controls.Add(this.panelEx2);
            this.splitContent.Panel2.Controls.Add(this.panelEx7);
            this.splitContent.Size = new System.Drawing.Size(663, 303);
            this.splitContent.SplitterDistance = 485;
            this.splitContent.SplitterWidth = 1;
            this.splitContent.TabIndex = 66;
            // 
            // browser
            // 
            this.browser.AutoScroll = true;
            this.browser.AutoSize = false;
            this.browser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browser.Location = new System.Drawing.Point(0, 0);
            this.browser.Name = StringTable.GetString2(820922);
            this.browser.Size = new System.Drawing.Size(485, 303);
            this.browser.TabIndex = 0;
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Controls.Add(this.lblTutorialHH);
            this.panelEx5.Controls.Add(this.lblHiddenHH);
            this.panelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx5.Location = new System.Drawing.Point(0, 240);
            this.panelEx5.Name = StringTable.GetString2(820952);
            this.panelEx5.Size = new System.Drawing.Size(177, 65);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.DimGray;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.Font = new System.Drawing.Font(StringTable.GetString2(820970), 8F);
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.TabIndex = 69;
            // 
            // lblTutorialHH
            // 
            this.lblTutorialHH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTutorialHH.Font = new System.Drawing.Font(StringTable.GetString2(821012), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTutorialHH.ForeColor = System.Drawing.Color.White;
            this.lblTutorialHH.Location = new System.Drawing.Point(0, 0);
            this.lblTutorialHH.Name = StringTable.GetString2(821032);
            this.lblTutorialHH.Padding = new System.Windows.Forms.Padding(2);
            this.lblTutorialHH.Size = new System.Drawing.Size(177, 65);
            this.lblTutorialHH.TabIndex = 62;
            this.lblTutorialHH.Tag = "";
            this.lblTutorialHH.Text = StringTable.GetString2(821048);
            this.lblTutorialHH.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTutorialHH.Click += new System.EventHandler(this.LblTutorials_Click);
            this.lblTutorialHH.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.lblTutorialHH.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // lblHiddenHH
            // 
            this.lblHiddenHH.BackColor = System.Drawing.Color.Transparent;
            this.lblHiddenHH.Font = new System.Drawing.Font(StringTable.GetString2(821070), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHiddenHH.Location = new System.Drawing.Point(838, 0);
            this.lblHiddenHH.Name = StringTable.GetString2(821114);
            this.lblHiddenHH.Size = new System.Drawing.Size(91, 13);
            this.lblHiddenHH.TabIndex = 61;
            this.lblHiddenHH.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHiddenHH.Visible = false;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.lblTutorialStov);
            this.panelEx3.Controls.Add(this.lblHiddenStov);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 160);
            this.panelEx3.Name = StringTable.GetString2(821132);
            this.panelEx3.Size = new System.Drawing.Size(177, 80);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.DimGray;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.Font = new System.Drawing.Font(StringTable.GetString2(821150), 8F);
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.TabIndex = 68;
            // 
            // lblTutorialStov
            // 
            this.lblTutorialStov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTutorialStov.Font = new System.Drawing.Font(StringTable.GetString2(821192), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTutorialStov.ForeColor = System.Drawing.Color.White;
            this.lblTutorialStov.Location = new System.Drawing.Point(0, 0);
            this.lblTutorialStov.Name = StringTable.GetString2(821212);
            this.lblTutorialStov.Padding = new System.Windows.Forms.Padding(2);
            this.lblTutorialStov.Size = new System.Drawing.Size(177, 80);
            this.lblTutorialStov.TabIndex = 62;
            this.lblTutorialStov.Tag = "";
            this.lblTutorialStov.Text = StringTable.GetString2(821228);
            this.lblTutorialStov.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTutorialStov.Click += new System.EventHandler(this.LblTutorials_Click);
            this.lblTutorialStov.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.lblTutorialStov.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // lblHiddenStov
            // 
            this.lblHiddenStov.BackColor = System.Drawing.Color.Transparent;
            this.lblHiddenStov.Font = new System.Drawing.Font(StringTable.GetString2(821278), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHiddenStov.Location = new System.Drawing.Point(838, 0);
            this.lblHiddenStov.Name = StringTable.GetString2(821322);
            this.lblHiddenStov.Size = new System.Drawing.Size(91, 13);
            this.lblHiddenStov.TabIndex = 61;
            this.lblHiddenStov.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHiddenStov.Visible = false;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.lblTutorialPT4);
            this.panelEx2.Controls.Add(this.lblHiddenPT4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 80);
            this.panelEx2.Name = StringTable.GetString2(821338);
            this.panelEx2.Size = new System.Drawing.Size(177, 80);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.DimGray;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2.Style.Font = new System.Drawing.Font(StringTable.GetString2(821356), 8F);
            this.panelEx2.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.TabIndex = 67;
            // 
            // lblTutorialPT4
            // 
            this.lblTutorialPT4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTutorialPT4.Font = new System.Drawing.Font(StringTable.GetString2(821398), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTutorialPT4.ForeColor = System.Drawing.Color.White;
            this.lblTutorialPT4.Location = new System.Drawing.Point(0, 0);
            this.lblTutorialPT4.Name = StringTable.GetString2(821418);
            this.lblTutorialPT4.Padding = new System.Windows.Forms.Padding(2);
            this.lblTutorialPT4.Size = new System.Drawing.Size(177, 80);
            this.lblTutorialPT4.TabIndex = 62;
            this.lblTutorialPT4.Tag = "";
            this.lblTutorialPT4.Text = StringTable.GetString2(821434);
            this.lblTutorialPT4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTutorialPT4.Click += new System.EventHandler(this.LblTutorials_Click);
            this.lblTutorialPT4.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.lblTutorialPT4.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // lblHiddenPT4
            // 
            this.lblHiddenPT4.BackColor = System.Drawing.Color.Transparent;
            this.lblHiddenPT4.Font = new System.Drawing.Font(StringTable.GetString2(821494), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHiddenPT4.Location = new System.Drawing.Point(838, 0);
            this.lblHiddenPT4.Name = StringTable.GetString2(821538);
            this.lblHiddenPT4.Size = new System.Drawing.Size(91, 13);
            this.lblHiddenPT4.TabIndex = 61;
            this.lblHiddenPT4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHiddenPT4.Visible = false;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.lblPDFDocumentation);
            this.panelEx7.Controls.Add(this.lblHiddenPDF);
            this.panelEx7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx7.Location = new System.Drawing.Point(0, 0);
            this.panelEx7.Name = StringTable.GetString2(821554);
            this.panelEx7.Size = new System.Drawing.Size(177, 80);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.DimGray;
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panelEx7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.Font = new System.Drawing.Font(StringTable.GetString2(821572), 8F);
            this.panelEx7.Style.ForeColor.Color = System.Drawing.Color.White;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.TabIndex = 66;
            // 
            // lblPDFDocumentation
            // 
            this.lblPDFDocumentation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPDFDocumentation.Font = new System.Drawing.Font(StringTable.GetString2(821614), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPDFDocumentation.ForeColor = System.Drawing.Color.White;
            this.lblPDFDocumentation.Location = new System.Drawing.Point(0, 0);
            this.lblPDFDocumentation.Name = StringTable.GetString2(821634);
            this.lblPDFDocumentation.Padding = new System.Windows.Forms.Padding(2);
            this.lblPDFDocumentation.Size = new System.Drawing.Size(177, 80);
            this.lblPDFDocumentation.TabIndex = 62;
            this.lblPDFDocumentation.Tag = "";
            this.lblPDFDocumentation.Text = StringTable.GetString2(821650);
            this.lblPDFDocumentation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPDFDocumentation.Click += new System.EventHandler(this.LblTutorials_Click);
            this.lblPDFDocumentation.MouseEnter += new System.EventHandler(this.Lbl_MouseEnter);
            this.lblPDFDocumentation.MouseLeave += new System.EventHandler(this.Lbl_MouseLeave);
            // 
            // lblHiddenPDF
            // 
            this.lblHiddenPDF.BackColor = System.Drawing.Color.Transparent;
            this.lblHiddenPDF.Font = new System.Drawing.Font(StringTable.GetString2(821702), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHiddenPDF.Location = new System.Drawing.Point(838, 0);
            this.lblHiddenPDF.Name = StringTable.GetString2(821746);
            this.lblHiddenPDF.Size = new System.Drawing.Size(91, 13);
            this.lblHiddenPDF.TabIndex = 61;
            this.lblHiddenPDF.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHiddenPDF.Visible = false;
            // 
            // splitBody
            // 
            this.splitBody.BackColor = System.Drawing.Color.Black;
            this.splitBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitBody.IsSplitterFixed = true;
            this.splitBody.Location = new System.Drawing.Point(0, 0);
            this.splitBody.Name = StringTable.GetString2(821762);
            this.splitBody.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitBody.Panel1.Controls.Add(this.splitContent);
            this.splitBody.Panel2.Controls.Add(this.panelFooter);
            this.splitBody.Size = new System.Drawing.Size(663, 338);
            this.splitBody.SplitterDistance = 303;
            this.splitBody.SplitterWidth = 1;
            this.splitBody.TabIndex = 67;
            // 
            // panelFooter
            // 
            this.panelFooter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFooter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFooter.Controls.Add(this.chkConnectToForum);
            this.panelFooter.Controls.Add(this.lblConnectToForum);
            this.panelFooter.Controls.Add(this.lblHiddenFooter);
            this.panelFooter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFooter.Location = new System.Drawing.Point(0, 0);
            this.panelFooter.Name = StringTable.GetString2(821796);
            this.panelFooter.Size = new System.Drawing.Size(663, 34);
            this.panelFooter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFooter.Style.BackColor1.Color = System.Drawing.Color.Red;
            this.panelFooter.Style.BackColor2.Color = System.Drawing.Color.DarkRed;
            this.panelFooter.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelFooter.Style.Font = new System.Drawing.Font(StringTable.GetString2(821816), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelFooter.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelFooter.Style.GradientAngle = 90;
            this.panelFooter.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFooter.TabIndex = 66;
            // 
            // chkConnectToForum
            // 
            this.chkConnectToForum.AutoSize = false;
            this.chkConnectToForum.Location = new System.Drawing.Point(12, 11);
            this.chkConnectToForum.Name = StringTable.GetString2(821860);
            this.chkConnectToForum.Size = new System.Drawing.Size(15, 14);
            this.chkConnectToForum.TabIndex = 63;
            this.chkConnectToForum.UseVisualStyleBackColor = true;
            // 
            // lblConnectToForum
            // 
            this.lblConnectToForum.AutoSize = false;
            this.lblConnectToForum.Font = new System.Drawing.Font(StringTable.GetString2(821896), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConnectToForum.ForeColor = System.Drawing.Color.White;
            this.lblConnectToForum.Location = new System.Drawing.Point(30, 11);
            this.lblConnectToForum.Name = StringTable.GetString2(821940);
            this.lblConnectToForum.Size = new System.Drawing.Size(226, 13);
            this.lblConnectToForum.TabIndex = 62;
            this.lblConnectToForum.Text = StringTable.GetString2(821956);
            // 
            // lblHiddenFooter
            // 
            this.lblHiddenFooter.BackColor = System.Drawing.Color.Transparent;
            this.lblHiddenFooter.Font = new System.Drawing.Font(StringTable.GetString2(822036), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHiddenFooter.Location = new System.Drawing.Point(838, 0);
            this.lblHiddenFooter.Name = StringTable.GetString2(822080);
            this.lblHiddenFooter.Size = new System.Drawing.Size(91, 13);
            this.lblHiddenFooter.TabIndex = 61;
            this.lblHiddenFooter.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblHiddenFooter.Visible = false;
            // 
            // splitMain
            // 
            this.splitMain.BackColor = System.Drawing.Color.Black;
            this.splitMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.IsSplitterFixed = true;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = StringTable.GetString2(822096);
            this.splitMain.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitMain.Panel1.Controls.Add(this.panelHeader);
            this.splitMain.Panel2.Controls.Add(this.splitBody);
            this.splitMain.Size = new System.Drawing.Size(665, 376);
            this.splitMain.SplitterDistance = 35;
            this.splitMain.SplitterWidth = 1;
            this.splitMain.TabIndex = 68;
            this.splitMain.TabStop = false;
            // 
            // Step1FirstRunNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(665, 376);
            this.Controls.Add(this.splitMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.GetString2(822130))));
            this.Name = StringTable.GetString2(822154);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString2(822190);
            this.Load += new System.EventHandler(this.Step1FirstRun_Load);
            this.panelHeader.ResumeLayout(false);
            this.panelHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContent.Panel1.ResumeLayout(false);
            this.splitContent.Panel1.PerformLayout();
            this.splitContent.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContent)).EndInit();
            this.splitContent.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx7.ResumeLayout(false);
            this.splitBody.Panel1.ResumeLayout(false);
            this.splitBody.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitBody)).EndInit();
            this.splitBody.ResumeLayout(false);
            this.panelFooter.ResumeLayout(false);
            this.panelFooter.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
