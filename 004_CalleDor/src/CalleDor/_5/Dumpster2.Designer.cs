namespace CalleDor._5
{
    public class Dumpster2 : LBUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dumpster1));
            this.shortStackPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.easyExploitsValueLabel = new System.Windows.Forms.Label();
            this.cashJamValueLabel = new System.Windows.Forms.Label();
            this.nearestEquityValueLabel = new System.Windows.Forms.Label();
            this.cashLinksValueLabel = new System.Windows.Forms.Label();
            this.easyExploitsLabel = new System.Windows.Forms.Label();
            this.cashJamLabel = new System.Windows.Forms.Label();
            this.nearestEquityLabel = new System.Windows.Forms.Label();
            this.cashLinksLabel = new System.Windows.Forms.Label();
            this.playersGrid = new System.Windows.Forms.DataGridView();
            this.playerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.positionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gameTypeColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.sngColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tournamentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.spinAndGoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fastFoldColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.historyFieldColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nuttedSdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.loosingSdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankUrlColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deleteCmdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freerollBuyinColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.screenNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logoFileNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sngSpeedColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inTableColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dbIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gameIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.idColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stackColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.percentColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clearFilterButton1 = new CustomButtons.TooltipButton();
            this.clearFilterButton2 = new CustomButtons.TooltipButton();
            this.secondaryPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.indicatorPictureBox1 = new System.Windows.Forms.PictureBox();
            this.exportButton = new CustomButtons.TooltipButton();
            this.screenshotButton = new System.Windows.Forms.Button();
            this.indicatorPictureBox2 = new System.Windows.Forms.PictureBox();
            this.imageGlassButton = new Glass.GlassButton();
            this.videoButton = new CustomButtons.TooltipButton();
            this.videoGlassButton = new Glass.GlassButton();
            this.shortStackPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorPictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // shortStackPanel
            // 
            this.shortStackPanel.BackColor = System.Drawing.Color.Transparent;
            this.shortStackPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.shortStackPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.shortStackPanel.Controls.Add(this.easyExploitsValueLabel);
            this.shortStackPanel.Controls.Add(this.cashJamValueLabel);
            this.shortStackPanel.Controls.Add(this.nearestEquityValueLabel);
            this.shortStackPanel.Controls.Add(this.cashLinksValueLabel);
            this.shortStackPanel.Controls.Add(this.easyExploitsLabel);
            this.shortStackPanel.Controls.Add(this.cashJamLabel);
            this.shortStackPanel.Controls.Add(this.nearestEquityLabel);
            this.shortStackPanel.Controls.Add(this.cashLinksLabel);
            this.shortStackPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.shortStackPanel.Location = new System.Drawing.Point(557, 84);
            this.shortStackPanel.Name = "shortStackPanel";
            this.shortStackPanel.Size = new System.Drawing.Size(274, 150);
            this.shortStackPanel.Style.BackColor = System.Drawing.Color.White;
            this.shortStackPanel.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.shortStackPanel.Style.BackColorGradientAngle = 90;
            this.shortStackPanel.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.shortStackPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shortStackPanel.Style.BorderBottomWidth = 1;
            this.shortStackPanel.Style.BorderColor = System.Drawing.Color.Black;
            this.shortStackPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shortStackPanel.Style.BorderLeftWidth = 1;
            this.shortStackPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shortStackPanel.Style.BorderRightWidth = 1;
            this.shortStackPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.shortStackPanel.Style.BorderTopWidth = 1;
            this.shortStackPanel.Style.Class = "";
            this.shortStackPanel.Style.CornerDiameter = 10;
            this.shortStackPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.shortStackPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            this.shortStackPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.shortStackPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.shortStackPanel.StyleMouseDown.Class = "";
            this.shortStackPanel.StyleMouseOver.Class = "";
            this.shortStackPanel.TabIndex = 6;
            this.shortStackPanel.Text = "SHORT STACK MODE";
            // 
            // easyExploitsValueLabel
            // 
            this.easyExploitsValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyExploitsValueLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.easyExploitsValueLabel.Location = new System.Drawing.Point(179, 95);
            this.easyExploitsValueLabel.Name = "easyExploitsValueLabel";
            this.easyExploitsValueLabel.Size = new System.Drawing.Size(50, 13);
            this.easyExploitsValueLabel.TabIndex = 15;
            this.easyExploitsValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cashJamValueLabel
            // 
            this.cashJamValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashJamValueLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cashJamValueLabel.Location = new System.Drawing.Point(179, 68);
            this.cashJamValueLabel.Name = "cashJamValueLabel";
            this.cashJamValueLabel.Size = new System.Drawing.Size(50, 13);
            this.cashJamValueLabel.TabIndex = 14;
            this.cashJamValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nearestEquityValueLabel
            // 
            this.nearestEquityValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.nearestEquityValueLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.nearestEquityValueLabel.Location = new System.Drawing.Point(179, 40);
            this.nearestEquityValueLabel.Name = "nearestEquityValueLabel";
            this.nearestEquityValueLabel.Size = new System.Drawing.Size(50, 13);
            this.nearestEquityValueLabel.TabIndex = 13;
            this.nearestEquityValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cashLinksValueLabel
            // 
            this.cashLinksValueLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashLinksValueLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cashLinksValueLabel.Location = new System.Drawing.Point(179, 14);
            this.cashLinksValueLabel.Name = "cashLinksValueLabel";
            this.cashLinksValueLabel.Size = new System.Drawing.Size(50, 13);
            this.cashLinksValueLabel.TabIndex = 12;
            this.cashLinksValueLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // easyExploitsLabel
            // 
            this.easyExploitsLabel.AutoSize = false;
            this.easyExploitsLabel.BackColor = System.Drawing.Color.Transparent;
            this.easyExploitsLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.easyExploitsLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.easyExploitsLabel.Location = new System.Drawing.Point(15, 95);
            this.easyExploitsLabel.Name = "easyExploitsLabel";
            this.easyExploitsLabel.Size = new System.Drawing.Size(90, 13);
            this.easyExploitsLabel.TabIndex = 11;
            this.easyExploitsLabel.Text = "Easy Exploits";
            // 
            // cashJamLabel
            // 
            this.cashJamLabel.AutoSize = false;
            this.cashJamLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashJamLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cashJamLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.cashJamLabel.Location = new System.Drawing.Point(15, 68);
            this.cashJamLabel.Name = "cashJamLabel";
            this.cashJamLabel.Size = new System.Drawing.Size(71, 13);
            this.cashJamLabel.TabIndex = 10;
            this.cashJamLabel.Text = "Cash Jam";
            // 
            // nearestEquityLabel
            // 
            this.nearestEquityLabel.AutoSize = false;
            this.nearestEquityLabel.BackColor = System.Drawing.Color.Transparent;
            this.nearestEquityLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.nearestEquityLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.nearestEquityLabel.Location = new System.Drawing.Point(15, 40);
            this.nearestEquityLabel.Name = "nearestEquityLabel";
            this.nearestEquityLabel.Size = new System.Drawing.Size(158, 13);
            this.nearestEquityLabel.TabIndex = 9;
            this.nearestEquityLabel.Text = "Nearest - Equity";
            this.nearestEquityLabel.Click += new System.EventHandler(this.nearestEquityLabel_Click);
            // 
            // cashLinksLabel
            // 
            this.cashLinksLabel.AutoSize = false;
            this.cashLinksLabel.BackColor = System.Drawing.Color.Transparent;
            this.cashLinksLabel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.cashLinksLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.cashLinksLabel.Location = new System.Drawing.Point(15, 14);
            this.cashLinksLabel.Name = "cashLinksLabel";
            this.cashLinksLabel.Size = new System.Drawing.Size(104, 13);
            this.cashLinksLabel.TabIndex = 8;
            this.cashLinksLabel.Text = "Cash Links";
            // 
            // playersGrid
            // 
            this.playersGrid.AllowUserToAddRows = false;
            this.playersGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.playersGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.playersGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.playersGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.playerColumn,
            this.positionColumn,
            this.timeColumn,
            this.gameTypeColumn,
            this.sngColumn,
            this.tournamentColumn,
            this.spinAndGoColumn,
            this.fastFoldColumn,
            this.handsColumn,
            this.historyFieldColumn,
            this.nuttedSdColumn,
            this.loosingSdColumn,
            this.bankUrlColumn,
            this.deleteCmdColumn,
            this.freerollBuyinColumn,
            this.screenNameColumn,
            this.logoFileNameColumn,
            this.sngSpeedColumn,
            this.inTableColumn,
            this.dbIdColumn,
            this.gameIdColumn,
            this.idColumn,
            this.stackColumn,
            this.profitColumn,
            this.percentColumn,
            this.jdColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.playersGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.playersGrid.Location = new System.Drawing.Point(34, 3);
            this.playersGrid.Name = "playersGrid";
            this.playersGrid.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.playersGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.playersGrid.RowHeadersWidth = 20;
            this.playersGrid.RowTemplate.Height = 18;
            this.playersGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.playersGrid.Size = new System.Drawing.Size(492, 655);
            this.playersGrid.TabIndex = 7;
            // 
            // playerColumn
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LavenderBlush;
            this.playerColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.playerColumn.HeaderText = "Player";
            this.playerColumn.Name = "playerColumn";
            this.playerColumn.ReadOnly = true;
            this.playerColumn.Width = 140;
            // 
            // positionColumn
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.positionColumn.DefaultCellStyle = dataGridViewCellStyle5;
            this.positionColumn.HeaderText = "Position";
            this.positionColumn.Name = "positionColumn";
            this.positionColumn.ReadOnly = true;
            this.positionColumn.Width = 80;
            // 
            // timeColumn
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Linen;
            this.timeColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.timeColumn.HeaderText = "Time";
            this.timeColumn.Name = "timeColumn";
            this.timeColumn.ReadOnly = true;
            this.timeColumn.Width = 80;
            // 
            // gameTypeColumn
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle7.NullValue = null;
            this.gameTypeColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.gameTypeColumn.HeaderText = "Game Type";
            this.gameTypeColumn.Name = "gameTypeColumn";
            this.gameTypeColumn.ReadOnly = true;
            this.gameTypeColumn.Width = 50;
            // 
            // sngColumn
            // 
            this.sngColumn.HeaderText = "SNG";
            this.sngColumn.Name = "sngColumn";
            this.sngColumn.ReadOnly = true;
            this.sngColumn.Visible = false;
            // 
            // tournamentColumn
            // 
            this.tournamentColumn.HeaderText = "Tournament";
            this.tournamentColumn.Name = "tournamentColumn";
            this.tournamentColumn.ReadOnly = true;
            this.tournamentColumn.Visible = false;
            // 
            // spinAndGoColumn
            // 
            this.spinAndGoColumn.HeaderText = "SpinAndGo";
            this.spinAndGoColumn.Name = "spinAndGoColumn";
            this.spinAndGoColumn.ReadOnly = true;
            this.spinAndGoColumn.Visible = false;
            // 
            // fastFoldColumn
            // 
            this.fastFoldColumn.HeaderText = "FastFold";
            this.fastFoldColumn.Name = "fastFoldColumn";
            this.fastFoldColumn.ReadOnly = true;
            this.fastFoldColumn.Visible = false;
            // 
            // handsColumn
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = null;
            this.handsColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.handsColumn.HeaderText = "Hands";
            this.handsColumn.Name = "handsColumn";
            this.handsColumn.ReadOnly = true;
            this.handsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.handsColumn.Width = 50;
            // 
            // historyFieldColumn
            // 
            this.historyFieldColumn.HeaderText = "HistoryField";
            this.historyFieldColumn.Name = "historyFieldColumn";
            this.historyFieldColumn.ReadOnly = true;
            this.historyFieldColumn.Visible = false;
            // 
            // nuttedSdColumn
            // 
            this.nuttedSdColumn.HeaderText = "NuttedSd";
            this.nuttedSdColumn.Name = "nuttedSdColumn";
            this.nuttedSdColumn.ReadOnly = true;
            this.nuttedSdColumn.Visible = false;
            // 
            // loosingSdColumn
            // 
            this.loosingSdColumn.HeaderText = "LoosingSd";
            this.loosingSdColumn.Name = "loosingSdColumn";
            this.loosingSdColumn.ReadOnly = true;
            this.loosingSdColumn.Visible = false;
            // 
            // bankUrlColumn
            // 
            this.bankUrlColumn.HeaderText = "BankUrl";
            this.bankUrlColumn.Name = "bankUrlColumn";
            this.bankUrlColumn.ReadOnly = true;
            this.bankUrlColumn.Visible = false;
            // 
            // deleteCmdColumn
            // 
            this.deleteCmdColumn.HeaderText = "DeleteCmd";
            this.deleteCmdColumn.Name = "deleteCmdColumn";
            this.deleteCmdColumn.ReadOnly = true;
            this.deleteCmdColumn.Visible = false;
            // 
            // freerollBuyinColumn
            // 
            this.freerollBuyinColumn.HeaderText = "FreerollBuyin";
            this.freerollBuyinColumn.Name = "freerollBuyinColumn";
            this.freerollBuyinColumn.ReadOnly = true;
            this.freerollBuyinColumn.Visible = false;
            // 
            // screenNameColumn
            // 
            this.screenNameColumn.HeaderText = "ScreenName";
            this.screenNameColumn.Name = "screenNameColumn";
            this.screenNameColumn.ReadOnly = true;
            this.screenNameColumn.Visible = false;
            // 
            // logoFileNameColumn
            // 
            this.logoFileNameColumn.HeaderText = "LogoFileName";
            this.logoFileNameColumn.Name = "logoFileNameColumn";
            this.logoFileNameColumn.ReadOnly = true;
            this.logoFileNameColumn.Visible = false;
            // 
            // sngSpeedColumn
            // 
            this.sngSpeedColumn.HeaderText = "SngSpeed";
            this.sngSpeedColumn.Name = "sngSpeedColumn";
            this.sngSpeedColumn.ReadOnly = true;
            this.sngSpeedColumn.Visible = false;
            // 
            // inTableColumn
            // 
            this.inTableColumn.HeaderText = "InTable";
            this.inTableColumn.Name = "inTableColumn";
            this.inTableColumn.ReadOnly = true;
            this.inTableColumn.Visible = false;
            // 
            // dbIdColumn
            // 
            this.dbIdColumn.HeaderText = "DbId";
            this.dbIdColumn.Name = "dbIdColumn";
            this.dbIdColumn.ReadOnly = true;
            this.dbIdColumn.Visible = false;
            // 
            // gameIdColumn
            // 
            this.gameIdColumn.HeaderText = "GameId";
            this.gameIdColumn.Name = "gameIdColumn";
            this.gameIdColumn.ReadOnly = true;
            this.gameIdColumn.Visible = false;
            // 
            // idColumn
            // 
            this.idColumn.HeaderText = "ID";
            this.idColumn.Name = "idColumn";
            this.idColumn.ReadOnly = true;
            this.idColumn.Visible = false;
            // 
            // stackColumn
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LemonChiffon;
            dataGridViewCellStyle9.Format = "C";
            this.stackColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.stackColumn.HeaderText = "Stack";
            this.stackColumn.Name = "stackColumn";
            this.stackColumn.ReadOnly = true;
            this.stackColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.stackColumn.Width = 70;
            // 
            // profitColumn
            // 
            this.profitColumn.HeaderText = "Profit";
            this.profitColumn.Name = "profitColumn";
            this.profitColumn.ReadOnly = true;
            this.profitColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.profitColumn.Visible = false;
            // 
            // percentColumn
            // 
            this.percentColumn.HeaderText = "Percent";
            this.percentColumn.Name = "percentColumn";
            this.percentColumn.ReadOnly = true;
            this.percentColumn.Visible = false;
            // 
            // jdColumn
            // 
            this.jdColumn.HeaderText = "JD";
            this.jdColumn.Name = "jdColumn";
            this.jdColumn.ReadOnly = true;
            this.jdColumn.Visible = false;
            // 
            // clearFilterButton1
            // 
            this.clearFilterButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearFilterButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearFilterButton1.Image")));
            this.clearFilterButton1.Location = new System.Drawing.Point(776, 266);
            this.clearFilterButton1.Name = "clearFilterButton1";
            this.clearFilterButton1.Selected = false;
            this.clearFilterButton1.Size = new System.Drawing.Size(91, 32);
            this.clearFilterButton1.TabIndex = 52;
            this.clearFilterButton1.Text = "Clear Filter";
            this.clearFilterButton1.UseVisualStyleBackColor = true;
            // 
            // clearFilterButton2
            // 
            this.clearFilterButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clearFilterButton2.Image = ((System.Drawing.Image)(resources.GetObject("clearFilterButton2.Image")));
            this.clearFilterButton2.Location = new System.Drawing.Point(776, 326);
            this.clearFilterButton2.Name = "clearFilterButton2";
            this.clearFilterButton2.Selected = false;
            this.clearFilterButton2.Size = new System.Drawing.Size(91, 32);
            this.clearFilterButton2.TabIndex = 53;
            this.clearFilterButton2.Text = "Clear Filter";
            this.clearFilterButton2.UseVisualStyleBackColor = true;
            // 
            // secondaryPanel
            // 
            this.secondaryPanel.BackColor = System.Drawing.Color.Transparent;
            this.secondaryPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.secondaryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.secondaryPanel.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.secondaryPanel.Location = new System.Drawing.Point(557, 364);
            this.secondaryPanel.Name = "secondaryPanel";
            this.secondaryPanel.Size = new System.Drawing.Size(260, 207);
            this.secondaryPanel.Style.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.secondaryPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.secondaryPanel.Style.BackColorGradientAngle = 90;
            this.secondaryPanel.Style.BorderBottomWidth = 1;
            this.secondaryPanel.Style.BorderColor = System.Drawing.Color.DarkSalmon;
            this.secondaryPanel.Style.BorderLeftWidth = 1;
            this.secondaryPanel.Style.BorderRightWidth = 1;
            this.secondaryPanel.Style.BorderTopWidth = 1;
            this.secondaryPanel.Style.Class = "";
            this.secondaryPanel.Style.CornerDiameter = 10;
            this.secondaryPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.secondaryPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.secondaryPanel.Style.TextColor = System.Drawing.Color.DarkRed;
            this.secondaryPanel.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.secondaryPanel.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.secondaryPanel.StyleMouseDown.Class = "";
            this.secondaryPanel.StyleMouseOver.Class = "";
            this.secondaryPanel.TabIndex = 54;
            this.secondaryPanel.Visible = false;
            // 
            // indicatorPictureBox1
            // 
            this.indicatorPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.indicatorPictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("indicatorPictureBox1.Image")));
            this.indicatorPictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("indicatorPictureBox1.InitialImage")));
            this.indicatorPictureBox1.Location = new System.Drawing.Point(666, 297);
            this.indicatorPictureBox1.Name = "indicatorPictureBox1";
            this.indicatorPictureBox1.Size = new System.Drawing.Size(11, 13);
            this.indicatorPictureBox1.TabIndex = 9;
            this.indicatorPictureBox1.TabStop = false;
            this.indicatorPictureBox1.Visible = false;
            // 
            // exportButton
            // 
            this.exportButton.BackgroundImage = global::CalleDor._5.Properties.Resources.export_small;
            this.exportButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.exportButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.exportButton.Image = ((System.Drawing.Image)(resources.GetObject("exportButton.Image")));
            this.exportButton.Location = new System.Drawing.Point(557, 257);
            this.exportButton.Name = "exportButton";
            this.exportButton.Selected = false;
            this.exportButton.Size = new System.Drawing.Size(36, 32);
            this.exportButton.TabIndex = 55;
            this.exportButton.UseVisualStyleBackColor = true;
            this.exportButton.Visible = false;
            // 
            // screenshotButton
            // 
            this.screenshotButton.Location = new System.Drawing.Point(644, 14);
            this.screenshotButton.Name = "screenshotButton";
            this.screenshotButton.Size = new System.Drawing.Size(75, 23);
            this.screenshotButton.TabIndex = 67;
            this.screenshotButton.Text = "Screenshot";
            this.screenshotButton.UseVisualStyleBackColor = true;
            this.screenshotButton.Visible = false;
            // 
            // indicatorPictureBox2
            // 
            this.indicatorPictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.indicatorPictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("indicatorPictureBox2.Image")));
            this.indicatorPictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("indicatorPictureBox2.InitialImage")));
            this.indicatorPictureBox2.Location = new System.Drawing.Point(597, 316);
            this.indicatorPictureBox2.Name = "indicatorPictureBox2";
            this.indicatorPictureBox2.Size = new System.Drawing.Size(16, 19);
            this.indicatorPictureBox2.TabIndex = 68;
            this.indicatorPictureBox2.TabStop = false;
            this.indicatorPictureBox2.Visible = false;
            // 
            // imageGlassButton
            // 
            this.imageGlassButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.imageGlassButton.FadeOnFocus = true;
            this.imageGlassButton.GlowColor = System.Drawing.Color.Red;
            this.imageGlassButton.Image = ((System.Drawing.Image)(resources.GetObject("imageGlassButton.Image")));
            this.imageGlassButton.Location = new System.Drawing.Point(752, 26);
            this.imageGlassButton.Name = "imageGlassButton";
            this.imageGlassButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.imageGlassButton.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.imageGlassButton.Size = new System.Drawing.Size(44, 32);
            this.imageGlassButton.TabIndex = 69;
            this.imageGlassButton.Visible = false;
            // 
            // videoButton
            // 
            this.videoButton.BackgroundImage = global::CalleDor._5.Properties.Resources.video;
            this.videoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.videoButton.Image = ((System.Drawing.Image)(resources.GetObject("videoButton.Image")));
            this.videoButton.Location = new System.Drawing.Point(837, 67);
            this.videoButton.Name = "videoButton";
            this.videoButton.Selected = false;
            this.videoButton.Size = new System.Drawing.Size(36, 32);
            this.videoButton.TabIndex = 70;
            this.videoButton.UseVisualStyleBackColor = true;
            this.videoButton.Visible = false;
            // 
            // videoGlassButton
            // 
            this.videoGlassButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.videoGlassButton.FadeOnFocus = true;
            this.videoGlassButton.GlowColor = System.Drawing.Color.Red;
            this.videoGlassButton.Image = global::CalleDor._5.Properties.Resources.video;
            this.videoGlassButton.Location = new System.Drawing.Point(907, 108);
            this.videoGlassButton.Name = "videoGlassButton";
            this.videoGlassButton.OuterBorderColor = System.Drawing.Color.DarkGray;
            this.videoGlassButton.ShineColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(210)))), ((int)(((byte)(210)))));
            this.videoGlassButton.Size = new System.Drawing.Size(100, 32);
            this.videoGlassButton.TabIndex = 71;
            this.videoGlassButton.Tag = "FORMBackgroundMatter2";
            // 
            // Dumpster2
            // 
            this.AutoSize = false;
            this.Controls.Add(this.videoGlassButton);
            this.Controls.Add(this.videoButton);
            this.Controls.Add(this.imageGlassButton);
            this.Controls.Add(this.indicatorPictureBox2);
            this.Controls.Add(this.screenshotButton);
            this.Controls.Add(this.exportButton);
            this.Controls.Add(this.indicatorPictureBox1);
            this.Controls.Add(this.secondaryPanel);
            this.Controls.Add(this.clearFilterButton2);
            this.Controls.Add(this.clearFilterButton1);
            this.Controls.Add(this.playersGrid);
            this.Controls.Add(this.shortStackPanel);
            this.MinimumSize = new System.Drawing.Size(904, 511);
            this.Name = "Dumpster2";
            this.Size = new System.Drawing.Size(7961, 661);
            this.shortStackPanel.ResumeLayout(false);
            this.shortStackPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.playersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indicatorPictureBox2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.Controls.GroupPanel shortStackPanel;
        private System.Windows.Forms.Label easyExploitsValueLabel;
        private System.Windows.Forms.Label cashJamValueLabel;
        private System.Windows.Forms.Label nearestEquityValueLabel;
        private System.Windows.Forms.Label cashLinksValueLabel;
        private System.Windows.Forms.Label easyExploitsLabel;
        private System.Windows.Forms.Label cashJamLabel;
        private System.Windows.Forms.Label nearestEquityLabel;
        private System.Windows.Forms.Label cashLinksLabel;
        private System.Windows.Forms.DataGridView playersGrid;
        private System.Windows.Forms.DataGridViewTextBoxColumn playerColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn positionColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timeColumn;
        private System.Windows.Forms.DataGridViewImageColumn gameTypeColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sngColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tournamentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn spinAndGoColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fastFoldColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn handsColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn historyFieldColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nuttedSdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn loosingSdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankUrlColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deleteCmdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn freerollBuyinColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn screenNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logoFileNameColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sngSpeedColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inTableColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dbIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gameIdColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn idColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stackColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn profitColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn percentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jdColumn;
        private CustomButtons.TooltipButton clearFilterButton1;
        private CustomButtons.TooltipButton clearFilterButton2;
        private DevComponents.DotNetBar.Controls.GroupPanel secondaryPanel;
        private System.Windows.Forms.PictureBox indicatorPictureBox1;
        private CustomButtons.TooltipButton exportButton;
        private System.Windows.Forms.Button screenshotButton;
        private System.Windows.Forms.PictureBox indicatorPictureBox2;
        private Glass.GlassButton imageGlassButton;
        private CustomButtons.TooltipButton videoButton;
        private Glass.GlassButton videoGlassButton;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Dumpster2()
        {
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void nearestEquityLabel_Click(object e, System.EventArgs h)
        {

        }
    }
}
