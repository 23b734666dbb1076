namespace Ticker.Controls
{
    partial class StakeTicker
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lblTitleTop;
        private System.Windows.Forms.Label lblSubTitleTop;
        private System.Windows.Forms.ToolTip toolTip1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.PictureBox leftScrollArrow;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private System.Windows.Forms.Panel scoreCardPanel;
        private System.Windows.Forms.PictureBox rightScrollArrow;
        private System.Windows.Forms.PictureBox fpDownArrow;
        private System.Windows.Forms.PictureBox fpUpArrow;
        private System.Windows.Forms.Panel scrollPanel;
        private DevComponents.DotNetBar.PanelEx panelEx1H2;
        private DevComponents.DotNetBar.PanelEx panelEx2H2;
        private DevComponents.DotNetBar.PanelEx panelEx3H2;
        private DevComponents.DotNetBar.PanelEx panelEx4H2;
        private DevComponents.DotNetBar.PanelEx panelEx5H2;
        private DevComponents.DotNetBar.PanelEx panelEx6H2;
        private DevComponents.DotNetBar.PanelEx panelEx7H2;
        private DevComponents.DotNetBar.PanelEx panelEx8H2;
        private DevComponents.DotNetBar.PanelEx panelEx9H2;
        private DevComponents.DotNetBar.PanelEx panelEx10H2;
        private DevComponents.DotNetBar.PanelEx panelEx11H2;
        private DevComponents.DotNetBar.PanelEx panelEx12H2;
        private DevComponents.DotNetBar.PanelEx panelEx13H2;
        private DevComponents.DotNetBar.PanelEx panelEx14H2;
        private DevComponents.DotNetBar.PanelEx panelEx15H2;
        private DevComponents.DotNetBar.PanelEx panelEx16H2;
        private DevComponents.DotNetBar.PanelEx panelEx17H2;
        private DevComponents.DotNetBar.PanelEx panelEx18H2;
        private DevComponents.DotNetBar.PanelEx panelEx19H2;
        private DevComponents.DotNetBar.PanelEx panelEx20H2;
        private DevComponents.DotNetBar.PanelEx panelEx21H2;
        private DevComponents.DotNetBar.PanelEx panelEx22H2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel scrollQuestions;
        private System.Windows.Forms.Label lblQuestions;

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
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lblTitleTop = new System.Windows.Forms.Label();
            this.lblSubTitleTop = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.leftScrollArrow = new System.Windows.Forms.PictureBox();
            this.panelEx5 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7 = new DevComponents.DotNetBar.PanelEx();
            this.scrollQuestions = new System.Windows.Forms.Panel();
            this.lblQuestions = new System.Windows.Forms.Label();
            this.fpDownArrow = new System.Windows.Forms.PictureBox();
            this.fpUpArrow = new System.Windows.Forms.PictureBox();
            this.panelEx8 = new DevComponents.DotNetBar.PanelEx();
            this.rightScrollArrow = new System.Windows.Forms.PictureBox();
            this.scoreCardPanel = new System.Windows.Forms.Panel();
            this.panelEx1H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx4H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx5H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx6H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx7H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx8H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx9H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx10H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx11H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx12H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx13H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx14H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx15H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx16H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx17H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx18H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx19H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx20H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx21H2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx22H2 = new DevComponents.DotNetBar.PanelEx();
            this.scrollPanel = new System.Windows.Forms.Panel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelEx1.SuspendLayout();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftScrollArrow)).BeginInit();
            this.panelEx7.SuspendLayout();
            this.scrollQuestions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpDownArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpUpArrow)).BeginInit();
            this.panelEx8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightScrollArrow)).BeginInit();
            this.scoreCardPanel.SuspendLayout();
            this.scrollPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.splitter1);
            this.panelEx1.Controls.Add(this.lblTitleTop);
            this.panelEx1.Controls.Add(this.lblSubTitleTop);
            this.panelEx1.Font = new System.Drawing.Font("MS UI Gothic", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(0, 25);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(145, 68);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 19;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.Color.Gray;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitter1.Location = new System.Drawing.Point(0, 28);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(145, 1);
            this.splitter1.TabIndex = 7;
            this.splitter1.TabStop = false;
            // 
            // lblTitleTop
            // 
            this.lblTitleTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitleTop.ForeColor = System.Drawing.Color.DarkRed;
            this.lblTitleTop.Location = new System.Drawing.Point(0, 0);
            this.lblTitleTop.Name = "lblTitleTop";
            this.lblTitleTop.Size = new System.Drawing.Size(145, 28);
            this.lblTitleTop.TabIndex = 6;
            this.lblTitleTop.Text = "Actual Win / Loss";
            this.lblTitleTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSubTitleTop
            // 
            this.lblSubTitleTop.Font = new System.Drawing.Font("MS UI Gothic", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSubTitleTop.ForeColor = System.Drawing.Color.DarkRed;
            this.lblSubTitleTop.Location = new System.Drawing.Point(0, 37);
            this.lblSubTitleTop.Name = "lblSubTitleTop";
            this.lblSubTitleTop.Size = new System.Drawing.Size(145, 23);
            this.lblSubTitleTop.TabIndex = 8;
            this.lblSubTitleTop.Text = "for Sessions";
            this.lblSubTitleTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3.Location = new System.Drawing.Point(0, 92);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(145, 64);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 28;
            this.panelEx3.Text = "Results";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.leftScrollArrow);
            this.panelEx4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(144, 3);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(21, 90);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 25;
            // 
            // leftScrollArrow
            // 
            this.leftScrollArrow.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.leftScrollArrow.Location = new System.Drawing.Point(7, 44);
            this.leftScrollArrow.Name = "leftScrollArrow";
            this.leftScrollArrow.Size = new System.Drawing.Size(7, 12);
            this.leftScrollArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.leftScrollArrow.TabIndex = 5;
            this.leftScrollArrow.TabStop = false;
            this.leftScrollArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.leftRightScroll_Down);
            this.leftScrollArrow.MouseEnter += new System.EventHandler(this.scroll_Enter);
            this.leftScrollArrow.MouseLeave += new System.EventHandler(this.scroll_Leave);
            this.leftScrollArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.leftRightScroll_Up);
            // 
            // panelEx5
            // 
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx5.Location = new System.Drawing.Point(0, 0);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(162, 51);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 29;
            this.panelEx5.Text = StringTable.StringTable.GetString2(841650);
            // 
            // panelEx6
            // 
            this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx6.Location = new System.Drawing.Point(0, 50);
            this.panelEx6.Name = "panelEx6";
            this.panelEx6.Size = new System.Drawing.Size(162, 40);
            this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx6.Style.GradientAngle = 90;
            this.panelEx6.TabIndex = 30;
            // 
            // panelEx7
            // 
            this.panelEx7.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7.Controls.Add(this.scrollQuestions);
            this.panelEx7.Controls.Add(this.fpDownArrow);
            this.panelEx7.Controls.Add(this.fpUpArrow);
            this.panelEx7.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx7.Location = new System.Drawing.Point(144, 92);
            this.panelEx7.Name = "panelEx7";
            this.panelEx7.Size = new System.Drawing.Size(770, 64);
            this.panelEx7.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx7.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx7.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx7.Style.GradientAngle = 90;
            this.panelEx7.TabIndex = 31;
            // 
            // scrollQuestions
            // 
            this.scrollQuestions.AutoScroll = true;
            this.scrollQuestions.Controls.Add(this.lblQuestions);
            this.scrollQuestions.Location = new System.Drawing.Point(23, 2);
            this.scrollQuestions.Name = "scrollQuestions";
            this.scrollQuestions.Size = new System.Drawing.Size(744, 59);
            this.scrollQuestions.TabIndex = 20;
            // 
            // lblQuestions
            // 
            this.lblQuestions.AutoSize = true;
            this.lblQuestions.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQuestions.Location = new System.Drawing.Point(0, 0);
            this.lblQuestions.MaximumSize = new System.Drawing.Size(686, 0);
            this.lblQuestions.Name = "lblQuestions";
            this.lblQuestions.Size = new System.Drawing.Size(0, 13);
            this.lblQuestions.TabIndex = 0;
            // 
            // fpDownArrow
            // 
            this.fpDownArrow.Image = global::CalleDor._5.Properties.Resources.down_arrow;
            this.fpDownArrow.Location = new System.Drawing.Point(5, 36);
            this.fpDownArrow.Name = "fpDownArrow";
            this.fpDownArrow.Size = new System.Drawing.Size(12, 7);
            this.fpDownArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.fpDownArrow.TabIndex = 15;
            this.fpDownArrow.TabStop = false;
            this.fpDownArrow.Visible = false;
            this.fpDownArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fpUpDownArrows_Click);
            this.fpDownArrow.MouseEnter += new System.EventHandler(this.questionArrow_Enter);
            this.fpDownArrow.MouseLeave += new System.EventHandler(this.questionArrow_Leave);
            // 
            // fpUpArrow
            // 
            this.fpUpArrow.Image = global::CalleDor._5.Properties.Resources.up_arrow;
            this.fpUpArrow.Location = new System.Drawing.Point(5, 23);
            this.fpUpArrow.Name = "fpUpArrow";
            this.fpUpArrow.Size = new System.Drawing.Size(12, 7);
            this.fpUpArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.fpUpArrow.TabIndex = 14;
            this.fpUpArrow.TabStop = false;
            this.fpUpArrow.Visible = false;
            this.fpUpArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.fpUpDownArrows_Click);
            this.fpUpArrow.MouseEnter += new System.EventHandler(this.questionArrow_Enter);
            this.fpUpArrow.MouseLeave += new System.EventHandler(this.questionArrow_Leave);
            // 
            // panelEx8
            // 
            this.panelEx8.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8.Controls.Add(this.rightScrollArrow);
            this.panelEx8.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx8.Location = new System.Drawing.Point(893, 3);
            this.panelEx8.Name = "panelEx8";
            this.panelEx8.Size = new System.Drawing.Size(21, 90);
            this.panelEx8.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx8.Style.GradientAngle = 90;
            this.panelEx8.TabIndex = 26;
            // 
            // rightScrollArrow
            // 
            this.rightScrollArrow.Image = global::CalleDor._5.Properties.Resources.right_arrow;
            this.rightScrollArrow.Location = new System.Drawing.Point(7, 44);
            this.rightScrollArrow.Name = "rightScrollArrow";
            this.rightScrollArrow.Size = new System.Drawing.Size(7, 12);
            this.rightScrollArrow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.rightScrollArrow.TabIndex = 5;
            this.rightScrollArrow.TabStop = false;
            this.rightScrollArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.leftRightScroll_Down);
            this.rightScrollArrow.MouseEnter += new System.EventHandler(this.scroll_Enter);
            this.rightScrollArrow.MouseLeave += new System.EventHandler(this.scroll_Leave);
            this.rightScrollArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.leftRightScroll_Up);
            // 
            // scoreCardPanel
            // 
            this.scoreCardPanel.BackColor = System.Drawing.SystemColors.Control;
            this.scoreCardPanel.Controls.Add(this.panelEx1H2);
            this.scoreCardPanel.Controls.Add(this.panelEx2H2);
            this.scoreCardPanel.Controls.Add(this.panelEx3H2);
            this.scoreCardPanel.Controls.Add(this.panelEx4H2);
            this.scoreCardPanel.Controls.Add(this.panelEx5H2);
            this.scoreCardPanel.Controls.Add(this.panelEx6H2);
            this.scoreCardPanel.Controls.Add(this.panelEx7H2);
            this.scoreCardPanel.Controls.Add(this.panelEx8H2);
            this.scoreCardPanel.Controls.Add(this.panelEx9H2);
            this.scoreCardPanel.Controls.Add(this.panelEx10H2);
            this.scoreCardPanel.Controls.Add(this.panelEx11H2);
            this.scoreCardPanel.Controls.Add(this.panelEx12H2);
            this.scoreCardPanel.Controls.Add(this.panelEx13H2);
            this.scoreCardPanel.Controls.Add(this.panelEx14H2);
            this.scoreCardPanel.Controls.Add(this.panelEx15H2);
            this.scoreCardPanel.Controls.Add(this.panelEx16H2);
            this.scoreCardPanel.Controls.Add(this.panelEx17H2);
            this.scoreCardPanel.Controls.Add(this.panelEx18H2);
            this.scoreCardPanel.Controls.Add(this.panelEx19H2);
            this.scoreCardPanel.Controls.Add(this.panelEx20H2);
            this.scoreCardPanel.Controls.Add(this.panelEx21H2);
            this.scoreCardPanel.Controls.Add(this.panelEx22H2);
            this.scoreCardPanel.Controls.Add(this.panelEx5);
            this.scoreCardPanel.Controls.Add(this.panelEx6);
            this.scoreCardPanel.Location = new System.Drawing.Point(0, 0);
            this.scoreCardPanel.Name = "scoreCardPanel";
            this.scoreCardPanel.Size = new System.Drawing.Size(1976, 90);
            this.scoreCardPanel.TabIndex = 32;
            // 
            // panelEx1H2
            // 
            this.panelEx1H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1H2.Location = new System.Drawing.Point(1801, 50);
            this.panelEx1H2.Name = "panelEx1H2";
            this.panelEx1H2.Size = new System.Drawing.Size(175, 40);
            this.panelEx1H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx1H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx1H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx1H2.Style.GradientAngle = 90;
            this.panelEx1H2.TabIndex = 41;
            // 
            // panelEx2H2
            // 
            this.panelEx2H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx2H2.Location = new System.Drawing.Point(1627, 50);
            this.panelEx2H2.Name = "panelEx2H2";
            this.panelEx2H2.Size = new System.Drawing.Size(175, 40);
            this.panelEx2H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx2H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx2H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx2H2.Style.GradientAngle = 90;
            this.panelEx2H2.TabIndex = 40;
            // 
            // panelEx3H2
            // 
            this.panelEx3H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx3H2.Location = new System.Drawing.Point(1449, 50);
            this.panelEx3H2.Name = "panelEx3H2";
            this.panelEx3H2.Size = new System.Drawing.Size(179, 40);
            this.panelEx3H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx3H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx3H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx3H2.Style.GradientAngle = 90;
            this.panelEx3H2.TabIndex = 39;
            // 
            // panelEx4H2
            // 
            this.panelEx4H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4H2.Location = new System.Drawing.Point(1288, 50);
            this.panelEx4H2.Name = "panelEx4H2";
            this.panelEx4H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx4H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx4H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx4H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx4H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx4H2.Style.GradientAngle = 90;
            this.panelEx4H2.TabIndex = 38;
            // 
            // panelEx5H2
            // 
            this.panelEx5H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx5H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx5H2.Location = new System.Drawing.Point(1127, 50);
            this.panelEx5H2.Name = "panelEx5H2";
            this.panelEx5H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx5H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx5H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx5H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx5H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx5H2.Style.GradientAngle = 90;
            this.panelEx5H2.TabIndex = 37;
            // 
            // panelEx6H2
            // 
            this.panelEx6H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx6H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx6H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx6H2.Location = new System.Drawing.Point(966, 50);
            this.panelEx6H2.Name = "panelEx6H2";
            this.panelEx6H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx6H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx6H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx6H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx6H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx6H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx6H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx6H2.Style.GradientAngle = 90;
            this.panelEx6H2.TabIndex = 36;
            // 
            // panelEx7H2
            // 
            this.panelEx7H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx7H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx7H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx7H2.Location = new System.Drawing.Point(805, 50);
            this.panelEx7H2.Name = "panelEx7H2";
            this.panelEx7H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx7H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx7H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx7H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx7H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx7H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx7H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx7H2.Style.GradientAngle = 90;
            this.panelEx7H2.TabIndex = 35;
            // 
            // panelEx8H2
            // 
            this.panelEx8H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx8H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx8H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx8H2.Location = new System.Drawing.Point(644, 50);
            this.panelEx8H2.Name = "panelEx8H2";
            this.panelEx8H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx8H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx8H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx8H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx8H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx8H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx8H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx8H2.Style.GradientAngle = 90;
            this.panelEx8H2.TabIndex = 34;
            // 
            // panelEx9H2
            // 
            this.panelEx9H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx9H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx9H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx9H2.Location = new System.Drawing.Point(483, 50);
            this.panelEx9H2.Name = "panelEx9H2";
            this.panelEx9H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx9H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx9H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx9H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx9H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx9H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx9H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx9H2.Style.GradientAngle = 90;
            this.panelEx9H2.TabIndex = 33;
            // 
            // panelEx10H2
            // 
            this.panelEx10H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx10H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx10H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx10H2.Location = new System.Drawing.Point(322, 50);
            this.panelEx10H2.Name = "panelEx10H2";
            this.panelEx10H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx10H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx10H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx10H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx10H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx10H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx10H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx10H2.Style.GradientAngle = 90;
            this.panelEx10H2.TabIndex = 32;
            // 
            // panelEx11H2
            // 
            this.panelEx11H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx11H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx11H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx11H2.Location = new System.Drawing.Point(161, 50);
            this.panelEx11H2.Name = "panelEx11H2";
            this.panelEx11H2.Size = new System.Drawing.Size(162, 40);
            this.panelEx11H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx11H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx11H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx11H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx11H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx11H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx11H2.Style.GradientAngle = 90;
            this.panelEx11H2.TabIndex = 31;
            // 
            // panelEx12H2
            // 
            this.panelEx12H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx12H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx12H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx12H2.Location = new System.Drawing.Point(1801, 0);
            this.panelEx12H2.Name = "panelEx12H2";
            this.panelEx12H2.Size = new System.Drawing.Size(175, 51);
            this.panelEx12H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx12H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx12H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx12H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx12H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx12H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx12H2.Style.GradientAngle = 90;
            this.panelEx12H2.Style.WordWrap = true;
            this.panelEx12H2.TabIndex = 40;
            this.panelEx12H2.Text = "Theoretical Win rate %";
            // 
            // panelEx13H2
            // 
            this.panelEx13H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx13H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx13H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx13H2.Location = new System.Drawing.Point(1627, 0);
            this.panelEx13H2.Name = "panelEx13H2";
            this.panelEx13H2.Size = new System.Drawing.Size(175, 51);
            this.panelEx13H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx13H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx13H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx13H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx13H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx13H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx13H2.Style.GradientAngle = 90;
            this.panelEx13H2.Style.WordWrap = true;
            this.panelEx13H2.TabIndex = 39;
            this.panelEx13H2.Text = "Theoretical Winnings BB/100";
            // 
            // panelEx14H2
            // 
            this.panelEx14H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx14H2.Location = new System.Drawing.Point(1449, 0);
            this.panelEx14H2.Name = "panelEx14H2";
            this.panelEx14H2.Size = new System.Drawing.Size(179, 51);
            this.panelEx14H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx14H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx14H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx14H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx14H2.Style.GradientAngle = 90;
            this.panelEx14H2.Style.WordWrap = true;
            this.panelEx14H2.TabIndex = 39;
            this.panelEx14H2.Text = "Profit / Loss after rake";
            // 
            // panelEx15H2
            // 
            this.panelEx15H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx15H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx15H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx15H2.Location = new System.Drawing.Point(1288, 0);
            this.panelEx15H2.Name = "panelEx15H2";
            this.panelEx15H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx15H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx15H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx15H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx15H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx15H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx15H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx15H2.Style.GradientAngle = 90;
            this.panelEx15H2.Style.WordWrap = true;
            this.panelEx15H2.TabIndex = 38;
            this.panelEx15H2.Text = StringTable.StringTable.GetString2(843490);
            // 
            // panelEx16H2
            // 
            this.panelEx16H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx16H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx16H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx16H2.Location = new System.Drawing.Point(1127, 0);
            this.panelEx16H2.Name = "panelEx16H2";
            this.panelEx16H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx16H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx16H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx16H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx16H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx16H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx16H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx16H2.Style.GradientAngle = 90;
            this.panelEx16H2.Style.WordWrap = true;
            this.panelEx16H2.TabIndex = 37;
            this.panelEx16H2.Text = StringTable.StringTable.GetString2(843708);
            // 
            // panelEx17H2
            // 
            this.panelEx17H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx17H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx17H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx17H2.Location = new System.Drawing.Point(966, 0);
            this.panelEx17H2.Name = "panelEx17H2";
            this.panelEx17H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx17H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx17H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx17H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx17H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx17H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx17H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx17H2.Style.GradientAngle = 90;
            this.panelEx17H2.Style.WordWrap = true;
            this.panelEx17H2.TabIndex = 36;
            this.panelEx17H2.Text = StringTable.StringTable.GetString2(843828);
            // 
            // panelEx18H2
            // 
            this.panelEx18H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx18H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx18H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx18H2.Location = new System.Drawing.Point(805, 0);
            this.panelEx18H2.Name = "panelEx18H2";
            this.panelEx18H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx18H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx18H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx18H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx18H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx18H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx18H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx18H2.Style.GradientAngle = 90;
            this.panelEx18H2.Style.WordWrap = true;
            this.panelEx18H2.TabIndex = 35;
            this.panelEx18H2.Text = StringTable.StringTable.GetString2(843926);
            // 
            // panelEx19H2
            // 
            this.panelEx19H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx19H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx19H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx19H2.Location = new System.Drawing.Point(644, 0);
            this.panelEx19H2.Name = "panelEx19H2";
            this.panelEx19H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx19H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx19H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx19H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx19H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx19H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx19H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx19H2.Style.GradientAngle = 90;
            this.panelEx19H2.Style.WordWrap = true;
            this.panelEx19H2.TabIndex = 34;
            this.panelEx19H2.Text = StringTable.StringTable.GetString2(844026);
            // 
            // panelEx20H2
            // 
            this.panelEx20H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx20H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx20H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx20H2.Location = new System.Drawing.Point(483, 0);
            this.panelEx20H2.Name = "panelEx20H2";
            this.panelEx20H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx20H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx20H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx20H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx20H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx20H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx20H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx20H2.Style.GradientAngle = 90;
            this.panelEx20H2.Style.WordWrap = true;
            this.panelEx20H2.TabIndex = 33;
            this.panelEx20H2.Text = StringTable.StringTable.GetString2(844146);
            // 
            // panelEx21H2
            // 
            this.panelEx21H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx21H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx21H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx21H2.Location = new System.Drawing.Point(322, 0);
            this.panelEx21H2.Name = "panelEx21H2";
            this.panelEx21H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx21H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx21H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx21H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx21H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx21H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx21H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx21H2.Style.GradientAngle = 90;
            this.panelEx21H2.Style.WordWrap = true;
            this.panelEx21H2.TabIndex = 32;
            this.panelEx21H2.Text = StringTable.StringTable.GetString2(844256);
            // 
            // panelEx22H2
            // 
            this.panelEx22H2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx22H2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx22H2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx22H2.Location = new System.Drawing.Point(161, 0);
            this.panelEx22H2.Name = "panelEx22H2";
            this.panelEx22H2.Size = new System.Drawing.Size(162, 51);
            this.panelEx22H2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx22H2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx22H2.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.panelEx22H2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx22H2.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.panelEx22H2.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.panelEx22H2.Style.GradientAngle = 90;
            this.panelEx22H2.TabIndex = 31;
            this.panelEx22H2.Text = StringTable.StringTable.GetString2(844386);
            // 
            // scrollPanel
            // 
            this.scrollPanel.Controls.Add(this.scoreCardPanel);
            this.scrollPanel.Location = new System.Drawing.Point(164, 3);
            this.scrollPanel.Name = "scrollPanel";
            this.scrollPanel.Size = new System.Drawing.Size(730, 90);
            this.scrollPanel.TabIndex = 33;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // StakeTicker
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.scrollPanel);
            this.Controls.Add(this.panelEx8);
            this.Controls.Add(this.panelEx7);
            this.Controls.Add(this.panelEx4);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelEx3);
            this.Name = "StakeTicker";
            this.Size = new System.Drawing.Size(914, 156);
            this.panelEx1.ResumeLayout(false);
            this.panelEx4.ResumeLayout(false);
            this.panelEx4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftScrollArrow)).EndInit();
            this.panelEx7.ResumeLayout(false);
            this.panelEx7.PerformLayout();
            this.scrollQuestions.ResumeLayout(false);
            this.scrollQuestions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fpDownArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fpUpArrow)).EndInit();
            this.panelEx8.ResumeLayout(false);
            this.panelEx8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightScrollArrow)).EndInit();
            this.scoreCardPanel.ResumeLayout(false);
            this.scrollPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
