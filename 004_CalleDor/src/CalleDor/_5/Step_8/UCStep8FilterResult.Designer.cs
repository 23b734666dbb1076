namespace CalleDor._5.Step_8
{
    partial class UCStep8FilterResult
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.expandPanel = new DevComponents.DotNetBar.ExpandablePanel();
            this.videoPictureBox = new System.Windows.Forms.PictureBox();
            this.detailsLabel = new System.Windows.Forms.Label();
            this.expandPictureBox = new System.Windows.Forms.PictureBox();
            this.separatorPanel = new System.Windows.Forms.Panel();
            this.winLossLabel = new System.Windows.Forms.Label();
            this.UcanvasDesc = new System.Windows.Forms.Panel();
            this.descriptionSplitter = new System.Windows.Forms.Splitter();
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.filterNameLabel = new System.Windows.Forms.Label();
            this.leftSplitter = new System.Windows.Forms.Splitter();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.expandPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandPictureBox)).BeginInit();
            this.UcanvasDesc.SuspendLayout();
            this.SuspendLayout();
            // 
            // expandPanel
            // 
            this.expandPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            // 
            // 
            // 
            this.expandPanel.Style.BackColor1.Color = System.Drawing.Color.Gainsboro;
            this.expandPanel.Style.BackColor2.Color = System.Drawing.Color.White;
            this.expandPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandPanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
            this.expandPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandPanel.Style.GradientAngle = 90;
            this.expandPanel.Controls.Add(this.videoPictureBox);
            this.expandPanel.Controls.Add(this.detailsLabel);
            this.expandPanel.Controls.Add(this.expandPictureBox);
            this.expandPanel.Controls.Add(this.separatorPanel);
            this.expandPanel.Controls.Add(this.winLossLabel);
            this.expandPanel.Controls.Add(this.UcanvasDesc);
            this.expandPanel.Controls.Add(this.filterNameLabel);
            this.expandPanel.ExpandButtonVisible = false;
            this.expandPanel.Location = new System.Drawing.Point(0, 0);
            this.expandPanel.Margin = new System.Windows.Forms.Padding(0);
            this.expandPanel.Name = "mMX";
            this.expandPanel.Size = new System.Drawing.Size(172, 104);
            this.expandPanel.TabIndex = 47;
            this.expandPanel.TitleHeight = 50;
            // 
            // 
            // 
            this.expandPanel.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.expandPanel.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.expandPanel.TitleStyle.BackColor2.Color = System.Drawing.Color.Gray;
            this.expandPanel.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandPanel.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandPanel.TitleStyle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandPanel.TitleStyle.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.expandPanel.TitleStyle.GradientAngle = 90;
            this.expandPanel.TitleText = "Save First Book";
            this.expandPanel.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.expandPanel_ExpandedChanged);
            // 
            // videoPictureBox
            // 
            this.videoPictureBox.Image = global::CalleDor._5.Properties.Resources.video8;
            this.videoPictureBox.Location = new System.Drawing.Point(148, 2);
            this.videoPictureBox.Name = "Q60";
            this.videoPictureBox.Size = new System.Drawing.Size(20, 20);
            this.videoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.videoPictureBox.TabIndex = 8;
            this.videoPictureBox.TabStop = false;
            this.videoPictureBox.Visible = false;
            this.videoPictureBox.Click += new System.EventHandler(this.videoPictureBox_Click);
            this.videoPictureBox.MouseEnter += new System.EventHandler(this.link_MouseEnter);
            this.videoPictureBox.MouseLeave += new System.EventHandler(this.link_MouseLeave);
            // 
            // detailsLabel
            // 
            this.detailsLabel.AutoSize = true;
            this.detailsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.detailsLabel.Location = new System.Drawing.Point(18, 34);
            this.detailsLabel.MaximumSize = new System.Drawing.Size(144, 0);
            this.detailsLabel.Name = "MJE";
            this.detailsLabel.Size = new System.Drawing.Size(45, 13);
            this.detailsLabel.TabIndex = 7;
            this.detailsLabel.Text = "Details";
            // 
            // expandPictureBox
            // 
            this.expandPictureBox.Image = global::CalleDor._5.Properties.Resources.icon_collapse;
            this.expandPictureBox.Location = new System.Drawing.Point(3, 33);
            this.expandPictureBox.Name = "gFN";
            this.expandPictureBox.Size = new System.Drawing.Size(14, 14);
            this.expandPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.expandPictureBox.TabIndex = 6;
            this.expandPictureBox.TabStop = false;
            this.expandPictureBox.Click += new System.EventHandler(this.expandPictureBox_Click);
            this.expandPictureBox.MouseEnter += new System.EventHandler(this.expandPictureBox_MouseEnter);
            this.expandPictureBox.MouseLeave += new System.EventHandler(this.expandPictureBox_MouseLeave);
            // 
            // separatorPanel
            // 
            this.separatorPanel.BackColor = System.Drawing.Color.Black;
            this.separatorPanel.Location = new System.Drawing.Point(0, 25);
            this.separatorPanel.Name = "OlG";
            this.separatorPanel.Size = new System.Drawing.Size(200, 2);
            this.separatorPanel.TabIndex = 5;
            // 
            // winLossLabel
            // 
            this.winLossLabel.AutoSize = true;
            this.winLossLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.winLossLabel.Location = new System.Drawing.Point(80, 34);
            this.winLossLabel.MaximumSize = new System.Drawing.Size(144, 0);
            this.winLossLabel.Name = "QtdL";
            this.winLossLabel.Size = new System.Drawing.Size(82, 13);
            this.winLossLabel.TabIndex = 4;
            this.winLossLabel.Text = "Win/Loss Indiv";
            // 
            // UcanvasDesc
            // 
            this.UcanvasDesc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.UcanvasDesc.Controls.Add(this.descriptionSplitter);
            this.UcanvasDesc.Controls.Add(this.descriptionLabel);
            this.UcanvasDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UcanvasDesc.Location = new System.Drawing.Point(0, 50);
            this.UcanvasDesc.Name = "UcanvasDesc";
            this.UcanvasDesc.Size = new System.Drawing.Size(172, 54);
            this.UcanvasDesc.TabIndex = 3;
            // 
            // descriptionSplitter
            // 
            this.descriptionSplitter.BackColor = System.Drawing.Color.Black;
            this.descriptionSplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.descriptionSplitter.Location = new System.Drawing.Point(0, 0);
            this.descriptionSplitter.Name = "i63";
            this.descriptionSplitter.Size = new System.Drawing.Size(172, 2);
            this.descriptionSplitter.TabIndex = 2;
            this.descriptionSplitter.TabStop = false;
            // 
            // descriptionLabel
            // 
            this.descriptionLabel.AutoSize = true;
            this.descriptionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(3, 9);
            this.descriptionLabel.MaximumSize = new System.Drawing.Size(170, 0);
            this.descriptionLabel.Name = "KQl";
            this.descriptionLabel.Size = new System.Drawing.Size(109, 13);
            this.descriptionLabel.TabIndex = 1;
            this.descriptionLabel.Text = "AA/QQ+/AKo/AQ+ (0)";
            // 
            // filterNameLabel
            // 
            this.filterNameLabel.AutoSize = true;
            this.filterNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filterNameLabel.Location = new System.Drawing.Point(2, 9);
            this.filterNameLabel.MaximumSize = new System.Drawing.Size(144, 0);
            this.filterNameLabel.Name = "aj7";
            this.filterNameLabel.Size = new System.Drawing.Size(89, 13);
            this.filterNameLabel.TabIndex = 2;
            this.filterNameLabel.Text = "Filter Number 1";
            this.filterNameLabel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.filterNameLabel_MouseClick);
            this.filterNameLabel.MouseEnter += new System.EventHandler(this.link_MouseEnter);
            this.filterNameLabel.MouseLeave += new System.EventHandler(this.link_MouseLeave);
            // 
            // leftSplitter
            // 
            this.leftSplitter.BackColor = System.Drawing.Color.Black;
            this.leftSplitter.Location = new System.Drawing.Point(0, 0);
            this.leftSplitter.Name = "iNy";
            this.leftSplitter.Size = new System.Drawing.Size(1, 104);
            this.leftSplitter.TabIndex = 48;
            this.leftSplitter.TabStop = false;
            // 
            // UCStep8FilterResult
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.leftSplitter);
            this.Controls.Add(this.expandPanel);
            this.Name = "UCStep8FilterResult";
            this.Size = new System.Drawing.Size(172, 104);
            this.expandPanel.ResumeLayout(false);
            this.expandPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.videoPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expandPictureBox)).EndInit();
            this.UcanvasDesc.ResumeLayout(false);
            this.UcanvasDesc.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label descriptionLabel;
        private System.Windows.Forms.Panel UcanvasDesc;
        private System.Windows.Forms.Label filterNameLabel;
        private System.Windows.Forms.Splitter descriptionSplitter;
        private System.Windows.Forms.Label winLossLabel;
        private System.Windows.Forms.Panel separatorPanel;
        private System.Windows.Forms.PictureBox expandPictureBox;
        private System.Windows.Forms.Label detailsLabel;
        private System.Windows.Forms.Splitter leftSplitter;
        private System.Windows.Forms.PictureBox videoPictureBox;
        private System.Windows.Forms.ToolTip toolTip;
        private DevComponents.DotNetBar.ExpandablePanel expandPanel;
    }
}
