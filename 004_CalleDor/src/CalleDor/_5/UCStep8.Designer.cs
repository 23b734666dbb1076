using CustomRadioButtons;

namespace CalleDor._5
{
    partial class UCStep8
    {
        private System.Windows.Forms.SplitContainer mainSplitContainer;
        private System.Windows.Forms.SplitContainer leftSplitContainer;
        private DevComponents.DotNetBar.PanelEx replayerPanel;
        private App.Grids.HeaderStyledGrid handsGrid;
        private DevComponents.DotNetBar.PanelEx sidePanel;
        private DevComponents.DotNetBar.PanelEx showAllHandsButton;
        private System.Windows.Forms.Label topLabel;
        private DevComponents.DotNetBar.PanelEx equityPanel;
        private System.Windows.Forms.Label equityImpactLabel;
        private System.Windows.Forms.PictureBox equityGaugePicture;
        private ZedGraph.ZedGraphControl equityChart;
        private System.Windows.Forms.Label equityValueLabel;
        private LimitRadioButton allHandsRadio;
        private LimitRadioButton hands100kRadio;
        private LimitRadioButton hands50kRadio;
        private LimitRadioButton hands10kRadio;
        private System.Windows.Forms.Splitter sideSplitter;
        private System.Windows.Forms.PictureBox biggestLeaksPicture;
        private DevComponents.DotNetBar.PanelEx stagePanel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx stageComboBox;
        private DevComponents.Editors.ComboItem stageItem1;
        private DevComponents.Editors.ComboItem stageItem2;
        private DevComponents.Editors.ComboItem stageItem3;
        private DevComponents.Editors.ComboItem stageItem4;
        private DevComponents.DotNetBar.StyleManager styleManager;
        private System.Windows.Forms.PictureBox gradePicture;
        private DevComponents.DotNetBar.PanelEx filterResultsPanel;
        private DevComponents.DotNetBar.VScrollBarAdv filterResultsScrollBar;
        private System.Windows.Forms.Panel filterResultsContainer;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGame;
        private System.Windows.Forms.DataGridViewImageColumn colHoleCards;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreflopActions;
        private System.Windows.Forms.DataGridViewImageColumn colFlop;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlopActions;
        private System.Windows.Forms.DataGridViewImageColumn colTurn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTurnActions;
        private System.Windows.Forms.DataGridViewImageColumn colRiver;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRiverActions;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNetWon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBigBlindsWon;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvDifference;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFacing;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreflopAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAllInStreet;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEquity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWinner;
        private System.Windows.Forms.DataGridViewImageColumn colWinnerCards;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWinnerNetWon;
        private System.Windows.Forms.Label statisticsForLabel;
        private System.Windows.Forms.Label hands100kLabel;
        private System.Windows.Forms.Label hands50kLabel;
        private System.Windows.Forms.Label hands10kLabel;
        private System.Windows.Forms.ToolTip toolTip;
        private DevComponents.DotNetBar.PanelEx progressPanel;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        private System.Windows.Forms.Label progressLabel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.mainSplitContainer = new System.Windows.Forms.SplitContainer();
            this.leftSplitContainer = new System.Windows.Forms.SplitContainer();
            this.replayerPanel = new DevComponents.DotNetBar.PanelEx();
            this.progressPanel = new DevComponents.DotNetBar.PanelEx();
            this.progressLabel = new System.Windows.Forms.Label();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.equityChart = new ZedGraph.ZedGraphControl();
            this.sidePanel = new DevComponents.DotNetBar.PanelEx();
            this.hands100kLabel = new System.Windows.Forms.Label();
            this.hands50kLabel = new System.Windows.Forms.Label();
            this.hands10kLabel = new System.Windows.Forms.Label();
            this.filterResultsPanel = new DevComponents.DotNetBar.PanelEx();
            this.filterResultsScrollBar = new DevComponents.DotNetBar.VScrollBarAdv();
            this.filterResultsContainer = new System.Windows.Forms.Panel();
            this.stagePanel = new DevComponents.DotNetBar.PanelEx();
            this.gradePicture = new System.Windows.Forms.PictureBox();
            this.stageComboBox = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.stageItem1 = new DevComponents.Editors.ComboItem();
            this.stageItem2 = new DevComponents.Editors.ComboItem();
            this.stageItem3 = new DevComponents.Editors.ComboItem();
            this.stageItem4 = new DevComponents.Editors.ComboItem();
            this.biggestLeaksPicture = new System.Windows.Forms.PictureBox();
            this.sideSplitter = new System.Windows.Forms.Splitter();
            this.equityPanel = new DevComponents.DotNetBar.PanelEx();
            this.equityValueLabel = new System.Windows.Forms.Label();
            this.equityGaugePicture = new System.Windows.Forms.PictureBox();
            this.equityImpactLabel = new System.Windows.Forms.Label();
            this.topLabel = new System.Windows.Forms.Label();
            this.showAllHandsButton = new DevComponents.DotNetBar.PanelEx();
            this.statisticsForLabel = new System.Windows.Forms.Label();
            this.styleManager = new DevComponents.DotNetBar.StyleManager();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.handsGrid = new App.Grids.HeaderStyledGrid();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGame = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoleCards = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPreflopActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlop = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFlopActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTurn = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTurnActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRiver = new System.Windows.Forms.DataGridViewImageColumn();
            this.colRiverActions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNetWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBigBlindsWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvDifference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFacing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPreflopAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAllInStreet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEquity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWinner = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWinnerCards = new System.Windows.Forms.DataGridViewImageColumn();
            this.colWinnerNetWon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hands100kRadio = new LimitRadioButton();
            this.allHandsRadio = new LimitRadioButton();
            this.hands50kRadio = new LimitRadioButton();
            this.hands10kRadio = new LimitRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).BeginInit();
            this.mainSplitContainer.Panel1.SuspendLayout();
            this.mainSplitContainer.Panel2.SuspendLayout();
            this.mainSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftSplitContainer)).BeginInit();
            this.leftSplitContainer.Panel1.SuspendLayout();
            this.leftSplitContainer.Panel2.SuspendLayout();
            this.leftSplitContainer.SuspendLayout();
            this.replayerPanel.SuspendLayout();
            this.progressPanel.SuspendLayout();
            this.sidePanel.SuspendLayout();
            this.filterResultsPanel.SuspendLayout();
            this.stagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gradePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.biggestLeaksPicture)).BeginInit();
            this.equityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.equityGaugePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // mainSplitContainer
            // 
            this.mainSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplitContainer.IsSplitterFixed = true;
            this.mainSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.mainSplitContainer.Name = "mainSplitContainer";
            this.mainSplitContainer.Panel1.Controls.Add(this.leftSplitContainer);
            this.mainSplitContainer.Panel2.Controls.Add(this.sidePanel);
            this.mainSplitContainer.Size = new System.Drawing.Size(933, 663);
            this.mainSplitContainer.SplitterDistance = 735;
            this.mainSplitContainer.SplitterWidth = 1;
            this.mainSplitContainer.TabIndex = 99999;
            this.mainSplitContainer.TabStop = false;
            // 
            // leftSplitContainer
            // 
            this.leftSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.leftSplitContainer.IsSplitterFixed = true;
            this.leftSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.leftSplitContainer.Name = "leftSplitContainer";
            this.leftSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.leftSplitContainer.Panel1.Controls.Add(this.replayerPanel);
            this.leftSplitContainer.Panel2.Controls.Add(this.handsGrid);
            this.leftSplitContainer.Size = new System.Drawing.Size(735, 663);
            this.leftSplitContainer.SplitterDistance = 470;
            this.leftSplitContainer.SplitterWidth = 1;
            this.leftSplitContainer.TabIndex = 9999;
            this.leftSplitContainer.TabStop = false;
            // 
            // replayerPanel
            // 
            this.replayerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.replayerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.replayerPanel.Controls.Add(this.progressPanel);
            this.replayerPanel.Controls.Add(this.equityChart);
            this.replayerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.replayerPanel.Location = new System.Drawing.Point(0, 0);
            this.replayerPanel.Name = "replayerPanel";
            this.replayerPanel.Size = new System.Drawing.Size(735, 470);
            this.replayerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.replayerPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.replayerPanel.Style.BackColor2.Color = System.Drawing.Color.Black;
            this.replayerPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.replayerPanel.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.replayerPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.replayerPanel.Style.GradientAngle = 90;
            this.replayerPanel.TabIndex = 0;
            this.replayerPanel.Text = "Replayer";
            // 
            // progressPanel
            // 
            this.progressPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.progressPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.progressPanel.Controls.Add(this.progressLabel);
            this.progressPanel.Controls.Add(this.progressBar);
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel.Location = new System.Drawing.Point(0, 0);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(735, 470);
            this.progressPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.progressPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.progressPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(44)))), ((int)(((byte)(45)))));
            this.progressPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.progressPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.progressPanel.Style.GradientAngle = 120;
            this.progressPanel.TabIndex = 31;
            this.progressPanel.Visible = false;
            // 
            // progressLabel
            // 
            this.progressLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.progressLabel.Location = new System.Drawing.Point(3, 222);
            this.progressLabel.Name = "progressLabel";
            this.progressLabel.Size = new System.Drawing.Size(726, 34);
            this.progressLabel.TabIndex = 1;
            this.progressLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.ChunkColor = System.Drawing.Color.DarkRed;
            this.progressBar.ChunkColor2 = System.Drawing.Color.Red;
            this.progressBar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.progressBar.Location = new System.Drawing.Point(221, 259);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(291, 23);
            this.progressBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.progressBar.TabIndex = 0;
            this.progressBar.TextVisible = true;
            // 
            // equityChart
            // 
            this.equityChart.BackColor = System.Drawing.Color.Transparent;
            this.equityChart.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equityChart.Location = new System.Drawing.Point(0, 0);
            this.equityChart.Margin = new System.Windows.Forms.Padding(8, 7, 8, 7);
            this.equityChart.Name = "equityChart";
            this.equityChart.ScrollGrace = 0D;
            this.equityChart.ScrollMaxX = 0D;
            this.equityChart.ScrollMaxY = 0D;
            this.equityChart.ScrollMaxY2 = 0D;
            this.equityChart.ScrollMinX = 0D;
            this.equityChart.ScrollMinY = 0D;
            this.equityChart.ScrollMinY2 = 0D;
            this.equityChart.Size = new System.Drawing.Size(86, 47);
            this.equityChart.TabIndex = 49;
            this.equityChart.Visible = false;
            // 
            // sidePanel
            // 
            this.sidePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.sidePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sidePanel.Controls.Add(this.hands100kRadio);
            this.sidePanel.Controls.Add(this.hands100kLabel);
            this.sidePanel.Controls.Add(this.hands50kLabel);
            this.sidePanel.Controls.Add(this.hands10kLabel);
            this.sidePanel.Controls.Add(this.filterResultsPanel);
            this.sidePanel.Controls.Add(this.stagePanel);
            this.sidePanel.Controls.Add(this.biggestLeaksPicture);
            this.sidePanel.Controls.Add(this.sideSplitter);
            this.sidePanel.Controls.Add(this.allHandsRadio);
            this.sidePanel.Controls.Add(this.hands50kRadio);
            this.sidePanel.Controls.Add(this.hands10kRadio);
            this.sidePanel.Controls.Add(this.equityPanel);
            this.sidePanel.Controls.Add(this.topLabel);
            this.sidePanel.Controls.Add(this.showAllHandsButton);
            this.sidePanel.Controls.Add(this.statisticsForLabel);
            this.sidePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sidePanel.Location = new System.Drawing.Point(0, 0);
            this.sidePanel.Name = "sidePanel";
            this.sidePanel.Size = new System.Drawing.Size(197, 663);
            this.sidePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.sidePanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.sidePanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.sidePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.sidePanel.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sidePanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.sidePanel.Style.GradientAngle = 50;
            this.sidePanel.TabIndex = 1;
            // 
            // hands100kLabel
            // 
            this.hands100kLabel.AutoSize = true;
            this.hands100kLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hands100kLabel.ForeColor = System.Drawing.Color.Black;
            this.hands100kLabel.Location = new System.Drawing.Point(116, 35);
            this.hands100kLabel.Name = "hands100kLabel";
            this.hands100kLabel.Size = new System.Drawing.Size(36, 13);
            this.hands100kLabel.TabIndex = 29;
            this.hands100kLabel.Text = "100K";
            // 
            // hands50kLabel
            // 
            this.hands50kLabel.AutoSize = true;
            this.hands50kLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hands50kLabel.ForeColor = System.Drawing.Color.Black;
            this.hands50kLabel.Location = new System.Drawing.Point(68, 35);
            this.hands50kLabel.Name = "hands50kLabel";
            this.hands50kLabel.Size = new System.Drawing.Size(29, 13);
            this.hands50kLabel.TabIndex = 28;
            this.hands50kLabel.Text = "50K";
            // 
            // hands10kLabel
            // 
            this.hands10kLabel.AutoSize = true;
            this.hands10kLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hands10kLabel.ForeColor = System.Drawing.Color.Black;
            this.hands10kLabel.Location = new System.Drawing.Point(19, 35);
            this.hands10kLabel.Name = "hands10kLabel";
            this.hands10kLabel.Size = new System.Drawing.Size(29, 13);
            this.hands10kLabel.TabIndex = 27;
            this.hands10kLabel.Text = "10K";
            // 
            // filterResultsPanel
            // 
            this.filterResultsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.filterResultsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.filterResultsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.filterResultsPanel.Controls.Add(this.filterResultsScrollBar);
            this.filterResultsPanel.Controls.Add(this.filterResultsContainer);
            this.filterResultsPanel.Location = new System.Drawing.Point(5, 282);
            this.filterResultsPanel.Name = "filterResultsPanel";
            this.filterResultsPanel.Size = new System.Drawing.Size(190, 381);
            this.filterResultsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.filterResultsPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(61)))), ((int)(((byte)(62)))));
            this.filterResultsPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(44)))), ((int)(((byte)(45)))));
            this.filterResultsPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.filterResultsPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.filterResultsPanel.Style.GradientAngle = 120;
            this.filterResultsPanel.TabIndex = 26;
            // 
            // filterResultsScrollBar
            // 
            this.filterResultsScrollBar.Appearance = DevComponents.DotNetBar.eScrollBarAppearance.ApplicationScroll;
            this.filterResultsScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.filterResultsScrollBar.LargeChange = 1;
            this.filterResultsScrollBar.Location = new System.Drawing.Point(170, 0);
            this.filterResultsScrollBar.Name = "filterResultsScrollBar";
            this.filterResultsScrollBar.Size = new System.Drawing.Size(20, 381);
            this.filterResultsScrollBar.TabIndex = 44;
            this.filterResultsScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.FilterResultsScrollBar_Scroll);
            // 
            // filterResultsContainer
            // 
            this.filterResultsContainer.BackColor = System.Drawing.Color.Transparent;
            this.filterResultsContainer.Location = new System.Drawing.Point(0, 0);
            this.filterResultsContainer.Name = "filterResultsContainer";
            this.filterResultsContainer.Size = new System.Drawing.Size(182, 0);
            this.filterResultsContainer.TabIndex = 45;
            // 
            // stagePanel
            // 
            this.stagePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.stagePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.stagePanel.Controls.Add(this.gradePicture);
            this.stagePanel.Controls.Add(this.stageComboBox);
            this.stagePanel.Location = new System.Drawing.Point(5, 214);
            this.stagePanel.Name = "stagePanel";
            this.stagePanel.Size = new System.Drawing.Size(190, 62);
            this.stagePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.stagePanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.stagePanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(44)))), ((int)(((byte)(45)))));
            this.stagePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.stagePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.stagePanel.Style.GradientAngle = 120;
            this.stagePanel.TabIndex = 25;
            // 
            // gradePicture
            // 
            this.gradePicture.BackColor = System.Drawing.Color.Transparent;
            this.gradePicture.Image = global::CalleDor._5.Properties.Resources.grade_circled_a_plus_pt_res;
            this.gradePicture.Location = new System.Drawing.Point(136, 17);
            this.gradePicture.Name = "gradePicture";
            this.gradePicture.Size = new System.Drawing.Size(47, 32);
            this.gradePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.gradePicture.TabIndex = 17;
            this.gradePicture.TabStop = false;
            this.gradePicture.Visible = false;
            // 
            // stageComboBox
            // 
            this.stageComboBox.DisplayMember = "Text";
            this.stageComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.stageComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stageComboBox.FocusHighlightColor = System.Drawing.Color.DarkRed;
            this.stageComboBox.FormattingEnabled = true;
            this.stageComboBox.ItemHeight = 14;
            this.stageComboBox.Items.AddRange(new object[] {
            this.stageItem1,
            this.stageItem2,
            this.stageItem3,
            this.stageItem4});
            this.stageComboBox.Location = new System.Drawing.Point(8, 24);
            this.stageComboBox.Name = "stageComboBox";
            this.stageComboBox.Size = new System.Drawing.Size(122, 20);
            this.stageComboBox.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.stageComboBox.TabIndex = 16;
            this.stageComboBox.SelectedIndexChanged += new System.EventHandler(this.StageComboBox_SelectedIndexChanged);
            // 
            // stageItem1
            // 
            this.stageItem1.Text = "Stage 1";
            // 
            // stageItem2
            // 
            this.stageItem2.Text = "Stage 2";
            // 
            // stageItem3
            // 
            this.stageItem3.Text = "Stage 3";
            // 
            // stageItem4
            // 
            this.stageItem4.Text = "Stage 4";
            // 
            // biggestLeaksPicture
            // 
            this.biggestLeaksPicture.BackColor = System.Drawing.Color.Transparent;
            this.biggestLeaksPicture.Image = global::CalleDor._5.Properties.Resources.biggestLeaks1;
            this.biggestLeaksPicture.Location = new System.Drawing.Point(5, 165);
            this.biggestLeaksPicture.Name = "biggestLeaksPicture";
            this.biggestLeaksPicture.Size = new System.Drawing.Size(190, 49);
            this.biggestLeaksPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.biggestLeaksPicture.TabIndex = 24;
            this.biggestLeaksPicture.TabStop = false;
            // 
            // sideSplitter
            // 
            this.sideSplitter.BackColor = System.Drawing.Color.Gray;
            this.sideSplitter.Location = new System.Drawing.Point(0, 0);
            this.sideSplitter.Name = "sideSplitter";
            this.sideSplitter.Size = new System.Drawing.Size(1, 663);
            this.sideSplitter.TabIndex = 23;
            this.sideSplitter.TabStop = false;
            // 
            // equityPanel
            // 
            this.equityPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.equityPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.equityPanel.Controls.Add(this.equityValueLabel);
            this.equityPanel.Controls.Add(this.equityGaugePicture);
            this.equityPanel.Controls.Add(this.equityImpactLabel);
            this.equityPanel.Location = new System.Drawing.Point(5, 92);
            this.equityPanel.Name = "equityPanel";
            this.equityPanel.Size = new System.Drawing.Size(190, 73);
            this.equityPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.equityPanel.Style.BackColor1.Color = System.Drawing.Color.Black;
            this.equityPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(44)))), ((int)(((byte)(45)))));
            this.equityPanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.equityPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.equityPanel.Style.GradientAngle = 120;
            this.equityPanel.TabIndex = 18;
            // 
            // equityValueLabel
            // 
            this.equityValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equityValueLabel.ForeColor = System.Drawing.Color.Green;
            this.equityValueLabel.Location = new System.Drawing.Point(97, 1);
            this.equityValueLabel.Name = "equityValueLabel";
            this.equityValueLabel.Size = new System.Drawing.Size(86, 16);
            this.equityValueLabel.TabIndex = 16;
            this.equityValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // equityGaugePicture
            // 
            this.equityGaugePicture.BackColor = System.Drawing.Color.Transparent;
            this.equityGaugePicture.Location = new System.Drawing.Point(97, 14);
            this.equityGaugePicture.Name = "equityGaugePicture";
            this.equityGaugePicture.Size = new System.Drawing.Size(86, 50);
            this.equityGaugePicture.TabIndex = 15;
            this.equityGaugePicture.TabStop = false;
            // 
            // equityImpactLabel
            // 
            this.equityImpactLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.equityImpactLabel.ForeColor = System.Drawing.Color.White;
            this.equityImpactLabel.Location = new System.Drawing.Point(9, 11);
            this.equityImpactLabel.Name = "equityImpactLabel";
            this.equityImpactLabel.Size = new System.Drawing.Size(79, 51);
            this.equityImpactLabel.TabIndex = 14;
            this.equityImpactLabel.Text = "Equity Impact";
            // 
            // topLabel
            // 
            this.topLabel.AutoSize = true;
            this.topLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.topLabel.ForeColor = System.Drawing.Color.Black;
            this.topLabel.Location = new System.Drawing.Point(6, 15);
            this.topLabel.Name = "topLabel";
            this.topLabel.Size = new System.Drawing.Size(87, 15);
            this.topLabel.TabIndex = 13;
            this.topLabel.Text = "Statistics";
            // 
            // showAllHandsButton
            // 
            this.showAllHandsButton.CanvasColor = System.Drawing.SystemColors.Control;
            this.showAllHandsButton.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.showAllHandsButton.Location = new System.Drawing.Point(5, 60);
            this.showAllHandsButton.Name = "showAllHandsButton";
            this.showAllHandsButton.Size = new System.Drawing.Size(190, 23);
            this.showAllHandsButton.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.showAllHandsButton.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.showAllHandsButton.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.showAllHandsButton.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.showAllHandsButton.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.showAllHandsButton.Style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.showAllHandsButton.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.showAllHandsButton.Style.GradientAngle = 90;
            this.showAllHandsButton.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.showAllHandsButton.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.showAllHandsButton.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.showAllHandsButton.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.showAllHandsButton.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.showAllHandsButton.TabIndex = 12;
            this.showAllHandsButton.Text = "Show All Hands";
            this.showAllHandsButton.Click += new System.EventHandler(this.ShowAllHandsButton_Click);
            // 
            // statisticsForLabel
            // 
            this.statisticsForLabel.AutoSize = true;
            this.statisticsForLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statisticsForLabel.ForeColor = System.Drawing.Color.Black;
            this.statisticsForLabel.Location = new System.Drawing.Point(170, 35);
            this.statisticsForLabel.Name = "statisticsForLabel";
            this.statisticsForLabel.Size = new System.Drawing.Size(29, 13);
            this.statisticsForLabel.TabIndex = 30;
            this.statisticsForLabel.Text = "All";
            // 
            // styleManager
            // 
            this.styleManager.ManagerColorTint = System.Drawing.Color.Black;
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007VistaGlass;
            // 
            // handsGrid
            // 
            this.handsGrid.AllowUserToAddRows = false;
            this.handsGrid.AllowUserToDeleteRows = false;
            this.handsGrid.AllowUserToResizeColumns = false;
            this.handsGrid.AllowUserToResizeRows = false;
            this.handsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.handsGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.handsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.handsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDate,
            this.colGame,
            this.colHoleCards,
            this.colPreflopActions,
            this.colFlop,
            this.colFlopActions,
            this.colTurn,
            this.colTurnActions,
            this.colRiver,
            this.colRiverActions,
            this.colNetWon,
            this.colBigBlindsWon,
            this.colEvDifference,
            this.colPosition,
            this.colFacing,
            this.colPreflopAction,
            this.colAllInStreet,
            this.colEquity,
            this.colWinner,
            this.colWinnerCards,
            this.colWinnerNetWon});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.handsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(181)))), ((int)(((byte)(205)))));
            this.handsGrid.HighlightSelectedColumnHeaders = false;
            this.handsGrid.Location = new System.Drawing.Point(0, 0);
            this.handsGrid.MultiSelect = false;
            this.handsGrid.Name = "handsGrid";
            this.handsGrid.ReadOnly = true;
            this.handsGrid.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            this.handsGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.handsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.handsGrid.Size = new System.Drawing.Size(735, 192);
            this.handsGrid.TabIndex = 43;
            this.handsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.HandsGrid_CellDoubleClick);
            // 
            // colDate
            // 
            this.colDate.DataPropertyName = "HandTimestamp";
            this.colDate.HeaderText = "Date";
            this.colDate.Name = "colDate";
            this.colDate.ReadOnly = true;
            this.colDate.Width = 55;
            // 
            // colGame
            // 
            this.colGame.DataPropertyName = "GameTypeDescription";
            this.colGame.HeaderText = "Game";
            this.colGame.Name = "colGame";
            this.colGame.ReadOnly = true;
            this.colGame.Width = 65;
            // 
            // colHoleCards
            // 
            this.colHoleCards.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.colHoleCards.DataPropertyName = "HoleCards";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = null;
            this.colHoleCards.DefaultCellStyle = dataGridViewCellStyle4;
            this.colHoleCards.HeaderText = "Hand";
            this.colHoleCards.Name = "colHoleCards";
            this.colHoleCards.ReadOnly = true;
            this.colHoleCards.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colHoleCards.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colHoleCards.Width = 5;
            // 
            // colPreflopActions
            // 
            this.colPreflopActions.DataPropertyName = "PreflopActionsString";
            this.colPreflopActions.HeaderText = "";
            this.colPreflopActions.Name = "colPreflopActions";
            this.colPreflopActions.ReadOnly = true;
            this.colPreflopActions.Width = 19;
            // 
            // colFlop
            // 
            this.colFlop.DataPropertyName = "FlopCards";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle5.NullValue = null;
            this.colFlop.DefaultCellStyle = dataGridViewCellStyle5;
            this.colFlop.HeaderText = "Flop";
            this.colFlop.Name = "colFlop";
            this.colFlop.ReadOnly = true;
            this.colFlop.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colFlop.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colFlop.Width = 52;
            // 
            // colFlopActions
            // 
            this.colFlopActions.DataPropertyName = "FlopActionsString";
            this.colFlopActions.HeaderText = "";
            this.colFlopActions.Name = "colFlopActions";
            this.colFlopActions.ReadOnly = true;
            this.colFlopActions.Width = 19;
            // 
            // colTurn
            // 
            this.colTurn.DataPropertyName = "TurnCard";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.NullValue = null;
            this.colTurn.DefaultCellStyle = dataGridViewCellStyle6;
            this.colTurn.FillWeight = 16F;
            this.colTurn.HeaderText = "Turn";
            this.colTurn.Name = "colTurn";
            this.colTurn.ReadOnly = true;
            this.colTurn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colTurn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colTurn.Width = 54;
            // 
            // colTurnActions
            // 
            this.colTurnActions.DataPropertyName = "TurnActionsString";
            this.colTurnActions.HeaderText = "";
            this.colTurnActions.Name = "colTurnActions";
            this.colTurnActions.ReadOnly = true;
            this.colTurnActions.Width = 19;
            // 
            // colRiver
            // 
            this.colRiver.DataPropertyName = "RiverCard";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle7.NullValue = null;
            this.colRiver.DefaultCellStyle = dataGridViewCellStyle7;
            this.colRiver.FillWeight = 16F;
            this.colRiver.HeaderText = "River";
            this.colRiver.Name = "colRiver";
            this.colRiver.ReadOnly = true;
            this.colRiver.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colRiver.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colRiver.Width = 57;
            // 
            // colRiverActions
            // 
            this.colRiverActions.DataPropertyName = "RiverActionsString";
            this.colRiverActions.HeaderText = "";
            this.colRiverActions.Name = "colRiverActions";
            this.colRiverActions.ReadOnly = true;
            this.colRiverActions.Width = 19;
            // 
            // colNetWon
            // 
            this.colNetWon.DataPropertyName = "NetAmountWon";
            dataGridViewCellStyle8.Format = "N2";
            this.colNetWon.DefaultCellStyle = dataGridViewCellStyle8;
            this.colNetWon.HeaderText = "Won";
            this.colNetWon.Name = "colNetWon";
            this.colNetWon.ReadOnly = true;
            this.colNetWon.Width = 38;
            // 
            // colBigBlindsWon
            // 
            this.colBigBlindsWon.DataPropertyName = "BigBlindsWon";
            dataGridViewCellStyle9.Format = "N2";
            this.colBigBlindsWon.DefaultCellStyle = dataGridViewCellStyle9;
            this.colBigBlindsWon.HeaderText = "BB Won";
            this.colBigBlindsWon.Name = "colBigBlindsWon";
            this.colBigBlindsWon.ReadOnly = true;
            this.colBigBlindsWon.Width = 49;
            // 
            // colEvDifference
            // 
            this.colEvDifference.DataPropertyName = "EVDifference";
            dataGridViewCellStyle10.Format = "N2";
            this.colEvDifference.DefaultCellStyle = dataGridViewCellStyle10;
            this.colEvDifference.HeaderText = "EV Difference";
            this.colEvDifference.Name = "colEvDifference";
            this.colEvDifference.ReadOnly = true;
            this.colEvDifference.Width = 74;
            // 
            // colPosition
            // 
            this.colPosition.DataPropertyName = "Position";
            this.colPosition.HeaderText = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.ReadOnly = true;
            this.colPosition.Width = 50;
            // 
            // colFacing
            // 
            this.colFacing.DataPropertyName = "PreflopActionFacingPlayer";
            this.colFacing.HeaderText = "Facing";
            this.colFacing.Name = "colFacing";
            this.colFacing.ReadOnly = true;
            // 
            // colPreflopAction
            // 
            this.colPreflopAction.DataPropertyName = "PreflopAction";
            this.colPreflopAction.HeaderText = "Preflop Action";
            this.colPreflopAction.Name = "colPreflopAction";
            this.colPreflopAction.ReadOnly = true;
            this.colPreflopAction.Width = 62;
            // 
            // colAllInStreet
            // 
            this.colAllInStreet.DataPropertyName = "StreetWentAllIn";
            this.colAllInStreet.HeaderText = "All-In Street";
            this.colAllInStreet.Name = "colAllInStreet";
            this.colAllInStreet.ReadOnly = true;
            this.colAllInStreet.Width = 55;
            // 
            // colEquity
            // 
            this.colEquity.DataPropertyName = "EVEquityString";
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = "-";
            this.colEquity.DefaultCellStyle = dataGridViewCellStyle11;
            this.colEquity.HeaderText = "Equity";
            this.colEquity.Name = "colEquity";
            this.colEquity.ReadOnly = true;
            this.colEquity.Width = 72;
            // 
            // colWinner
            // 
            this.colWinner.DataPropertyName = "WinningPlayerName";
            this.colWinner.HeaderText = "Winner";
            this.colWinner.Name = "colWinner";
            this.colWinner.ReadOnly = true;
            this.colWinner.Width = 66;
            // 
            // colWinnerCards
            // 
            this.colWinnerCards.DataPropertyName = "WinningHoleCards";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle12.NullValue = null;
            this.colWinnerCards.DefaultCellStyle = dataGridViewCellStyle12;
            this.colWinnerCards.HeaderText = "Winner Hand";
            this.colWinnerCards.Name = "colWinnerCards";
            this.colWinnerCards.ReadOnly = true;
            this.colWinnerCards.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colWinnerCards.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colWinnerCards.Width = 59;
            // 
            // colWinnerNetWon
            // 
            this.colWinnerNetWon.DataPropertyName = "WinningPlayerNetAmountWon";
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = "-";
            this.colWinnerNetWon.DefaultCellStyle = dataGridViewCellStyle13;
            this.colWinnerNetWon.HeaderText = "Winner Won";
            this.colWinnerNetWon.Name = "colWinnerNetWon";
            this.colWinnerNetWon.ReadOnly = true;
            this.colWinnerNetWon.Width = 64;
            // 
            // hands100kRadio
            // 
            this.hands100kRadio.SetChecked(false);
            this.hands100kRadio.Location = new System.Drawing.Point(105, 36);
            this.hands100kRadio.Name = "hands100kRadio";
            this.hands100kRadio.Size = new System.Drawing.Size(12, 12);
            this.hands100kRadio.TabIndex = 21;
            // 
            // allHandsRadio
            // 
            this.allHandsRadio.SetChecked(false);
            this.allHandsRadio.Location = new System.Drawing.Point(159, 36);
            this.allHandsRadio.Name = "allHandsRadio";
            this.allHandsRadio.Size = new System.Drawing.Size(12, 12);
            this.allHandsRadio.TabIndex = 22;
            // 
            // hands50kRadio
            // 
            this.hands50kRadio.SetChecked(false);
            this.hands50kRadio.Location = new System.Drawing.Point(56, 36);
            this.hands50kRadio.Name = "hands50kRadio";
            this.hands50kRadio.Size = new System.Drawing.Size(12, 12);
            this.hands50kRadio.TabIndex = 20;
            // 
            // hands10kRadio
            // 
            this.hands10kRadio.SetChecked(true);
            this.hands10kRadio.Location = new System.Drawing.Point(7, 36);
            this.hands10kRadio.Name = "hands10kRadio";
            this.hands10kRadio.Size = new System.Drawing.Size(12, 12);
            this.hands10kRadio.TabIndex = 19;
            // 
            // UCStep8
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.mainSplitContainer);
            this.Name = "UCStep8";
            this.Size = new System.Drawing.Size(933, 663);
            this.Load += new System.EventHandler(this.UCStep8_Load);
            this.mainSplitContainer.Panel1.ResumeLayout(false);
            this.mainSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mainSplitContainer)).EndInit();
            this.mainSplitContainer.ResumeLayout(false);
            this.leftSplitContainer.Panel1.ResumeLayout(false);
            this.leftSplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftSplitContainer)).EndInit();
            this.leftSplitContainer.ResumeLayout(false);
            this.replayerPanel.ResumeLayout(false);
            this.progressPanel.ResumeLayout(false);
            this.sidePanel.ResumeLayout(false);
            this.sidePanel.PerformLayout();
            this.filterResultsPanel.ResumeLayout(false);
            this.stagePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gradePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.biggestLeaksPicture)).EndInit();
            this.equityPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.equityGaugePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
