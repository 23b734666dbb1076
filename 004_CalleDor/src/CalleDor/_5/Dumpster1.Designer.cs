namespace CalleDor._5
{
    public class Dumpster1 : LBUC
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlRiskOthers;
        private System.Windows.Forms.Label lbRiskOtherTotal;
        private System.Windows.Forms.Label label184;
        private CustomButtons.TooltipButton swShowOnlyLeaks;
        private DevComponents.DotNetBar.Controls.GroupPanel gbDummyLines;
        private CustomButtons.TooltipButton swExtraLine;
        private CustomButtons.TooltipButton btCallBetDown;
        private System.Windows.Forms.LinkLabel hide_profiles;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private CustomButtons.TooltipButton swMUFirstIsLimpSB;
        private CustomButtons.TooltipButton swMUFirstisLimpBB;
        private CustomButtons.TooltipButton swMUFirstisLimpMP;
        private System.Windows.Forms.Label lbVunerable;
        private System.Windows.Forms.PictureBox imVulnerableLim;
        private System.Windows.Forms.PictureBox imVulnerableBB;
        private System.Windows.Forms.PictureBox imVulnerableSB;
        private System.Windows.Forms.PictureBox imVulnerableUTG1;
        private System.Windows.Forms.PictureBox imVulnerableMP2;
        private System.Windows.Forms.PictureBox imVulnerableCO;
        private System.Windows.Forms.PictureBox imVulnerableBTN;
        private System.Windows.Forms.Panel pnlWatermark;
        private System.Windows.Forms.Label label193;
        private DevComponents.DotNetBar.Controls.GroupPanel panelMain;
        private DevComponents.DotNetBar.ButtonX btIP;
        private DevComponents.DotNetBar.ButtonX btOP;
        private DevComponents.DotNetBar.ButtonX btRiver;
        private DevComponents.DotNetBar.Controls.GroupPanel panelRakePot;
        private DevComponents.DotNetBar.Controls.GroupPanel panelAdvice;
        private CustomButtons.TooltipButton btnStudy;
        private System.Windows.Forms.TextBox txnumberofplayers;
        public System.Windows.Forms.ComboBox cbStep7DataType;
        private System.Windows.Forms.Label label116;
        private App.Grids.HeaderStyledGrid gridCpus;
        private System.Windows.Forms.DataGridViewTextBoxColumn C1;
        private System.Windows.Forms.DataGridViewTextBoxColumn C2;
        private System.Windows.Forms.DataGridViewTextBoxColumn C3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView gridActions;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.ComboBox cbCPUseq;
        public DevComponents.DotNetBar.LabelX txAdvice;
        private DevComponents.DotNetBar.Controls.GroupPanel panelRiskSpots;
        private DevComponents.DotNetBar.ExpandablePanel ex3;
        private System.Windows.Forms.ListBox lbCol1;
        private DevComponents.DotNetBar.ExpandablePanel ex2;
        private System.Windows.Forms.ListBox lbCol2;
        private DevComponents.DotNetBar.ExpandablePanel ex1;
        private System.Windows.Forms.ListBox lbCol3;
        private CustomButtons.TooltipButton radcheck2;
        private CustomButtons.TooltipButton radval2;
        private System.Windows.Forms.Label lbCPU;
        private System.Windows.Forms.PictureBox picclosecallwindowcpu;
        private System.Windows.Forms.PictureBox picclosecallwindow;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Dumpster1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dumpster1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlRiskOthers = new System.Windows.Forms.Panel();
            this.lbRiskOtherTotal = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.swShowOnlyLeaks = new CustomButtons.TooltipButton();
            this.gbDummyLines = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.swExtraLine = new CustomButtons.TooltipButton();
            this.btCallBetDown = new CustomButtons.TooltipButton();
            this.hide_profiles = new System.Windows.Forms.LinkLabel();
            this.label127 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label118 = new System.Windows.Forms.Label();
            this.swMUFirstIsLimpSB = new CustomButtons.TooltipButton();
            this.swMUFirstisLimpBB = new CustomButtons.TooltipButton();
            this.swMUFirstisLimpMP = new CustomButtons.TooltipButton();
            this.lbVunerable = new System.Windows.Forms.Label();
            this.imVulnerableLim = new System.Windows.Forms.PictureBox();
            this.imVulnerableBB = new System.Windows.Forms.PictureBox();
            this.imVulnerableSB = new System.Windows.Forms.PictureBox();
            this.imVulnerableUTG1 = new System.Windows.Forms.PictureBox();
            this.imVulnerableMP2 = new System.Windows.Forms.PictureBox();
            this.imVulnerableCO = new System.Windows.Forms.PictureBox();
            this.imVulnerableBTN = new System.Windows.Forms.PictureBox();
            this.pnlWatermark = new System.Windows.Forms.Panel();
            this.label193 = new System.Windows.Forms.Label();
            this.panelMain = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelRiskSpots = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ex3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbCol1 = new System.Windows.Forms.ListBox();
            this.ex2 = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbCol2 = new System.Windows.Forms.ListBox();
            this.ex1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.lbCol3 = new System.Windows.Forms.ListBox();
            this.radcheck2 = new CustomButtons.TooltipButton();
            this.radval2 = new CustomButtons.TooltipButton();
            this.lbCPU = new System.Windows.Forms.Label();
            this.picclosecallwindowcpu = new System.Windows.Forms.PictureBox();
            this.picclosecallwindow = new System.Windows.Forms.PictureBox();
            this.txAdvice = new DevComponents.DotNetBar.LabelX();
            this.btIP = new DevComponents.DotNetBar.ButtonX();
            this.btOP = new DevComponents.DotNetBar.ButtonX();
            this.btRiver = new DevComponents.DotNetBar.ButtonX();
            this.panelRakePot = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.panelAdvice = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnStudy = new CustomButtons.TooltipButton();
            this.txnumberofplayers = new System.Windows.Forms.TextBox();
            this.cbStep7DataType = new System.Windows.Forms.ComboBox();
            this.label116 = new System.Windows.Forms.Label();
            this.gridCpus = new App.Grids.HeaderStyledGrid();
            this.C1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new System.Windows.Forms.Label();
            this.gridActions = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbCPUseq = new System.Windows.Forms.ComboBox();
            this.pnlRiskOthers.SuspendLayout();
            ((System.Windows.Forms.Control)(this.gbDummyLines)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableLim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableBB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableUTG1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableMP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableCO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableBTN)).BeginInit();
            this.pnlWatermark.SuspendLayout();
            ((System.Windows.Forms.Control)(this.panelMain)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.panelRiskSpots)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.ex3)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.ex2)).SuspendLayout();
            ((System.Windows.Forms.Control)(this.ex1)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picclosecallwindowcpu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picclosecallwindow)).BeginInit();
            ((System.Windows.Forms.Control)(this.panelAdvice)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCpus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridActions)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlRiskOthers
            // 
            this.pnlRiskOthers.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.pnlRiskOthers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlRiskOthers.Controls.Add(this.lbRiskOtherTotal);
            this.pnlRiskOthers.Controls.Add(this.label184);
            this.pnlRiskOthers.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714016), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlRiskOthers.Location = new System.Drawing.Point(3, 3);
            this.pnlRiskOthers.Name = StringTable.StringTable.GetString2(714060);
            this.pnlRiskOthers.Size = new System.Drawing.Size(71, 33);
            this.pnlRiskOthers.TabIndex = 79;
            this.pnlRiskOthers.Visible = false;
            // 
            // lbRiskOtherTotal
            // 
            this.lbRiskOtherTotal.AutoSize = false;
            this.lbRiskOtherTotal.BackColor = System.Drawing.Color.Transparent;
            this.lbRiskOtherTotal.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714094), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRiskOtherTotal.Location = new System.Drawing.Point(1, 19);
            this.lbRiskOtherTotal.Name = StringTable.StringTable.GetString2(714138);
            this.lbRiskOtherTotal.Size = new System.Drawing.Size(68, 12);
            this.lbRiskOtherTotal.TabIndex = 1;
            this.lbRiskOtherTotal.Text = StringTable.StringTable.GetString2(714176);
            // 
            // label184
            // 
            this.label184.AutoSize = false;
            this.label184.BackColor = System.Drawing.Color.Transparent;
            this.label184.Location = new System.Drawing.Point(7, 2);
            this.label184.Name = StringTable.StringTable.GetString2(714202);
            this.label184.Size = new System.Drawing.Size(45, 13);
            this.label184.TabIndex = 0;
            this.label184.Text = StringTable.StringTable.GetString2(714218);
            // 
            // swShowOnlyLeaks
            // 
            this.swShowOnlyLeaks.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714236), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swShowOnlyLeaks.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(714280))));
            this.swShowOnlyLeaks.Location = new System.Drawing.Point(33, 475);
            this.swShowOnlyLeaks.Name = StringTable.StringTable.GetString2(714314);
            this.swShowOnlyLeaks.Selected = false;
            this.swShowOnlyLeaks.Size = new System.Drawing.Size(151, 23);
            this.swShowOnlyLeaks.TabIndex = 32;
            this.swShowOnlyLeaks.Tag = StringTable.StringTable.GetString2(714336);
            this.swShowOnlyLeaks.Text = StringTable.StringTable.GetString2(714342);
            this.swShowOnlyLeaks.UseVisualStyleBackColor = true;
            // 
            // gbDummyLines
            // 
            this.gbDummyLines.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.gbDummyLines.CanvasColor = System.Drawing.SystemColors.Control;
            this.gbDummyLines.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.gbDummyLines.Controls.Add(this.swExtraLine);
            this.gbDummyLines.Controls.Add(this.swShowOnlyLeaks);
            this.gbDummyLines.Controls.Add(this.btCallBetDown);
            this.gbDummyLines.Controls.Add(this.hide_profiles);
            this.gbDummyLines.Controls.Add(this.label127);
            this.gbDummyLines.Controls.Add(this.label117);
            this.gbDummyLines.Controls.Add(this.label118);
            this.gbDummyLines.Controls.Add(this.swMUFirstIsLimpSB);
            this.gbDummyLines.Controls.Add(this.swMUFirstisLimpBB);
            this.gbDummyLines.Controls.Add(this.swMUFirstisLimpMP);
            this.gbDummyLines.Controls.Add(this.lbVunerable);
            this.gbDummyLines.Location = new System.Drawing.Point(80, 3);
            this.gbDummyLines.Name = StringTable.StringTable.GetString2(714382);
            this.gbDummyLines.Size = new System.Drawing.Size(227, 580);
            // 
            // 
            // 
            this.gbDummyLines.Style.BackColor = System.Drawing.Color.Silver;
            this.gbDummyLines.Style.BackColor2 = System.Drawing.Color.Silver;
            this.gbDummyLines.Style.BackColorGradientAngle = 90;
            this.gbDummyLines.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.gbDummyLines.Style.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.gbDummyLines.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbDummyLines.Style.BorderBottomWidth = 1;
            this.gbDummyLines.Style.BorderColor = System.Drawing.Color.Gray;
            this.gbDummyLines.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbDummyLines.Style.BorderLeftWidth = 1;
            this.gbDummyLines.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbDummyLines.Style.BorderRightWidth = 1;
            this.gbDummyLines.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gbDummyLines.Style.BorderTopWidth = 1;
            this.gbDummyLines.Style.Class = "";
            this.gbDummyLines.Style.CornerDiameter = 4;
            this.gbDummyLines.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gbDummyLines.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gbDummyLines.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gbDummyLines.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.gbDummyLines.StyleMouseDown.Class = "";
            this.gbDummyLines.StyleMouseOver.Class = "";
            this.gbDummyLines.TabIndex = 80;
            // 
            // swExtraLine
            // 
            this.swExtraLine.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714404), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swExtraLine.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(714448))));
            this.swExtraLine.Location = new System.Drawing.Point(33, 309);
            this.swExtraLine.Name = StringTable.StringTable.GetString2(714488);
            this.swExtraLine.Selected = false;
            this.swExtraLine.Size = new System.Drawing.Size(151, 23);
            this.swExtraLine.TabIndex = 72;
            this.swExtraLine.Tag = StringTable.StringTable.GetString2(714516);
            this.swExtraLine.Text = StringTable.StringTable.GetString2(714522);
            this.swExtraLine.UseVisualStyleBackColor = true;
            this.swExtraLine.Visible = false;
            // 
            // btCallBetDown
            // 
            this.btCallBetDown.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714572), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCallBetDown.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(714616))));
            this.btCallBetDown.Location = new System.Drawing.Point(33, 446);
            this.btCallBetDown.Name = StringTable.StringTable.GetString2(714658);
            this.btCallBetDown.Selected = false;
            this.btCallBetDown.Size = new System.Drawing.Size(151, 23);
            this.btCallBetDown.TabIndex = 70;
            this.btCallBetDown.Tag = StringTable.StringTable.GetString2(714688);
            this.btCallBetDown.Text = StringTable.StringTable.GetString2(714694);
            this.btCallBetDown.UseVisualStyleBackColor = true;
            this.btCallBetDown.Visible = false;
            // 
            // hide_profiles
            // 
            this.hide_profiles.AutoSize = false;
            this.hide_profiles.BackColor = System.Drawing.Color.Transparent;
            this.hide_profiles.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714722), 9F);
            this.hide_profiles.LinkArea = new System.Windows.Forms.LinkArea(0, 4);
            this.hide_profiles.Location = new System.Drawing.Point(64, 395);
            this.hide_profiles.Name = StringTable.StringTable.GetString2(714766);
            this.hide_profiles.Size = new System.Drawing.Size(33, 19);
            this.hide_profiles.TabIndex = 68;
            this.hide_profiles.TabStop = true;
            this.hide_profiles.Text = StringTable.StringTable.GetString2(714784);
            this.hide_profiles.UseCompatibleTextRendering = true;
            // 
            // label127
            // 
            this.label127.AutoSize = false;
            this.label127.BackColor = System.Drawing.Color.Transparent;
            this.label127.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714798), 9F, System.Drawing.FontStyle.Bold);
            this.label127.Location = new System.Drawing.Point(4, 350);
            this.label127.Name = StringTable.StringTable.GetString2(714842);
            this.label127.Size = new System.Drawing.Size(48, 15);
            this.label127.TabIndex = 69;
            this.label127.Text = StringTable.StringTable.GetString2(714862);
            // 
            // label117
            // 
            this.label117.BackColor = System.Drawing.Color.Transparent;
            this.label117.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.label117.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(714876), 9F);
            this.label117.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label117.Location = new System.Drawing.Point(4, 350);
            this.label117.Name = StringTable.StringTable.GetString2(714920);
            this.label117.Size = new System.Drawing.Size(214, 63);
            this.label117.TabIndex = 66;
            this.label117.Text = StringTable.StringTable.GetString2(714940);
            // 
            // label118
            // 
            this.label118.AutoSize = false;
            this.label118.BackColor = System.Drawing.Color.Transparent;
            this.label118.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label118.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715208), 8F, System.Drawing.FontStyle.Bold);
            this.label118.ForeColor = System.Drawing.Color.Red;
            this.label118.Location = new System.Drawing.Point(5, 14);
            this.label118.Name = StringTable.StringTable.GetString2(715224);
            this.label118.Size = new System.Drawing.Size(0, 13);
            this.label118.TabIndex = 65;
            this.label118.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // swMUFirstIsLimpSB
            // 
            this.swMUFirstIsLimpSB.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715246), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swMUFirstIsLimpSB.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(715290))));
            this.swMUFirstIsLimpSB.Location = new System.Drawing.Point(33, 280);
            this.swMUFirstIsLimpSB.Name = StringTable.StringTable.GetString2(715320);
            this.swMUFirstIsLimpSB.Selected = false;
            this.swMUFirstIsLimpSB.Size = new System.Drawing.Size(151, 23);
            this.swMUFirstIsLimpSB.TabIndex = 32;
            this.swMUFirstIsLimpSB.Tag = StringTable.StringTable.GetString2(715338);
            this.swMUFirstIsLimpSB.Text = StringTable.StringTable.GetString2(715344);
            this.swMUFirstIsLimpSB.UseVisualStyleBackColor = true;
            this.swMUFirstIsLimpSB.Visible = false;
            // 
            // swMUFirstisLimpBB
            // 
            this.swMUFirstisLimpBB.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715378), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swMUFirstisLimpBB.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(715422))));
            this.swMUFirstisLimpBB.Location = new System.Drawing.Point(33, 505);
            this.swMUFirstisLimpBB.Name = StringTable.StringTable.GetString2(715458);
            this.swMUFirstisLimpBB.Selected = false;
            this.swMUFirstisLimpBB.Size = new System.Drawing.Size(151, 23);
            this.swMUFirstisLimpBB.TabIndex = 30;
            this.swMUFirstisLimpBB.Tag = StringTable.StringTable.GetString2(715482);
            this.swMUFirstisLimpBB.Text = StringTable.StringTable.GetString2(715488);
            this.swMUFirstisLimpBB.UseVisualStyleBackColor = true;
            // 
            // swMUFirstisLimpMP
            // 
            this.swMUFirstisLimpMP.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715528), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.swMUFirstisLimpMP.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(715572))));
            this.swMUFirstisLimpMP.Location = new System.Drawing.Point(33, 535);
            this.swMUFirstisLimpMP.Name = StringTable.StringTable.GetString2(715612);
            this.swMUFirstisLimpMP.Selected = false;
            this.swMUFirstisLimpMP.Size = new System.Drawing.Size(151, 23);
            this.swMUFirstisLimpMP.TabIndex = 29;
            this.swMUFirstisLimpMP.Tag = StringTable.StringTable.GetString2(715640);
            this.swMUFirstisLimpMP.Text = StringTable.StringTable.GetString2(715646);
            this.swMUFirstisLimpMP.UseVisualStyleBackColor = true;
            // 
            // lbVunerable
            // 
            this.lbVunerable.BackColor = System.Drawing.Color.Transparent;
            this.lbVunerable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.lbVunerable.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715686), 9F);
            this.lbVunerable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbVunerable.Location = new System.Drawing.Point(3, 19);
            this.lbVunerable.Name = StringTable.StringTable.GetString2(715730);
            this.lbVunerable.Size = new System.Drawing.Size(221, 398);
            this.lbVunerable.TabIndex = 13;
            // 
            // imVulnerableLim
            // 
            this.imVulnerableLim.Image = global::CalleDor._5.Properties.Resources.f1;
            this.imVulnerableLim.Location = new System.Drawing.Point(313, 3);
            this.imVulnerableLim.Name = StringTable.StringTable.GetString2(715760);
            this.imVulnerableLim.Size = new System.Drawing.Size(25, 22);
            this.imVulnerableLim.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableLim.TabIndex = 81;
            this.imVulnerableLim.TabStop = false;
            this.imVulnerableLim.Visible = false;
            // 
            // imVulnerableBB
            // 
            this.imVulnerableBB.Image = global::CalleDor._5.Properties.Resources.f2;
            this.imVulnerableBB.Location = new System.Drawing.Point(344, 0);
            this.imVulnerableBB.Name = StringTable.StringTable.GetString2(715772);
            this.imVulnerableBB.Size = new System.Drawing.Size(25, 22);
            this.imVulnerableBB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableBB.TabIndex = 82;
            this.imVulnerableBB.TabStop = false;
            this.imVulnerableBB.Visible = false;
            // 
            // imVulnerableSB
            // 
            this.imVulnerableSB.Image = global::CalleDor._5.Properties.Resources.f3;
            this.imVulnerableSB.Location = new System.Drawing.Point(511, 340);
            this.imVulnerableSB.Name = StringTable.StringTable.GetString2(715784);
            this.imVulnerableSB.Size = new System.Drawing.Size(25, 22);
            this.imVulnerableSB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableSB.TabIndex = 83;
            this.imVulnerableSB.TabStop = false;
            this.imVulnerableSB.Visible = false;
            // 
            // imVulnerableUTG1
            // 
            this.imVulnerableUTG1.Image = global::CalleDor._5.Properties.Resources.f3;
            this.imVulnerableUTG1.Location = new System.Drawing.Point(519, 348);
            this.imVulnerableUTG1.Name = StringTable.StringTable.GetString2(715796);
            this.imVulnerableUTG1.Size = new System.Drawing.Size(25, 22);
            this.imVulnerableUTG1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableUTG1.TabIndex = 84;
            this.imVulnerableUTG1.TabStop = false;
            this.imVulnerableUTG1.Visible = false;
            // 
            // imVulnerableMP2
            // 
            this.imVulnerableMP2.Image = global::CalleDor._5.Properties.Resources.f41;
            this.imVulnerableMP2.Location = new System.Drawing.Point(527, 356);
            this.imVulnerableMP2.Name = StringTable.StringTable.GetString2(715822);
            this.imVulnerableMP2.Size = new System.Drawing.Size(25, 22);
            this.imVulnerableMP2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableMP2.TabIndex = 85;
            this.imVulnerableMP2.TabStop = false;
            this.imVulnerableMP2.Visible = false;
            // 
            // imVulnerableCO
            // 
            this.imVulnerableCO.Image = global::CalleDor._5.Properties.Resources.f5;
            this.imVulnerableCO.Location = new System.Drawing.Point(535, 364);
            this.imVulnerableCO.Name = StringTable.StringTable.GetString2(715834);
            this.imVulnerableCO.Size = new System.Drawing.Size(25, 22);
            this.imVulnerableCO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableCO.TabIndex = 86;
            this.imVulnerableCO.TabStop = false;
            this.imVulnerableCO.Visible = false;
            // 
            // imVulnerableBTN
            // 
            this.imVulnerableBTN.BackColor = System.Drawing.Color.Transparent;
            this.imVulnerableBTN.Image = global::CalleDor._5.Properties.Resources.LEAK_BUSTER_LOGO_3_copy;
            this.imVulnerableBTN.Location = new System.Drawing.Point(421, 34);
            this.imVulnerableBTN.Name = StringTable.StringTable.GetString2(715846);
            this.imVulnerableBTN.Size = new System.Drawing.Size(242, 195);
            this.imVulnerableBTN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imVulnerableBTN.TabIndex = 87;
            this.imVulnerableBTN.TabStop = false;
            // 
            // pnlWatermark
            // 
            this.pnlWatermark.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.pnlWatermark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWatermark.Controls.Add(this.label193);
            this.pnlWatermark.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715862), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlWatermark.Location = new System.Drawing.Point(404, 265);
            this.pnlWatermark.Name = StringTable.StringTable.GetString2(715906);
            this.pnlWatermark.Size = new System.Drawing.Size(65, 33);
            this.pnlWatermark.TabIndex = 88;
            this.pnlWatermark.Visible = false;
            // 
            // label193
            // 
            this.label193.BackColor = System.Drawing.Color.Transparent;
            this.label193.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label193.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(715938), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.Location = new System.Drawing.Point(0, 0);
            this.label193.Name = StringTable.StringTable.GetString2(715982);
            this.label193.Size = new System.Drawing.Size(63, 31);
            this.label193.TabIndex = 0;
            this.label193.Text = StringTable.StringTable.GetString2(716016);
            this.label193.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelMain
            // 
            this.panelMain.AutoScroll = true;
            this.panelMain.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.panelMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelMain.Controls.Add(this.panelRiskSpots);
            this.panelMain.Controls.Add(this.txAdvice);
            this.panelMain.Controls.Add(this.btIP);
            this.panelMain.Controls.Add(this.btOP);
            this.panelMain.Controls.Add(this.btRiver);
            this.panelMain.Controls.Add(this.panelRakePot);
            this.panelMain.Controls.Add(this.panelAdvice);
            this.panelMain.Location = new System.Drawing.Point(1, 1);
            this.panelMain.Name = StringTable.StringTable.GetString2(716038);
            this.panelMain.Size = new System.Drawing.Size(1260, 926);
            // 
            // 
            // 
            this.panelMain.Style.BackColor = System.Drawing.Color.Transparent;
            this.panelMain.Style.BackColor2 = System.Drawing.Color.Transparent;
            this.panelMain.Style.BackColorGradientAngle = 90;
            this.panelMain.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMain.Style.BorderBottomWidth = 1;
            this.panelMain.Style.BorderColor = System.Drawing.Color.Gray;
            this.panelMain.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMain.Style.BorderLeftWidth = 1;
            this.panelMain.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMain.Style.BorderRightWidth = 1;
            this.panelMain.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelMain.Style.BorderTopWidth = 1;
            this.panelMain.Style.Class = "";
            this.panelMain.Style.CornerDiameter = 4;
            this.panelMain.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelMain.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelMain.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelMain.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelMain.StyleMouseDown.Class = "";
            this.panelMain.StyleMouseOver.Class = "";
            this.panelMain.TabIndex = 89;
            this.panelMain.Visible = false;
            // 
            // panelRiskSpots
            // 
            this.panelRiskSpots.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.panelRiskSpots.CanvasColor = System.Drawing.Color.Transparent;
            this.panelRiskSpots.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelRiskSpots.Controls.Add(this.ex3);
            this.panelRiskSpots.Controls.Add(this.ex2);
            this.panelRiskSpots.Controls.Add(this.ex1);
            this.panelRiskSpots.Controls.Add(this.radcheck2);
            this.panelRiskSpots.Controls.Add(this.radval2);
            this.panelRiskSpots.Controls.Add(this.lbCPU);
            this.panelRiskSpots.Controls.Add(this.picclosecallwindowcpu);
            this.panelRiskSpots.Controls.Add(this.picclosecallwindow);
            this.panelRiskSpots.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716058), 10F, System.Drawing.FontStyle.Bold);
            this.panelRiskSpots.Location = new System.Drawing.Point(294, 662);
            this.panelRiskSpots.Name = StringTable.StringTable.GetString2(716074);
            this.panelRiskSpots.Size = new System.Drawing.Size(274, 255);
            // 
            // 
            // 
            this.panelRiskSpots.Style.BackColor = System.Drawing.Color.White;
            this.panelRiskSpots.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.panelRiskSpots.Style.BackColorGradientAngle = 180;
            this.panelRiskSpots.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.panelRiskSpots.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRiskSpots.Style.BorderBottomWidth = 1;
            this.panelRiskSpots.Style.BorderColor = System.Drawing.Color.Black;
            this.panelRiskSpots.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRiskSpots.Style.BorderLeftWidth = 1;
            this.panelRiskSpots.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRiskSpots.Style.BorderRightWidth = 1;
            this.panelRiskSpots.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRiskSpots.Style.BorderTopWidth = 1;
            this.panelRiskSpots.Style.Class = "";
            this.panelRiskSpots.Style.CornerDiameter = 4;
            this.panelRiskSpots.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelRiskSpots.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRiskSpots.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelRiskSpots.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.panelRiskSpots.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.panelRiskSpots.StyleMouseDown.Class = "";
            this.panelRiskSpots.StyleMouseOver.Class = "";
            this.panelRiskSpots.TabIndex = 21;
            this.panelRiskSpots.Text = StringTable.StringTable.GetString2(716096);
            this.panelRiskSpots.Visible = false;
            // 
            // ex3
            // 
            this.ex3.CanvasColor = System.Drawing.SystemColors.Control;
            this.ex3.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.ex3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ex3.Controls.Add(this.lbCol1);
            this.ex3.Expanded = false;
            this.ex3.ExpandedBounds = new System.Drawing.Rectangle(-1, 3, 274, 137);
            this.ex3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716136), 8F, System.Drawing.FontStyle.Bold);
            this.ex3.Location = new System.Drawing.Point(-1, 122);
            this.ex3.Name = StringTable.StringTable.GetString2(716152);
            this.ex3.Size = new System.Drawing.Size(274, 18);
            this.ex3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ex3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ex3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ex3.Style.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.ex3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ex3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ex3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.ex3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ex3.Style.GradientAngle = 90;
            this.ex3.TabIndex = 21;
            this.ex3.TitleHeight = 18;
            this.ex3.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ex3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ex3.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ex3.TitleStyle.BackgroundImage = global::CalleDor._5.Properties.Resources.button_normal_big;
            this.ex3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ex3.TitleStyle.BorderColor.Color = System.Drawing.Color.Black;
            this.ex3.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.ex3.TitleStyle.GradientAngle = 90;
            this.ex3.TitleText = StringTable.StringTable.GetString2(716184);
            // 
            // lbCol1
            // 
            this.lbCol1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCol1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716202), 8F, System.Drawing.FontStyle.Bold);
            this.lbCol1.FormattingEnabled = true;
            this.lbCol1.Location = new System.Drawing.Point(0, 18);
            this.lbCol1.Name = StringTable.StringTable.GetString2(716218);
            this.lbCol1.Size = new System.Drawing.Size(274, 0);
            this.lbCol1.TabIndex = 1;
            // 
            // ex2
            // 
            this.ex2.CanvasColor = System.Drawing.SystemColors.Control;
            this.ex2.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.ex2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ex2.Controls.Add(this.lbCol2);
            this.ex2.Expanded = false;
            this.ex2.ExpandedBounds = new System.Drawing.Rectangle(-1, 3, 274, 83);
            this.ex2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716248), 8F, System.Drawing.FontStyle.Bold);
            this.ex2.Location = new System.Drawing.Point(-1, 68);
            this.ex2.Name = StringTable.StringTable.GetString2(716264);
            this.ex2.Size = new System.Drawing.Size(274, 18);
            this.ex2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ex2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ex2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ex2.Style.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.ex2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ex2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ex2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ex2.Style.GradientAngle = 90;
            this.ex2.TabIndex = 20;
            this.ex2.TitleHeight = 18;
            this.ex2.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ex2.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ex2.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ex2.TitleStyle.BackgroundImage = global::CalleDor._5.Properties.Resources.button_normal_big;
            this.ex2.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ex2.TitleStyle.BorderColor.Color = System.Drawing.Color.Black;
            this.ex2.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.ex2.TitleStyle.GradientAngle = 90;
            this.ex2.TitleText = StringTable.StringTable.GetString2(716294);
            // 
            // lbCol2
            // 
            this.lbCol2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCol2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716312), 8F, System.Drawing.FontStyle.Bold);
            this.lbCol2.FormattingEnabled = true;
            this.lbCol2.Location = new System.Drawing.Point(0, 18);
            this.lbCol2.Name = StringTable.StringTable.GetString2(716328);
            this.lbCol2.Size = new System.Drawing.Size(274, 0);
            this.lbCol2.TabIndex = 1;
            // 
            // ex1
            // 
            this.ex1.CanvasColor = System.Drawing.SystemColors.Control;
            this.ex1.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.TopToBottom;
            this.ex1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ex1.Controls.Add(this.lbCol3);
            this.ex1.Expanded = false;
            this.ex1.ExpandedBounds = new System.Drawing.Rectangle(-1, 3, 274, 231);
            this.ex1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716356), 8F, System.Drawing.FontStyle.Bold);
            this.ex1.Location = new System.Drawing.Point(-1, 216);
            this.ex1.Name = StringTable.StringTable.GetString2(716372);
            this.ex1.Size = new System.Drawing.Size(274, 18);
            this.ex1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ex1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ex1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ex1.Style.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.ex1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ex1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.ex1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.ex1.Style.GradientAngle = 90;
            this.ex1.TabIndex = 19;
            this.ex1.TitleHeight = 18;
            this.ex1.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.ex1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ex1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.ex1.TitleStyle.BackgroundImage = global::CalleDor._5.Properties.Resources.button_normal_big;
            this.ex1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ex1.TitleStyle.BorderColor.Color = System.Drawing.Color.Black;
            this.ex1.TitleStyle.ForeColor.Color = System.Drawing.Color.Black;
            this.ex1.TitleStyle.GradientAngle = 90;
            this.ex1.TitleText = StringTable.StringTable.GetString2(716396);
            // 
            // lbCol3
            // 
            this.lbCol3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbCol3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716414), 8F, System.Drawing.FontStyle.Bold);
            this.lbCol3.FormattingEnabled = true;
            this.lbCol3.Location = new System.Drawing.Point(0, 18);
            this.lbCol3.Name = StringTable.StringTable.GetString2(716430);
            this.lbCol3.Size = new System.Drawing.Size(274, 0);
            this.lbCol3.TabIndex = 1;
            // 
            // radcheck2
            // 
            this.radcheck2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716452), 8.25F, System.Drawing.FontStyle.Bold);
            this.radcheck2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(716468))));
            this.radcheck2.Location = new System.Drawing.Point(3, 34);
            this.radcheck2.Name = StringTable.StringTable.GetString2(716506);
            this.radcheck2.Selected = false;
            this.radcheck2.Size = new System.Drawing.Size(264, 35);
            this.radcheck2.TabIndex = 17;
            this.radcheck2.UseVisualStyleBackColor = true;
            // 
            // radval2
            // 
            this.radval2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716532), 8.25F, System.Drawing.FontStyle.Bold);
            this.radval2.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(716548))));
            this.radval2.Location = new System.Drawing.Point(4, 163);
            this.radval2.Name = StringTable.StringTable.GetString2(716578);
            this.radval2.Selected = false;
            this.radval2.Size = new System.Drawing.Size(264, 35);
            this.radval2.TabIndex = 18;
            this.radval2.UseVisualStyleBackColor = true;
            // 
            // lbCPU
            // 
            this.lbCPU.AutoSize = false;
            this.lbCPU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbCPU.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716596), 8F);
            this.lbCPU.ForeColor = System.Drawing.Color.Crimson;
            this.lbCPU.Location = new System.Drawing.Point(57, 18);
            this.lbCPU.Name = StringTable.StringTable.GetString2(716612);
            this.lbCPU.Size = new System.Drawing.Size(0, 13);
            this.lbCPU.TabIndex = 11;
            // 
            // picclosecallwindowcpu
            // 
            this.picclosecallwindowcpu.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(716628))));
            this.picclosecallwindowcpu.Location = new System.Drawing.Point(9, 4);
            this.picclosecallwindowcpu.Name = StringTable.StringTable.GetString2(716672);
            this.picclosecallwindowcpu.Size = new System.Drawing.Size(36, 36);
            this.picclosecallwindowcpu.TabIndex = 10;
            this.picclosecallwindowcpu.TabStop = false;
            this.picclosecallwindowcpu.Visible = false;
            // 
            // picclosecallwindow
            // 
            this.picclosecallwindow.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(716704))));
            this.picclosecallwindow.Location = new System.Drawing.Point(3, 3);
            this.picclosecallwindow.Name = StringTable.StringTable.GetString2(716738);
            this.picclosecallwindow.Size = new System.Drawing.Size(48, 48);
            this.picclosecallwindow.TabIndex = 9;
            this.picclosecallwindow.TabStop = false;
            this.picclosecallwindow.Visible = false;
            // 
            // txAdvice
            // 
            this.txAdvice.BackColor = System.Drawing.Color.Transparent;
            this.txAdvice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            // 
            // 
            // 
            this.txAdvice.BackgroundStyle.Class = "";
            this.txAdvice.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(716760), 8F, System.Drawing.FontStyle.Bold);
            this.txAdvice.ForeColor = System.Drawing.Color.FromArgb(174, 0, 0);
            this.txAdvice.Location = new System.Drawing.Point(651, 678);
            this.txAdvice.Name = StringTable.StringTable.GetString2(716776);
            this.txAdvice.SingleLineColor = System.Drawing.SystemColors.ButtonFace;
            this.txAdvice.Size = new System.Drawing.Size(204, 142);
            this.txAdvice.TabIndex = 20;
            this.txAdvice.Text = resources.GetString(StringTable.StringTable.GetString2(716796));
            this.txAdvice.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.txAdvice.WordWrap = true;
            // 
            // btIP
            // 
            this.btIP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btIP.BackColor = System.Drawing.Color.Khaki;
            this.btIP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btIP.Location = new System.Drawing.Point(581, 626);
            this.btIP.Name = StringTable.StringTable.GetString2(716826);
            this.btIP.Size = new System.Drawing.Size(150, 23);
            this.btIP.TabIndex = 18;
            this.btIP.Tag = StringTable.StringTable.GetString2(716846);
            this.btIP.Text = StringTable.StringTable.GetString2(716852);
            this.btIP.Visible = false;
            // 
            // btOP
            // 
            this.btOP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOP.BackColor = System.Drawing.Color.Khaki;
            this.btOP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btOP.Location = new System.Drawing.Point(209, 626);
            this.btOP.Name = StringTable.StringTable.GetString2(716904);
            this.btOP.Size = new System.Drawing.Size(150, 23);
            this.btOP.TabIndex = 16;
            this.btOP.Tag = StringTable.StringTable.GetString2(716924);
            this.btOP.Text = StringTable.StringTable.GetString2(716930);
            this.btOP.Visible = false;
            // 
            // btRiver
            // 
            this.btRiver.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btRiver.BackColor = System.Drawing.Color.Khaki;
            this.btRiver.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btRiver.Location = new System.Drawing.Point(23, 626);
            this.btRiver.Name = StringTable.StringTable.GetString2(716976);
            this.btRiver.Size = new System.Drawing.Size(150, 23);
            this.btRiver.TabIndex = 15;
            this.btRiver.Tag = StringTable.StringTable.GetString2(716996);
            this.btRiver.Text = StringTable.StringTable.GetString2(717002);
            this.btRiver.Visible = false;
            // 
            // panelRakePot
            // 
            // 
            // 
            // 
            this.panelRakePot.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelRakePot.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelRakePot.Location = new System.Drawing.Point(64, 138);
            this.panelRakePot.Name = StringTable.StringTable.GetString2(717050);
            this.panelRakePot.Size = new System.Drawing.Size(674, 208);
            // 
            // 
            // 
            this.panelRakePot.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(241)))), ((int)(((byte)(246)))));
            this.panelRakePot.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(220)))), ((int)(((byte)(231)))));
            this.panelRakePot.Style.BackColorGradientAngle = 90;
            this.panelRakePot.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.panelRakePot.Style.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.panelRakePot.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRakePot.Style.BorderBottomWidth = 1;
            this.panelRakePot.Style.BorderColor = System.Drawing.Color.Gray;
            this.panelRakePot.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRakePot.Style.BorderLeftWidth = 1;
            this.panelRakePot.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRakePot.Style.BorderRightWidth = 1;
            this.panelRakePot.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelRakePot.Style.BorderTopWidth = 1;
            this.panelRakePot.Style.Class = "";
            this.panelRakePot.Style.CornerDiameter = 4;
            this.panelRakePot.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelRakePot.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelRakePot.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelRakePot.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelRakePot.StyleMouseDown.Class = "";
            this.panelRakePot.StyleMouseOver.Class = "";
            this.panelRakePot.TabIndex = 12;
            // 
            // panelAdvice
            // 
            this.panelAdvice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            // 
            // 
            // 
            this.panelAdvice.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelAdvice.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelAdvice.Controls.Add(this.btnStudy);
            this.panelAdvice.Controls.Add(this.txnumberofplayers);
            this.panelAdvice.Controls.Add(this.cbStep7DataType);
            this.panelAdvice.Controls.Add(this.label116);
            this.panelAdvice.Controls.Add(this.gridCpus);
            this.panelAdvice.Controls.Add(this.label4);
            this.panelAdvice.Controls.Add(this.gridActions);
            this.panelAdvice.Controls.Add(this.cbCPUseq);
            this.panelAdvice.Location = new System.Drawing.Point(694, 24);
            this.panelAdvice.Name = StringTable.StringTable.GetString2(717068);
            this.panelAdvice.Size = new System.Drawing.Size(227, 580);
            // 
            // 
            // 
            this.panelAdvice.Style.BackColor = System.Drawing.Color.Silver;
            this.panelAdvice.Style.BackColor2 = System.Drawing.Color.Silver;
            this.panelAdvice.Style.BackColorGradientAngle = 90;
            this.panelAdvice.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.panelAdvice.Style.BackgroundImage = global::CalleDor._5.Properties.Resources.back;
            this.panelAdvice.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelAdvice.Style.BorderBottomWidth = 1;
            this.panelAdvice.Style.BorderColor = System.Drawing.Color.Gray;
            this.panelAdvice.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelAdvice.Style.BorderLeftWidth = 1;
            this.panelAdvice.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelAdvice.Style.BorderRightWidth = 1;
            this.panelAdvice.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelAdvice.Style.BorderTopWidth = 1;
            this.panelAdvice.Style.Class = "";
            this.panelAdvice.Style.CornerDiameter = 4;
            this.panelAdvice.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelAdvice.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.panelAdvice.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelAdvice.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.panelAdvice.StyleMouseDown.Class = "";
            this.panelAdvice.StyleMouseOver.Class = "";
            this.panelAdvice.TabIndex = 19;
            this.panelAdvice.Visible = false;
            // 
            // btnStudy
            // 
            this.btnStudy.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717100), 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStudy.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.StringTable.GetString2(717144))));
            this.btnStudy.Location = new System.Drawing.Point(42, 126);
            this.btnStudy.Name = StringTable.StringTable.GetString2(717194);
            this.btnStudy.Selected = false;
            this.btnStudy.Size = new System.Drawing.Size(175, 22);
            this.btnStudy.TabIndex = 77;
            this.btnStudy.Text = StringTable.StringTable.GetString2(717232);
            this.btnStudy.UseVisualStyleBackColor = true;
            // 
            // txnumberofplayers
            // 
            this.txnumberofplayers.Location = new System.Drawing.Point(43, 100);
            this.txnumberofplayers.Name = StringTable.StringTable.GetString2(717272);
            this.txnumberofplayers.ReadOnly = true;
            this.txnumberofplayers.Size = new System.Drawing.Size(157, 20);
            this.txnumberofplayers.TabIndex = 76;
            this.txnumberofplayers.Text = StringTable.StringTable.GetString2(717300);
            // 
            // cbStep7DataType
            // 
            this.cbStep7DataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStep7DataType.FormattingEnabled = true;
            this.cbStep7DataType.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(717314),
            StringTable.StringTable.GetString2(717328),
            StringTable.StringTable.GetString2(717350),
            StringTable.StringTable.GetString2(717376)});
            this.cbStep7DataType.Location = new System.Drawing.Point(42, 99);
            this.cbStep7DataType.Name = StringTable.StringTable.GetString2(717386);
            this.cbStep7DataType.Size = new System.Drawing.Size(175, 21);
            this.cbStep7DataType.TabIndex = 75;
            // 
            // label116
            // 
            this.label116.AutoSize = false;
            this.label116.BackColor = System.Drawing.Color.Transparent;
            this.label116.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717420), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label116.Location = new System.Drawing.Point(2, 102);
            this.label116.Name = StringTable.StringTable.GetString2(717464);
            this.label116.Size = new System.Drawing.Size(39, 13);
            this.label116.TabIndex = 74;
            this.label116.Text = StringTable.StringTable.GetString2(717494);
            // 
            // gridCpus
            // 
            this.gridCpus.AllowUserToAddRows = false;
            this.gridCpus.AllowUserToDeleteRows = false;
            this.gridCpus.AllowUserToResizeColumns = false;
            this.gridCpus.AllowUserToResizeRows = false;
            this.gridCpus.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCpus.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717512), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCpus.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCpus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCpus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C1,
            this.C2,
            this.C3});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717556), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gridCpus.DefaultCellStyle = dataGridViewCellStyle2;
            this.gridCpus.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.gridCpus.Location = new System.Drawing.Point(9, 386);
            this.gridCpus.Name = StringTable.StringTable.GetString2(717600);
            this.gridCpus.ReadOnly = true;
            this.gridCpus.RowHeadersVisible = false;
            this.gridCpus.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCpus.ShowCellToolTips = false;
            this.gridCpus.Size = new System.Drawing.Size(209, 186);
            this.gridCpus.TabIndex = 73;
            // 
            // C1
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717628), 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.C1.DefaultCellStyle = dataGridViewCellStyle3;
            this.C1.HeaderText = StringTable.StringTable.GetString2(717642);
            this.C1.Name = StringTable.StringTable.GetString2(717654);
            this.C1.ReadOnly = true;
            this.C1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // C2
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717678), 8F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.C2.DefaultCellStyle = dataGridViewCellStyle4;
            this.C2.HeaderText = StringTable.StringTable.GetString2(717692);
            this.C2.Name = StringTable.StringTable.GetString2(717702);
            this.C2.ReadOnly = true;
            this.C2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // C3
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717720), 8F, System.Drawing.FontStyle.Bold);
            this.C3.DefaultCellStyle = dataGridViewCellStyle5;
            this.C3.HeaderText = StringTable.StringTable.GetString2(717734);
            this.C3.Name = StringTable.StringTable.GetString2(717740);
            this.C3.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.label4.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(717758), 9F);
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(3, 33);
            this.label4.Name = StringTable.StringTable.GetString2(717802);
            this.label4.Size = new System.Drawing.Size(215, 46);
            this.label4.TabIndex = 13;
            this.label4.Text = StringTable.StringTable.GetString2(717834);
            // 
            // gridActions
            // 
            this.gridActions.AllowUserToAddRows = false;
            this.gridActions.AllowUserToDeleteRows = false;
            this.gridActions.AllowUserToResizeColumns = false;
            this.gridActions.AllowUserToResizeRows = false;
            this.gridActions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridActions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridActions.ColumnHeadersVisible = false;
            this.gridActions.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.gridActions.Location = new System.Drawing.Point(9, 193);
            this.gridActions.Name = StringTable.StringTable.GetString2(717992);
            this.gridActions.ReadOnly = true;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(718010), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridActions.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gridActions.RowHeadersVisible = false;
            this.gridActions.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gridActions.Size = new System.Drawing.Size(209, 160);
            this.gridActions.TabIndex = 27;
            this.gridActions.Visible = false;
            // 
            // Column1
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(718054), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            this.Column1.DefaultCellStyle = dataGridViewCellStyle7;
            this.Column1.FillWeight = 104.5685F;
            this.Column1.HeaderText = "";
            this.Column1.Name = StringTable.StringTable.GetString2(718098);
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Column2.FillWeight = 95.43147F;
            this.Column2.HeaderText = StringTable.StringTable.GetString2(718114);
            this.Column2.Name = StringTable.StringTable.GetString2(718136);
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle9;
            this.Column3.HeaderText = StringTable.StringTable.GetString2(718150);
            this.Column3.Name = StringTable.StringTable.GetString2(718190);
            this.Column3.ReadOnly = true;
            // 
            // cbCPUseq
            // 
            this.cbCPUseq.BackColor = System.Drawing.Color.White;
            this.cbCPUseq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCPUseq.FormattingEnabled = true;
            this.cbCPUseq.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(718208)});
            this.cbCPUseq.Location = new System.Drawing.Point(3, 8);
            this.cbCPUseq.Name = StringTable.StringTable.GetString2(718256);
            this.cbCPUseq.Size = new System.Drawing.Size(215, 21);
            this.cbCPUseq.TabIndex = 21;
            this.cbCPUseq.Visible = false;
            // 
            // Dumpster1
            // 
            this.AutoSize = false;
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.pnlWatermark);
            this.Controls.Add(this.imVulnerableBTN);
            this.Controls.Add(this.imVulnerableCO);
            this.Controls.Add(this.imVulnerableMP2);
            this.Controls.Add(this.imVulnerableUTG1);
            this.Controls.Add(this.imVulnerableSB);
            this.Controls.Add(this.imVulnerableBB);
            this.Controls.Add(this.imVulnerableLim);
            this.Controls.Add(this.gbDummyLines);
            this.Controls.Add(this.pnlRiskOthers);
            this.MinimumSize = new System.Drawing.Size(904, 511);
            this.Name = StringTable.StringTable.GetString2(718278);
            this.Size = new System.Drawing.Size(1264, 930);
            this.pnlRiskOthers.ResumeLayout(false);
            this.pnlRiskOthers.PerformLayout();
            ((System.Windows.Forms.Control)(this.gbDummyLines)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.gbDummyLines)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableLim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableBB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableUTG1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableMP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableCO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imVulnerableBTN)).EndInit();
            this.pnlWatermark.ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelMain)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelRiskSpots)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelRiskSpots)).PerformLayout();
            ((System.Windows.Forms.Control)(this.ex3)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.ex2)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.ex1)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picclosecallwindowcpu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picclosecallwindow)).EndInit();
            ((System.Windows.Forms.Control)(this.panelAdvice)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.panelAdvice)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCpus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridActions)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
