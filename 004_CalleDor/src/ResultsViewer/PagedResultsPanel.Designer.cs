namespace ResultsViewer
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using CalleDor._5;
    using DevComponents.DotNetBar;

    partial class PagedResultsPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private PanelEx panel1;
        private ToolTip toolTip1;
        private PanelEx ucActionRange;
        private PanelEx _panelScrollLeft;
        private PictureBox _pbxScrollLeft;
        private PanelEx panel2;
        private PanelEx _panelScrollRight;
        private PictureBox _pbxScrollRight;
        private Panel _panelClipper;
        private Panel _panels;
        private Timer _scrollTimer;
        private PictureBox _pbxArrowUp;
        private PictureBox _pbxArrowDown;
        private Panel panel6;
        private Label _ucDescriptor;
        private Label _title2;
        private Splitter _title3;
        private Label _lblStreet;
        private PanelEx _panelStreet;
        private PictureBox _pbxArrowRight;
        private PictureBox _pbxArrowLeft;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevComponents.DotNetBar.PanelEx();
            this._title2 = new System.Windows.Forms.Label();
            this._title3 = new System.Windows.Forms.Splitter();
            this._lblStreet = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ucActionRange = new DevComponents.DotNetBar.PanelEx();
            this._panelScrollLeft = new DevComponents.DotNetBar.PanelEx();
            this._pbxScrollLeft = new System.Windows.Forms.PictureBox();
            this.panel2 = new DevComponents.DotNetBar.PanelEx();
            this.panel6 = new System.Windows.Forms.Panel();
            this._ucDescriptor = new System.Windows.Forms.Label();
            this._pbxArrowUp = new System.Windows.Forms.PictureBox();
            this._pbxArrowDown = new System.Windows.Forms.PictureBox();
            this._panelScrollRight = new DevComponents.DotNetBar.PanelEx();
            this._pbxScrollRight = new System.Windows.Forms.PictureBox();
            this._panels = new System.Windows.Forms.Panel();
            this._panelClipper = new System.Windows.Forms.Panel();
            this._scrollTimer = new System.Windows.Forms.Timer(this.components);
            this._panelStreet = new DevComponents.DotNetBar.PanelEx();
            this._pbxArrowRight = new System.Windows.Forms.PictureBox();
            this._pbxArrowLeft = new System.Windows.Forms.PictureBox();
            this._lblLabel = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this._panelScrollLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxScrollLeft)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowDown)).BeginInit();
            this._panelScrollRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxScrollRight)).BeginInit();
            this._panelClipper.SuspendLayout();
            this._panelStreet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel1.Controls.Add(this._title2);
            this.panel1.Controls.Add(this._title3);
            this.panel1.Controls.Add(this._lblStreet);
            this.panel1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(829382), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 68);
            this.panel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panel1.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.panel1.Style.GradientAngle = 90;
            this.panel1.TabIndex = 19;
            // 
            // _title2
            // 
            this._title2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(829446), 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._title2.ForeColor = System.Drawing.Color.DarkRed;
            this._title2.Location = new System.Drawing.Point(0, 37);
            this._title2.Name = "_title2";
            this._title2.Size = new System.Drawing.Size(145, 23);
            this._title2.TabIndex = 8;
            this._title2.Text = "lbl5";
            this._title2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _title3
            // 
            this._title3.BackColor = System.Drawing.Color.Gray;
            this._title3.Dock = System.Windows.Forms.DockStyle.Top;
            this._title3.Location = new System.Drawing.Point(0, 28);
            this._title3.Name = "_title3";
            this._title3.Size = new System.Drawing.Size(145, 1);
            this._title3.TabIndex = 7;
            this._title3.TabStop = false;
            // 
            // _lblStreet
            // 
            this._lblStreet.Dock = System.Windows.Forms.DockStyle.Top;
            this._lblStreet.ForeColor = System.Drawing.Color.DarkRed;
            this._lblStreet.Location = new System.Drawing.Point(0, 0);
            this._lblStreet.Name = "_lblStreet";
            this._lblStreet.Size = new System.Drawing.Size(145, 28);
            this._lblStreet.TabIndex = 6;
            this._lblStreet.Text = "PREFLOP";
            this._lblStreet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ucActionRange
            // 
            this.ucActionRange.CanvasColor = System.Drawing.SystemColors.Control;
            this.ucActionRange.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ucActionRange.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(829614), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucActionRange.Location = new System.Drawing.Point(0, 92);
            this.ucActionRange.Name = "ucActionRange";
            this.ucActionRange.Size = new System.Drawing.Size(145, 64);
            this.ucActionRange.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ucActionRange.Style.BackColor1.Color = System.Drawing.Color.White;
            this.ucActionRange.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.ucActionRange.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ucActionRange.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.ucActionRange.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.ucActionRange.Style.GradientAngle = 90;
            this.ucActionRange.TabIndex = 28;
            this.ucActionRange.Text = StringTable.StringTable.GetString2(829706);
            // 
            // _panelScrollLeft
            // 
            this._panelScrollLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelScrollLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panelScrollLeft.Controls.Add(this._pbxScrollLeft);
            this._panelScrollLeft.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(829740), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._panelScrollLeft.Location = new System.Drawing.Point(271, 3);
            this._panelScrollLeft.Name = StringTable.StringTable.GetString2(829784);
            this._panelScrollLeft.Size = new System.Drawing.Size(21, 90);
            this._panelScrollLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelScrollLeft.Style.BackColor1.Color = System.Drawing.Color.White;
            this._panelScrollLeft.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this._panelScrollLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelScrollLeft.Style.BorderColor.Color = System.Drawing.Color.Black;
            this._panelScrollLeft.Style.ForeColor.Color = System.Drawing.Color.Black;
            this._panelScrollLeft.Style.GradientAngle = 90;
            this._panelScrollLeft.TabIndex = 25;
            // 
            // _pbxScrollLeft
            // 
            this._pbxScrollLeft.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this._pbxScrollLeft.Location = new System.Drawing.Point(7, 51);
            this._pbxScrollLeft.Name = StringTable.StringTable.GetString2(829804);
            this._pbxScrollLeft.Size = new System.Drawing.Size(7, 12);
            this._pbxScrollLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pbxScrollLeft.TabIndex = 5;
            this._pbxScrollLeft.TabStop = false;
            this._pbxScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseDown);
            this._pbxScrollLeft.MouseEnter += new System.EventHandler(this.Arrow_MouseEnter);
            this._pbxScrollLeft.MouseLeave += new System.EventHandler(this.Arrow_MouseLeave);
            this._pbxScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseUp);
            // 
            // panel2
            // 
            this.panel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this._pbxArrowUp);
            this.panel2.Controls.Add(this._pbxArrowDown);
            this.panel2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(829834), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel2.Location = new System.Drawing.Point(144, 92);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 64);
            this.panel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panel2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panel2.Style.GradientAngle = 90;
            this.panel2.TabIndex = 31;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.Controls.Add(this._ucDescriptor);
            this.panel6.Location = new System.Drawing.Point(23, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(744, 59);
            this.panel6.TabIndex = 21;
            // 
            // _ucDescriptor
            // 
            this._ucDescriptor.AutoSize = true;
            this._ucDescriptor.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(829932), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._ucDescriptor.Location = new System.Drawing.Point(0, 0);
            this._ucDescriptor.MaximumSize = new System.Drawing.Size(686, 0);
            this._ucDescriptor.Name = "_ucDescriptor";
            this._ucDescriptor.Size = new System.Drawing.Size(0, 13);
            this._ucDescriptor.TabIndex = 0;
            // 
            // _pbxArrowUp
            // 
            this._pbxArrowUp.Image = global::CalleDor._5.Properties.Resources.down_arrow;
            this._pbxArrowUp.Location = new System.Drawing.Point(5, 36);
            this._pbxArrowUp.Name = StringTable.StringTable.GetString2(829996);
            this._pbxArrowUp.Size = new System.Drawing.Size(12, 7);
            this._pbxArrowUp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pbxArrowUp.TabIndex = 18;
            this._pbxArrowUp.TabStop = false;
            this._pbxArrowUp.Visible = false;
            this._pbxArrowUp.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DescriptionArrow_MouseClick);
            this._pbxArrowUp.MouseEnter += new System.EventHandler(this.DescriptionArrow_MouseEnter);
            this._pbxArrowUp.MouseLeave += new System.EventHandler(this.DescriptionArrow_MouseLeave);
            // 
            // _pbxArrowDown
            // 
            this._pbxArrowDown.Image = global::CalleDor._5.Properties.Resources.up_arrow;
            this._pbxArrowDown.Location = new System.Drawing.Point(5, 23);
            this._pbxArrowDown.Name = "_pbxArrowDown";
            this._pbxArrowDown.Size = new System.Drawing.Size(12, 7);
            this._pbxArrowDown.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pbxArrowDown.TabIndex = 17;
            this._pbxArrowDown.TabStop = false;
            this._pbxArrowDown.Visible = false;
            this._pbxArrowDown.MouseClick += new System.Windows.Forms.MouseEventHandler(this.DescriptionArrow_MouseClick);
            this._pbxArrowDown.MouseEnter += new System.EventHandler(this.DescriptionArrow_MouseEnter);
            this._pbxArrowDown.MouseLeave += new System.EventHandler(this.DescriptionArrow_MouseLeave);
            // 
            // _panelScrollRight
            // 
            this._panelScrollRight.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelScrollRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panelScrollRight.Controls.Add(this._pbxScrollRight);
            this._panelScrollRight.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(830048), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._panelScrollRight.Location = new System.Drawing.Point(893, 3);
            this._panelScrollRight.Name = StringTable.StringTable.GetString2(830092);
            this._panelScrollRight.Size = new System.Drawing.Size(21, 90);
            this._panelScrollRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelScrollRight.Style.BackColor1.Color = System.Drawing.Color.White;
            this._panelScrollRight.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this._panelScrollRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelScrollRight.Style.BorderColor.Color = System.Drawing.Color.Black;
            this._panelScrollRight.Style.ForeColor.Color = System.Drawing.Color.Black;
            this._panelScrollRight.Style.GradientAngle = 90;
            this._panelScrollRight.TabIndex = 26;
            // 
            // _pbxScrollRight
            // 
            this._pbxScrollRight.Image = global::CalleDor._5.Properties.Resources.right_arrow;
            this._pbxScrollRight.Location = new System.Drawing.Point(7, 51);
            this._pbxScrollRight.Name = StringTable.StringTable.GetString2(830112);
            this._pbxScrollRight.Size = new System.Drawing.Size(7, 12);
            this._pbxScrollRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pbxScrollRight.TabIndex = 5;
            this._pbxScrollRight.TabStop = false;
            this._pbxScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseDown);
            this._pbxScrollRight.MouseEnter += new System.EventHandler(this.Arrow_MouseEnter);
            this._pbxScrollRight.MouseLeave += new System.EventHandler(this.Arrow_MouseLeave);
            this._pbxScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScrollButton_MouseUp);
            // 
            // _panels
            // 
            this._panels.BackColor = System.Drawing.SystemColors.Control;
            this._panels.Location = new System.Drawing.Point(0, 0);
            this._panels.Name = "_panels";
            this._panels.Size = new System.Drawing.Size(8373, 90);
            this._panels.TabIndex = 32;
            // 
            // _panelClipper
            // 
            this._panelClipper.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._panelClipper.Controls.Add(this._panels);
            this._panelClipper.Location = new System.Drawing.Point(290, 3);
            this._panelClipper.Name = "_panelClipper";
            this._panelClipper.Size = new System.Drawing.Size(604, 90);
            this._panelClipper.TabIndex = 33;
            // 
            // _scrollTimer
            // 
            this._scrollTimer.Tick += new System.EventHandler(this.ScrollTimer_Tick);
            // 
            // _panelStreet
            // 
            this._panelStreet.CanvasColor = System.Drawing.SystemColors.Control;
            this._panelStreet.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this._panelStreet.Controls.Add(this._pbxArrowRight);
            this._panelStreet.Controls.Add(this._pbxArrowLeft);
            this._panelStreet.Controls.Add(this._lblLabel);
            this._panelStreet.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(830216), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._panelStreet.Location = new System.Drawing.Point(144, 25);
            this._panelStreet.Name = StringTable.StringTable.GetString2(830260);
            this._panelStreet.Size = new System.Drawing.Size(128, 68);
            this._panelStreet.Style.Alignment = System.Drawing.StringAlignment.Center;
            this._panelStreet.Style.BackColor1.Color = System.Drawing.Color.White;
            this._panelStreet.Style.BackColor2.Color = System.Drawing.Color.Gainsboro;
            this._panelStreet.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this._panelStreet.Style.BorderColor.Color = System.Drawing.Color.Black;
            this._panelStreet.Style.ForeColor.Color = System.Drawing.Color.Black;
            this._panelStreet.Style.GradientAngle = 90;
            this._panelStreet.TabIndex = 35;
            // 
            // _pbxArrowRight
            // 
            this._pbxArrowRight.Image = global::CalleDor._5.Properties.Resources.right_arrow1;
            this._pbxArrowRight.Location = new System.Drawing.Point(113, 29);
            this._pbxArrowRight.Name = StringTable.StringTable.GetString2(830296);
            this._pbxArrowRight.Size = new System.Drawing.Size(7, 12);
            this._pbxArrowRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pbxArrowRight.TabIndex = 8;
            this._pbxArrowRight.TabStop = false;
            this._pbxArrowRight.Click += new System.EventHandler(this.StreetArrow_Click);
            this._pbxArrowRight.MouseEnter += new System.EventHandler(this.Arrow_MouseEnter);
            this._pbxArrowRight.MouseLeave += new System.EventHandler(this.Arrow_MouseLeave);
            // 
            // _pbxArrowLeft
            // 
            this._pbxArrowLeft.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this._pbxArrowLeft.Location = new System.Drawing.Point(8, 29);
            this._pbxArrowLeft.Name = "_pbxArrowLeft";
            this._pbxArrowLeft.Size = new System.Drawing.Size(7, 12);
            this._pbxArrowLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this._pbxArrowLeft.TabIndex = 7;
            this._pbxArrowLeft.TabStop = false;
            this._pbxArrowLeft.Click += new System.EventHandler(this.StreetArrow_Click);
            this._pbxArrowLeft.MouseEnter += new System.EventHandler(this.Arrow_MouseEnter);
            this._pbxArrowLeft.MouseLeave += new System.EventHandler(this.Arrow_MouseLeave);
            // 
            // _lblLabel
            // 
            this._lblLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(830354), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lblLabel.Location = new System.Drawing.Point(0, 0);
            this._lblLabel.Name = "_lblLabel";
            this._lblLabel.Size = new System.Drawing.Size(128, 68);
            this._lblLabel.TabIndex = 9;
            this._lblLabel.Text = "label";
            this._lblLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PagedResultsPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._panelScrollLeft);
            this.Controls.Add(this._panelStreet);
            this.Controls.Add(this._panelClipper);
            this.Controls.Add(this._panelScrollRight);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ucActionRange);
            this.Name = StringTable.StringTable.GetString2(830436);
            this.Size = new System.Drawing.Size(914, 156);
            this.panel1.ResumeLayout(false);
            this._panelScrollLeft.ResumeLayout(false);
            this._panelScrollLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxScrollLeft)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowDown)).EndInit();
            this._panelScrollRight.ResumeLayout(false);
            this._panelScrollRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxScrollRight)).EndInit();
            this._panelClipper.ResumeLayout(false);
            this._panelStreet.ResumeLayout(false);
            this._panelStreet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._pbxArrowLeft)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


        Label _lblLabel;
    }
}
