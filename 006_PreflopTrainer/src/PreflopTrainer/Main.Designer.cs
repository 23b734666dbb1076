namespace PreflopTrainer {
	using Widgets;
	using System;
	using System.Windows.Forms;

	public partial class Main {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && (components != null)) {	components.Dispose(); }
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.statusLabel = new System.Windows.Forms.Label();
			this.positionLabel = new System.Windows.Forms.Label();
			this.playHandGroup = new System.Windows.Forms.GroupBox();
			this.playSelectedHandButton = new System.Windows.Forms.Button();
			this.secondSuitCombo = new System.Windows.Forms.ComboBox();
			this.firstSuitCombo = new System.Windows.Forms.ComboBox();
			this.secondCardLabel = new System.Windows.Forms.Label();
			this.firstCardLabel = new System.Windows.Forms.Label();
			this.secondRankCombo = new System.Windows.Forms.ComboBox();
			this.firstRankCombo = new System.Windows.Forms.ComboBox();
			this.hiddenLabel = new System.Windows.Forms.Label();
			this.pickRandomButton = new System.Windows.Forms.Button();
			this.cribPicture = new System.Windows.Forms.PictureBox();
			this.tablePicture = new System.Windows.Forms.PictureBox();
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tableMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.normalTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cribbageTableMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.playerTableMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.normalPlayersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loosePassiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.looseAggressiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tightPassiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tightAggressiveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.gameTypeMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.sixMaxNoLimitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fullRingNoLimitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.sixMaxLimitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fullRingLimitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.continuationMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.manualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.alwaysDealMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.advanceMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.playSpecificHandMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openDebuggerMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.answerPanel = new System.Windows.Forms.Panel();
			this.resultLabel = new System.Windows.Forms.Label();
			this.adviceLabel = new System.Windows.Forms.Label();
			this.scoreValueLabel = new System.Windows.Forms.Label();
			this.scoreLabel = new System.Windows.Forms.Label();
			this.playerTableLabel = new System.Windows.Forms.Label();
			this.buttonsPicture = new System.Windows.Forms.PictureBox();
			this.positionTitleLabel = new System.Windows.Forms.Label();
			this.gameTypeLabel = new System.Windows.Forms.Label();
			this.unusedFileMenu = new System.Windows.Forms.ToolStripMenuItem();
			this.raiseButton = new Widgets.ToggleSoundPicture();
			this.answerButton = new Widgets.ToggleSoundPicture();
			this.hintButton = new Widgets.ToggleSoundPicture();
			this.dealButton = new Widgets.ToggleSoundPicture();
			this.foldButton = new Widgets.ToggleSoundPicture();
			this.checkButton = new Widgets.ToggleSoundPicture();
			this.callButton = new Widgets.ToggleSoundPicture();
			this.normalButton = new Widgets.ToggleSoundPicture();
			this.tightAggressiveButton = new Widgets.ToggleSoundPicture();
			this.tightPassiveButton = new Widgets.ToggleSoundPicture();
			this.looseAggressiveButton = new Widgets.ToggleSoundPicture();
			this.loosePassiveButton = new Widgets.ToggleSoundPicture();
			this.sixMaxButton = new Widgets.ToggleSoundPicture();
			this.fullRingButton = new Widgets.ToggleSoundPicture();
			this.limitButton = new Widgets.ToggleSoundPicture();
			this.noLimitButton = new Widgets.ToggleSoundPicture();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.playHandGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cribPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePicture)).BeginInit();
			this.menuStrip.SuspendLayout();
			this.answerPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.buttonsPicture)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.raiseButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.answerButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.hintButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dealButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.foldButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.callButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.normalButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tightAggressiveButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tightPassiveButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.looseAggressiveButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loosePassiveButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sixMaxButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.fullRingButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.limitButton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.noLimitButton)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer.IsSplitterFixed = true;
			this.splitContainer.Location = new System.Drawing.Point(0, 0);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.statusLabel);
			this.splitContainer.Panel1.Controls.Add(this.positionLabel);
			this.splitContainer.Panel1.Controls.Add(this.playHandGroup);
			this.splitContainer.Panel1.Controls.Add(this.cribPicture);
			this.splitContainer.Panel1.Controls.Add(this.tablePicture);
			this.splitContainer.Panel1.Controls.Add(this.menuStrip);
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.BackColor = System.Drawing.Color.Black;
			this.splitContainer.Panel2.Controls.Add(this.answerPanel);
			this.splitContainer.Panel2.Controls.Add(this.raiseButton);
			this.splitContainer.Panel2.Controls.Add(this.answerButton);
			this.splitContainer.Panel2.Controls.Add(this.hintButton);
			this.splitContainer.Panel2.Controls.Add(this.dealButton);
			this.splitContainer.Panel2.Controls.Add(this.foldButton);
			this.splitContainer.Panel2.Controls.Add(this.checkButton);
			this.splitContainer.Panel2.Controls.Add(this.callButton);
			this.splitContainer.Panel2.Controls.Add(this.scoreValueLabel);
			this.splitContainer.Panel2.Controls.Add(this.scoreLabel);
			this.splitContainer.Panel2.Controls.Add(this.normalButton);
			this.splitContainer.Panel2.Controls.Add(this.tightAggressiveButton);
			this.splitContainer.Panel2.Controls.Add(this.tightPassiveButton);
			this.splitContainer.Panel2.Controls.Add(this.looseAggressiveButton);
			this.splitContainer.Panel2.Controls.Add(this.loosePassiveButton);
			this.splitContainer.Panel2.Controls.Add(this.playerTableLabel);
			this.splitContainer.Panel2.Controls.Add(this.buttonsPicture);
			this.splitContainer.Panel2.Controls.Add(this.positionTitleLabel);
			this.splitContainer.Panel2.Controls.Add(this.sixMaxButton);
			this.splitContainer.Panel2.Controls.Add(this.fullRingButton);
			this.splitContainer.Panel2.Controls.Add(this.gameTypeLabel);
			this.splitContainer.Panel2.Controls.Add(this.limitButton);
			this.splitContainer.Panel2.Controls.Add(this.noLimitButton);
			this.splitContainer.Size = new System.Drawing.Size(794, 776);
			this.splitContainer.SplitterDistance = 584;
			this.splitContainer.TabIndex = 0;
			// 
			// statusLabel
			// 
			this.statusLabel.AutoSize = true;
			this.statusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.statusLabel.Location = new System.Drawing.Point(675, 534);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(52, 18);
			this.statusLabel.TabIndex = 9;
			this.statusLabel.Text = "label1";
			this.statusLabel.Visible = false;
			// 
			// positionLabel
			// 
			this.positionLabel.AutoSize = true;
			this.positionLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.positionLabel.Location = new System.Drawing.Point(675, 507);
			this.positionLabel.Name = "positionLabel";
			this.positionLabel.Size = new System.Drawing.Size(52, 18);
			this.positionLabel.TabIndex = 8;
			this.positionLabel.Text = "label1";
			this.positionLabel.Visible = false;
			// 
			// playHandGroup
			// 
			this.playHandGroup.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.playHandGroup.Controls.Add(this.playSelectedHandButton);
			this.playHandGroup.Controls.Add(this.secondSuitCombo);
			this.playHandGroup.Controls.Add(this.firstSuitCombo);
			this.playHandGroup.Controls.Add(this.secondCardLabel);
			this.playHandGroup.Controls.Add(this.firstCardLabel);
			this.playHandGroup.Controls.Add(this.secondRankCombo);
			this.playHandGroup.Controls.Add(this.firstRankCombo);
			this.playHandGroup.Controls.Add(this.hiddenLabel);
			this.playHandGroup.Controls.Add(this.pickRandomButton);
			this.playHandGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.playHandGroup.Location = new System.Drawing.Point(6, 449);
			this.playHandGroup.Name = "playHandGroup";
			this.playHandGroup.Size = new System.Drawing.Size(282, 121);
			this.playHandGroup.TabIndex = 7;
			this.playHandGroup.TabStop = false;
			this.playHandGroup.Text = "Play hand";
			this.playHandGroup.Visible = false;
			// 
			// playSelectedHandButton
			// 
			this.playSelectedHandButton.Location = new System.Drawing.Point(83, 85);
			this.playSelectedHandButton.Name = "playSelectedHandButton";
			this.playSelectedHandButton.Size = new System.Drawing.Size(108, 23);
			this.playSelectedHandButton.TabIndex = 14;
			this.playSelectedHandButton.Text = "Play selected hand";
			this.playSelectedHandButton.UseVisualStyleBackColor = true;
			this.playSelectedHandButton.Click += new EventHandler(SetSelectedHand);
			// 
			// secondSuitCombo
			// 
			this.secondSuitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondSuitCombo.FormattingEnabled = true;
			this.secondSuitCombo.Items.AddRange(new object[] {
            "s",
            "d",
            "h",
            "c"});
			this.secondSuitCombo.Location = new System.Drawing.Point(140, 60);
			this.secondSuitCombo.Name = "secondSuitCombo";
			this.secondSuitCombo.Size = new System.Drawing.Size(51, 21);
			this.secondSuitCombo.TabIndex = 13;
			// 
			// firstSuitCombo
			// 
			this.firstSuitCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firstSuitCombo.FormattingEnabled = true;
			this.firstSuitCombo.Items.AddRange(new object[] {
            "s",
            "d",
            "h",
            "c"});
			this.firstSuitCombo.Location = new System.Drawing.Point(140, 29);
			this.firstSuitCombo.Name = "firstSuitCombo";
			this.firstSuitCombo.Size = new System.Drawing.Size(51, 21);
			this.firstSuitCombo.TabIndex = 12;
			// 
			// secondCardLabel
			// 
			this.secondCardLabel.AutoSize = true;
			this.secondCardLabel.Location = new System.Drawing.Point(6, 63);
			this.secondCardLabel.Name = "secondCardLabel";
			this.secondCardLabel.Size = new System.Drawing.Size(48, 13);
			this.secondCardLabel.TabIndex = 11;
			this.secondCardLabel.Text = "2nd card";
			// 
			// firstCardLabel
			// 
			this.firstCardLabel.AutoSize = true;
			this.firstCardLabel.Location = new System.Drawing.Point(6, 32);
			this.firstCardLabel.Name = "firstCardLabel";
			this.firstCardLabel.Size = new System.Drawing.Size(48, 13);
			this.firstCardLabel.TabIndex = 10;
			this.firstCardLabel.Text = "1st Card";
			// 
			// secondRankCombo
			// 
			this.secondRankCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.secondRankCombo.FormattingEnabled = true;
			this.secondRankCombo.Items.AddRange(new object[] {
            "A",
            "K",
            "Q",
            "J",
            "T",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2"});
			this.secondRankCombo.Location = new System.Drawing.Point(83, 60);
			this.secondRankCombo.Name = "secondRankCombo";
			this.secondRankCombo.Size = new System.Drawing.Size(51, 21);
			this.secondRankCombo.TabIndex = 9;
			// 
			// firstRankCombo
			// 
			this.firstRankCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.firstRankCombo.FormattingEnabled = true;
			this.firstRankCombo.Items.AddRange(new object[] {
            "A",
            "K",
            "Q",
            "J",
            "T",
            "9",
            "8",
            "7",
            "6",
            "5",
            "4",
            "3",
            "2"});
			this.firstRankCombo.Location = new System.Drawing.Point(83, 29);
			this.firstRankCombo.Name = "firstRankCombo";
			this.firstRankCombo.Size = new System.Drawing.Size(51, 21);
			this.firstRankCombo.TabIndex = 8;
			// 
			// hiddenLabel
			// 
			this.hiddenLabel.AutoSize = true;
			this.hiddenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.hiddenLabel.Location = new System.Drawing.Point(39, 63);
			this.hiddenLabel.Name = "hiddenLabel";
			this.hiddenLabel.Size = new System.Drawing.Size(0, 13);
			this.hiddenLabel.TabIndex = 7;
			this.hiddenLabel.Visible = false;
			// 
			// pickRandomButton
			// 
			this.pickRandomButton.Location = new System.Drawing.Point(197, 85);
			this.pickRandomButton.Name = "pickRandomButton";
			this.pickRandomButton.Size = new System.Drawing.Size(77, 23);
			this.pickRandomButton.TabIndex = 4;
			this.pickRandomButton.Text = "Pick random";
			this.pickRandomButton.UseVisualStyleBackColor = true;
			this.pickRandomButton.Click += new EventHandler(PlaySelectedHand_Click);
			// 
			// cribPicture
			// 
			this.cribPicture.Image = global::PreflopTrainer.Properties.Resources.crib;
			this.cribPicture.Location = new System.Drawing.Point(-4, 24);
			this.cribPicture.Name = "cribPicture";
			this.cribPicture.Size = new System.Drawing.Size(800, 294);
			this.cribPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.cribPicture.TabIndex = 3;
			this.cribPicture.TabStop = false;
			this.cribPicture.Visible = false;
			// 
			// tablePicture
			// 
			this.tablePicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePicture.Image = global::PreflopTrainer.Properties.Resources.table;
			this.tablePicture.Location = new System.Drawing.Point(0, 24);
			this.tablePicture.Name = "tablePicture";
			this.tablePicture.Size = new System.Drawing.Size(794, 560);
			this.tablePicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.tablePicture.TabIndex = 1;
			this.tablePicture.TabStop = false;
			this.tablePicture.Tag = "hide";
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.tableMenu,
            this.playerTableMenu,
            this.gameTypeMenu,
            this.continuationMenu,
            this.advanceMenu});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip1";
			this.menuStrip.Size = new System.Drawing.Size(794, 24);
			this.menuStrip.TabIndex = 2;
			this.menuStrip.Text = "menuStrip1";
			// 
			// fileMenu
			// 
			this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitMenuItem});
			this.fileMenu.Name = "fileMenu";
			this.fileMenu.Size = new System.Drawing.Size(37, 20);
			this.fileMenu.Text = "File";
			// 
			// exitMenuItem
			// 
			this.exitMenuItem.Name = "exitMenuItem";
			this.exitMenuItem.Size = new System.Drawing.Size(97, 22);
			this.exitMenuItem.Text = "Exit";
			this.exitMenuItem.Click += new EventHandler(ExitMenuItem_Click);
			// 
			// tableMenu
			// 
			this.tableMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalTableMenuItem,
            this.cribbageTableMenuItem});
			this.tableMenu.Name = "tableMenu";
			this.tableMenu.Size = new System.Drawing.Size(44, 20);
			this.tableMenu.Text = "Table";
			// 
			// normalTableMenuItem
			// 
			this.normalTableMenuItem.Checked = true;
			this.normalTableMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.normalTableMenuItem.Name = "normalTableMenuItem";
			this.normalTableMenuItem.Size = new System.Drawing.Size(128, 22);
			this.normalTableMenuItem.Text = "Normal";
			this.normalTableMenuItem.Click += new EventHandler(TableStyleMenuItem_Click);
			// 
			// cribbageTableMenuItem
			// 
			this.cribbageTableMenuItem.CheckOnClick = true;
			this.cribbageTableMenuItem.Name = "cribbageTableMenuItem";
			this.cribbageTableMenuItem.Size = new System.Drawing.Size(128, 22);
			this.cribbageTableMenuItem.Text = "Cribbage";
			this.cribbageTableMenuItem.Click += new EventHandler(TableStyleMenuItem_Click);
			// 
			// playerTableMenu
			// 
			this.playerTableMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.normalPlayersMenuItem,
            this.loosePassiveMenuItem,
            this.looseAggressiveMenuItem,
            this.tightPassiveMenuItem,
            this.tightAggressiveMenuItem});
			this.playerTableMenu.Name = "playerTableMenu";
			this.playerTableMenu.Size = new System.Drawing.Size(90, 20);
			this.playerTableMenu.Text = "Player table";
			// 
			// normalPlayersMenuItem
			// 
			this.normalPlayersMenuItem.Checked = true;
			this.normalPlayersMenuItem.CheckOnClick = true;
			this.normalPlayersMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.normalPlayersMenuItem.Name = "normalPlayersMenuItem";
			this.normalPlayersMenuItem.Size = new System.Drawing.Size(167, 22);
			this.normalPlayersMenuItem.Text = "Normal";
			this.normalPlayersMenuItem.Click += new EventHandler(PlayerTableMenuItem_Click);
			// 
			// loosePassiveMenuItem
			// 
			this.loosePassiveMenuItem.CheckOnClick = true;
			this.loosePassiveMenuItem.Name = "loosePassiveMenuItem";
			this.loosePassiveMenuItem.Size = new System.Drawing.Size(167, 22);
			this.loosePassiveMenuItem.Text = "Loose Passive";
			this.loosePassiveMenuItem.Click += new EventHandler(PlayerTableMenuItem_Click);
			// 
			// looseAggressiveMenuItem
			// 
			this.looseAggressiveMenuItem.CheckOnClick = true;
			this.looseAggressiveMenuItem.Name = "looseAggressiveMenuItem";
			this.looseAggressiveMenuItem.Size = new System.Drawing.Size(167, 22);
			this.looseAggressiveMenuItem.Text = "Loose Aggressive";
			this.looseAggressiveMenuItem.Click += new EventHandler(PlayerTableMenuItem_Click);
			// 
			// tightPassiveMenuItem
			// 
			this.tightPassiveMenuItem.CheckOnClick = true;
			this.tightPassiveMenuItem.Name = "tightPassiveMenuItem";
			this.tightPassiveMenuItem.Size = new System.Drawing.Size(167, 22);
			this.tightPassiveMenuItem.Text = "Tight Passive";
			this.tightPassiveMenuItem.Click += new EventHandler(PlayerTableMenuItem_Click);
			// 
			// tightAggressiveMenuItem
			// 
			this.tightAggressiveMenuItem.CheckOnClick = true;
			this.tightAggressiveMenuItem.Name = "tightAggressiveMenuItem";
			this.tightAggressiveMenuItem.Size = new System.Drawing.Size(167, 22);
			this.tightAggressiveMenuItem.Text = "Tight Aggressive";
			this.tightAggressiveMenuItem.Click += new EventHandler(PlayerTableMenuItem_Click);
			// 
			// gameTypeMenu
			// 
			this.gameTypeMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sixMaxNoLimitMenuItem,
            this.fullRingNoLimitMenuItem,
            this.sixMaxLimitMenuItem,
            this.fullRingLimitMenuItem});
			this.gameTypeMenu.Name = "gameTypeMenu";
			this.gameTypeMenu.Size = new System.Drawing.Size(79, 20);
			this.gameTypeMenu.Text = "Game type";
			// 
			// sixMaxNoLimitMenuItem
			// 
			this.sixMaxNoLimitMenuItem.CheckOnClick = true;
			this.sixMaxNoLimitMenuItem.Name = "sixMaxNoLimitMenuItem";
			this.sixMaxNoLimitMenuItem.Size = new System.Drawing.Size(171, 22);
			this.sixMaxNoLimitMenuItem.Text = "6 MAX - No Limit";
			this.sixMaxNoLimitMenuItem.Click += new EventHandler(GameTypeMenuItem_Click);
			// 
			// fullRingNoLimitMenuItem
			// 
			this.fullRingNoLimitMenuItem.Checked = true;
			this.fullRingNoLimitMenuItem.CheckOnClick = true;
			this.fullRingNoLimitMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.fullRingNoLimitMenuItem.Name = "fullRingNoLimitMenuItem";
			this.fullRingNoLimitMenuItem.Size = new System.Drawing.Size(171, 22);
			this.fullRingNoLimitMenuItem.Text = "Full Ring - No Limit";
			this.fullRingNoLimitMenuItem.Click += new EventHandler(GameTypeMenuItem_Click);
			// 
			// sixMaxLimitMenuItem
			// 
			this.sixMaxLimitMenuItem.CheckOnClick = true;
			this.sixMaxLimitMenuItem.Name = "sixMaxLimitMenuItem";
			this.sixMaxLimitMenuItem.Size = new System.Drawing.Size(171, 22);
			this.sixMaxLimitMenuItem.Text = "6 MAX - Limit";
			this.sixMaxLimitMenuItem.Click += new EventHandler(GameTypeMenuItem_Click);
			// 
			// fullRingLimitMenuItem
			// 
			this.fullRingLimitMenuItem.CheckOnClick = true;
			this.fullRingLimitMenuItem.Name = "fullRingLimitMenuItem";
			this.fullRingLimitMenuItem.Size = new System.Drawing.Size(171, 22);
			this.fullRingLimitMenuItem.Text = "Full Ring - Limit";
			this.fullRingLimitMenuItem.Click += new EventHandler(GameTypeMenuItem_Click);
			// 
			// continuationMenu
			// 
			this.continuationMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.manualMenuItem,
            this.alwaysDealMenuItem});
			this.continuationMenu.Name = "continuationMenu";
			this.continuationMenu.Size = new System.Drawing.Size(87, 20);
			this.continuationMenu.Text = "Continuation";
			// 
			// manualMenuItem
			// 
			this.manualMenuItem.Checked = true;
			this.manualMenuItem.CheckOnClick = true;
			this.manualMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
			this.manualMenuItem.Name = "manualMenuItem";
			this.manualMenuItem.Size = new System.Drawing.Size(130, 22);
			this.manualMenuItem.Text = "Manual";
			this.manualMenuItem.Click += new EventHandler(ContinuationMenuItem_Click);
			// 
			// alwaysDealMenuItem
			// 
			this.alwaysDealMenuItem.CheckOnClick = true;
			this.alwaysDealMenuItem.Name = "alwaysDealMenuItem";
			this.alwaysDealMenuItem.Size = new System.Drawing.Size(130, 22);
			this.alwaysDealMenuItem.Text = "Always Deal";
			this.alwaysDealMenuItem.Click += new EventHandler(ContinuationMenuItem_Click);
			// 
			// advanceMenu
			// 
			this.advanceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.playSpecificHandMenuItem,
            this.openDebuggerMenuItem});
			this.advanceMenu.Name = "advanceMenu";
			this.advanceMenu.Size = new System.Drawing.Size(61, 20);
			this.advanceMenu.Text = "Advance";
			// 
			// playSpecificHandMenuItem
			// 
			this.playSpecificHandMenuItem.Name = "playSpecificHandMenuItem";
			this.playSpecificHandMenuItem.Size = new System.Drawing.Size(199, 22);
			this.playSpecificHandMenuItem.Text = "Play specific hand";
			this.playSpecificHandMenuItem.Click += new EventHandler(PlaySpecificHandMenuItem_Click);
			// 
			// openDebuggerMenuItem
			// 
			this.openDebuggerMenuItem.CheckOnClick = true;
			this.openDebuggerMenuItem.Name = "openDebuggerMenuItem";
			this.openDebuggerMenuItem.Size = new System.Drawing.Size(199, 22);
			this.openDebuggerMenuItem.Text = "Open Debugger at startup";
			this.openDebuggerMenuItem.Click += new EventHandler(ToggleHandPanel_Click);
			// 
			// answerPanel
			// 
			this.answerPanel.BackgroundImage = global::PreflopTrainer.Properties.Resources.back;
			this.answerPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.answerPanel.Controls.Add(this.resultLabel);
			this.answerPanel.Controls.Add(this.adviceLabel);
			this.answerPanel.Location = new System.Drawing.Point(89, 49);
			this.answerPanel.Name = "answerPanel";
			this.answerPanel.Size = new System.Drawing.Size(326, 136);
			this.answerPanel.TabIndex = 22;
			// 
			// resultLabel
			// 
			this.resultLabel.BackColor = System.Drawing.Color.Transparent;
			this.resultLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.resultLabel.ForeColor = System.Drawing.Color.Black;
			this.resultLabel.Location = new System.Drawing.Point(3, 7);
			this.resultLabel.Name = "resultLabel";
			this.resultLabel.Size = new System.Drawing.Size(320, 21);
			this.resultLabel.TabIndex = 1;
			this.resultLabel.Text = "---";
			this.resultLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// adviceLabel
			// 
			this.adviceLabel.BackColor = System.Drawing.Color.Transparent;
			this.adviceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.adviceLabel.Location = new System.Drawing.Point(3, 40);
			this.adviceLabel.Name = "adviceLabel";
			this.adviceLabel.Size = new System.Drawing.Size(320, 92);
			this.adviceLabel.TabIndex = 0;
			this.adviceLabel.Text = "---";
			// 
			// scoreValueLabel
			// 
			this.scoreValueLabel.AutoSize = true;
			this.scoreValueLabel.BackColor = System.Drawing.Color.White;
			this.scoreValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.scoreValueLabel.ForeColor = System.Drawing.Color.Black;
			this.scoreValueLabel.Location = new System.Drawing.Point(729, 152);
			this.scoreValueLabel.Name = "scoreValueLabel";
			this.scoreValueLabel.Size = new System.Drawing.Size(27, 15);
			this.scoreValueLabel.TabIndex = 14;
			this.scoreValueLabel.Text = "0/0";
			// 
			// scoreLabel
			// 
			this.scoreLabel.AutoSize = true;
			this.scoreLabel.BackColor = System.Drawing.Color.White;
			this.scoreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.scoreLabel.ForeColor = System.Drawing.Color.Black;
			this.scoreLabel.Location = new System.Drawing.Point(665, 152);
			this.scoreLabel.Name = "scoreLabel";
			this.scoreLabel.Size = new System.Drawing.Size(48, 15);
			this.scoreLabel.TabIndex = 13;
			this.scoreLabel.Text = "Score";
			// 
			// playerTableLabel
			// 
			this.playerTableLabel.AutoSize = true;
			this.playerTableLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.playerTableLabel.ForeColor = System.Drawing.Color.Red;
			this.playerTableLabel.Location = new System.Drawing.Point(460, 3);
			this.playerTableLabel.Name = "playerTableLabel";
			this.playerTableLabel.Size = new System.Drawing.Size(109, 17);
			this.playerTableLabel.TabIndex = 7;
			this.playerTableLabel.Text = "Player table";
			// 
			// buttonsPicture
			// 
			this.buttonsPicture.Image = global::PreflopTrainer.Properties.Resources.buttons_copy;
			this.buttonsPicture.Location = new System.Drawing.Point(619, 135);
			this.buttonsPicture.Name = "buttonsPicture";
			this.buttonsPicture.Size = new System.Drawing.Size(159, 49);
			this.buttonsPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.buttonsPicture.TabIndex = 6;
			this.buttonsPicture.TabStop = false;
			// 
			// positionTitleLabel
			// 
			this.positionTitleLabel.AutoSize = true;
			this.positionTitleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.positionTitleLabel.ForeColor = System.Drawing.Color.Red;
			this.positionTitleLabel.Location = new System.Drawing.Point(665, 65);
			this.positionTitleLabel.Name = "positionTitleLabel";
			this.positionTitleLabel.Size = new System.Drawing.Size(62, 17);
			this.positionTitleLabel.TabIndex = 5;
			this.positionTitleLabel.Text = "Position";
			// 
			// gameTypeLabel
			// 
			this.gameTypeLabel.AutoSize = true;
			this.gameTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gameTypeLabel.ForeColor = System.Drawing.Color.Red;
			this.gameTypeLabel.Location = new System.Drawing.Point(653, 3);
			this.gameTypeLabel.Name = "gameTypeLabel";
			this.gameTypeLabel.Size = new System.Drawing.Size(91, 17);
			this.gameTypeLabel.TabIndex = 2;
			this.gameTypeLabel.Text = "Game type";
			// 
			// unusedFileMenu
			// 
			this.unusedFileMenu.Name = "unusedFileMenu";
			this.unusedFileMenu.Size = new System.Drawing.Size(38, 20);
			this.unusedFileMenu.Text = "File";
			// 
			// raiseButton
			// 
			this.raiseButton.Image = global::PreflopTrainer.Properties.Resources.raise_off;
			this.raiseButton.Location = new System.Drawing.Point(338, 3);
			this.raiseButton.Name = "raiseButton";
			this.raiseButton.Size = new System.Drawing.Size(77, 41);
			this.raiseButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.raiseButton.TabIndex = 21;
			this.raiseButton.TabStop = false;
			this.raiseButton.Tag = "hide";
			this.raiseButton.Click += new EventHandler(ActionButton_Click);
			// 
			// answerButton
			// 
			this.answerButton.Image = global::PreflopTrainer.Properties.Resources.answer_off;
			this.answerButton.Location = new System.Drawing.Point(6, 143);
			this.answerButton.Name = "answerButton";
			this.answerButton.Size = new System.Drawing.Size(77, 41);
			this.answerButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.answerButton.TabIndex = 20;
			this.answerButton.TabStop = false;
			this.answerButton.Tag = "hide";
			this.answerButton.Click += new EventHandler(AnswerButton_Click);
			// 
			// hintButton
			// 
			this.hintButton.Image = global::PreflopTrainer.Properties.Resources.hint_off;
			this.hintButton.Location = new System.Drawing.Point(6, 96);
			this.hintButton.Name = "hintButton";
			this.hintButton.Size = new System.Drawing.Size(77, 41);
			this.hintButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.hintButton.TabIndex = 19;
			this.hintButton.TabStop = false;
			this.hintButton.Tag = "hide";
			this.hintButton.Click += new EventHandler(HintButton_Click);
			// 
			// dealButton
			// 
			this.dealButton.Image = global::PreflopTrainer.Properties.Resources.deal_off;
			this.dealButton.Location = new System.Drawing.Point(6, 49);
			this.dealButton.Name = "dealButton";
			this.dealButton.Size = new System.Drawing.Size(77, 41);
			this.dealButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.dealButton.TabIndex = 18;
			this.dealButton.TabStop = false;
			this.dealButton.Tag = "deal";
			this.dealButton.Click += new EventHandler(DealButton_Click);
			// 
			// foldButton
			// 
			this.foldButton.Image = global::PreflopTrainer.Properties.Resources.fold_off;
			this.foldButton.Location = new System.Drawing.Point(89, 3);
			this.foldButton.Name = "foldButton";
			this.foldButton.Size = new System.Drawing.Size(77, 41);
			this.foldButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.foldButton.TabIndex = 17;
			this.foldButton.TabStop = false;
			this.foldButton.Tag = "hide";
			this.foldButton.Click += new EventHandler(ActionButton_Click);
			// 
			// checkButton
			// 
			this.checkButton.Image = global::PreflopTrainer.Properties.Resources.check_off;
			this.checkButton.Location = new System.Drawing.Point(172, 3);
			this.checkButton.Name = "checkButton";
			this.checkButton.Size = new System.Drawing.Size(77, 41);
			this.checkButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.checkButton.TabIndex = 16;
			this.checkButton.TabStop = false;
			this.checkButton.Tag = "hide";
			this.checkButton.Click += new EventHandler(ActionButton_Click);
			// 
			// callButton
			// 
			this.callButton.Image = global::PreflopTrainer.Properties.Resources.call_off;
			this.callButton.Location = new System.Drawing.Point(255, 3);
			this.callButton.Name = "callButton";
			this.callButton.Size = new System.Drawing.Size(77, 41);
			this.callButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.callButton.TabIndex = 15;
			this.callButton.TabStop = false;
			this.callButton.Tag = "hide";
			this.callButton.Click += new EventHandler(ActionButton_Click);
			// 
			// normalButton
			// 
			this.normalButton.Image = global::PreflopTrainer.Properties.Resources.normal_off;
			this.normalButton.Location = new System.Drawing.Point(426, 26);
			this.normalButton.Name = "normalButton";
			this.normalButton.Size = new System.Drawing.Size(176, 27);
			this.normalButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.normalButton.TabIndex = 12;
			this.normalButton.TabStop = false;
			this.normalButton.Tag = "hide";
			this.normalButton.Click += new EventHandler(PlayerTableButton_Click);
			// 
			// tightAggressiveButton
			// 
			this.tightAggressiveButton.Image = global::PreflopTrainer.Properties.Resources.tightAggressive_off;
			this.tightAggressiveButton.Location = new System.Drawing.Point(426, 158);
			this.tightAggressiveButton.Name = "tightAggressiveButton";
			this.tightAggressiveButton.Size = new System.Drawing.Size(176, 27);
			this.tightAggressiveButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.tightAggressiveButton.TabIndex = 11;
			this.tightAggressiveButton.TabStop = false;
			this.tightAggressiveButton.Tag = "hide";
			this.tightAggressiveButton.Click += new EventHandler(PlayerTableButton_Click);
			// 
			// tightPassiveButton
			// 
			this.tightPassiveButton.Image = global::PreflopTrainer.Properties.Resources.tightPassive_off;
			this.tightPassiveButton.Location = new System.Drawing.Point(426, 125);
			this.tightPassiveButton.Name = "tightPassiveButton";
			this.tightPassiveButton.Size = new System.Drawing.Size(176, 27);
			this.tightPassiveButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.tightPassiveButton.TabIndex = 10;
			this.tightPassiveButton.TabStop = false;
			this.tightPassiveButton.Tag = "hide";
			this.tightPassiveButton.Click += new EventHandler(PlayerTableButton_Click);
			// 
			// looseAggressiveButton
			// 
			this.looseAggressiveButton.Image = global::PreflopTrainer.Properties.Resources.looseAggressive_off;
			this.looseAggressiveButton.Location = new System.Drawing.Point(426, 92);
			this.looseAggressiveButton.Name = "looseAggressiveButton";
			this.looseAggressiveButton.Size = new System.Drawing.Size(176, 27);
			this.looseAggressiveButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.looseAggressiveButton.TabIndex = 9;
			this.looseAggressiveButton.TabStop = false;
			this.looseAggressiveButton.Tag = "hide";
			this.looseAggressiveButton.Click += new EventHandler(PlayerTableButton_Click);
			// 
			// loosePassiveButton
			// 
			this.loosePassiveButton.Image = ((System.Drawing.Image)(resources.GetObject("loosePassiveButton.Image")));
			this.loosePassiveButton.Location = new System.Drawing.Point(426, 59);
			this.loosePassiveButton.Name = "loosePassiveButton";
			this.loosePassiveButton.Size = new System.Drawing.Size(176, 27);
			this.loosePassiveButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.loosePassiveButton.TabIndex = 8;
			this.loosePassiveButton.TabStop = false;
			this.loosePassiveButton.Tag = "hide";
			this.loosePassiveButton.Click += new EventHandler(PlayerTableButton_Click);
			// 
			// sixMaxButton
			// 
			this.sixMaxButton.Image = ((System.Drawing.Image)(resources.GetObject("sixMaxButton.Image")));
			this.sixMaxButton.Location = new System.Drawing.Point(615, 92);
			this.sixMaxButton.Name = "sixMaxButton";
			this.sixMaxButton.Size = new System.Drawing.Size(80, 27);
			this.sixMaxButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.sixMaxButton.TabIndex = 4;
			this.sixMaxButton.TabStop = false;
			this.sixMaxButton.Tag = "hide";
			this.sixMaxButton.Click += new EventHandler(TableSizeButton_Click);
			// 
			// fullRingButton
			// 
			this.fullRingButton.Image = ((System.Drawing.Image)(resources.GetObject("fullRingButton.Image")));
			this.fullRingButton.Location = new System.Drawing.Point(702, 92);
			this.fullRingButton.Name = "fullRingButton";
			this.fullRingButton.Size = new System.Drawing.Size(80, 27);
			this.fullRingButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.fullRingButton.TabIndex = 3;
			this.fullRingButton.TabStop = false;
			this.fullRingButton.Tag = "hide";
			this.fullRingButton.Click += new EventHandler(TableSizeButton_Click);
			// 
			// limitButton
			// 
			this.limitButton.Image = ((System.Drawing.Image)(resources.GetObject("limitButton.Image")));
			this.limitButton.Location = new System.Drawing.Point(615, 26);
			this.limitButton.Name = "limitButton";
			this.limitButton.Size = new System.Drawing.Size(80, 27);
			this.limitButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.limitButton.TabIndex = 1;
			this.limitButton.TabStop = false;
			this.limitButton.Tag = "hide";
			this.limitButton.Click += new EventHandler(LimitButton_Click);
			// 
			// noLimitButton
			// 
			this.noLimitButton.Image = ((System.Drawing.Image)(resources.GetObject("noLimitButton.Image")));
			this.noLimitButton.Location = new System.Drawing.Point(701, 26);
			this.noLimitButton.Name = "noLimitButton";
			this.noLimitButton.Size = new System.Drawing.Size(80, 27);
			this.noLimitButton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.noLimitButton.TabIndex = 0;
			this.noLimitButton.TabStop = false;
			this.noLimitButton.Tag = "hide";
			this.noLimitButton.Click += new EventHandler(LimitButton_Click);
			// 
			// Main
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(794, 776);
			this.Controls.Add(this.splitContainer);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip;
			this.Name = "Main";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "H";
			this.Load += new EventHandler(Main_Load);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel1.PerformLayout();
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.Panel2.PerformLayout();
			this.splitContainer.ResumeLayout(false);
			this.playHandGroup.ResumeLayout(false);
			this.playHandGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cribPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tablePicture)).EndInit();
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			this.answerPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.buttonsPicture)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.raiseButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.answerButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.hintButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dealButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.foldButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.callButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.normalButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tightAggressiveButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tightPassiveButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.looseAggressiveButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loosePassiveButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sixMaxButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.fullRingButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.limitButton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.noLimitButton)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.SplitContainer splitContainer;
		private System.Windows.Forms.PictureBox tablePicture;
		private ToggleSoundPicture noLimitButton;
		private ToggleSoundPicture limitButton;
		private System.Windows.Forms.Label positionTitleLabel;
		private ToggleSoundPicture sixMaxButton;
		private System.Windows.Forms.Label gameTypeLabel;
		private System.Windows.Forms.PictureBox buttonsPicture;
		private System.Windows.Forms.Label playerTableLabel;
		private ToggleSoundPicture loosePassiveButton;
		private ToggleSoundPicture looseAggressiveButton;
		private ToggleSoundPicture tightAggressiveButton;
		private ToggleSoundPicture tightPassiveButton;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileMenu;
		private System.Windows.Forms.ToolStripMenuItem exitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tableMenu;
		private System.Windows.Forms.ToolStripMenuItem normalTableMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cribbageTableMenuItem;
		private System.Windows.Forms.ToolStripMenuItem playerTableMenu;
		private System.Windows.Forms.ToolStripMenuItem normalPlayersMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loosePassiveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem looseAggressiveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tightAggressiveMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tightPassiveMenuItem;
		private ToggleSoundPicture normalButton;
		private System.Windows.Forms.ToolStripMenuItem gameTypeMenu;
		private System.Windows.Forms.ToolStripMenuItem fullRingNoLimitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sixMaxNoLimitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fullRingLimitMenuItem;
		private System.Windows.Forms.ToolStripMenuItem sixMaxLimitMenuItem;
		private System.Windows.Forms.Label scoreValueLabel;
		private System.Windows.Forms.Label scoreLabel;
		private ToggleSoundPicture fullRingButton;
		private ToggleSoundPicture callButton;
		private ToggleSoundPicture raiseButton;
		private ToggleSoundPicture answerButton;
		private ToggleSoundPicture hintButton;
		private ToggleSoundPicture dealButton;
		private ToggleSoundPicture foldButton;
		private ToggleSoundPicture checkButton;
		private System.Windows.Forms.Panel answerPanel;
		private System.Windows.Forms.Label resultLabel;
		private System.Windows.Forms.Label adviceLabel;
		private System.Windows.Forms.PictureBox cribPicture;
		private System.Windows.Forms.ToolStripMenuItem unusedFileMenu;
		private System.Windows.Forms.Button pickRandomButton;
		private System.Windows.Forms.ToolStripMenuItem continuationMenu;
		private System.Windows.Forms.ToolStripMenuItem manualMenuItem;
		private System.Windows.Forms.ToolStripMenuItem alwaysDealMenuItem;
		private System.Windows.Forms.ToolStripMenuItem advanceMenu;
		private System.Windows.Forms.GroupBox playHandGroup;
		private System.Windows.Forms.Label hiddenLabel;
		private System.Windows.Forms.ComboBox firstRankCombo;
		private System.Windows.Forms.ToolStripMenuItem playSpecificHandMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openDebuggerMenuItem;
		private System.Windows.Forms.ComboBox firstSuitCombo;
		private System.Windows.Forms.Label secondCardLabel;
		private System.Windows.Forms.Label firstCardLabel;
		private System.Windows.Forms.ComboBox secondRankCombo;
		private System.Windows.Forms.ComboBox secondSuitCombo;
		private System.Windows.Forms.Button playSelectedHandButton;
		private System.Windows.Forms.Label positionLabel;
		private System.Windows.Forms.Label statusLabel;
	}
}
