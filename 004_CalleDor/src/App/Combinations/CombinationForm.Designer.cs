using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalleDor._5;
using App.Grids;
using CustomButtons;
using System.Runtime.CompilerServices;

namespace App.Combinations {
    internal partial class CombinationForm : LBUC {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(App.Combinations.CombinationForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new DataGridViewCellStyle();
            this.holeCardPanel = new System.Windows.Forms.Panel();
            this.comboPanel = new System.Windows.Forms.Panel();
            this.levelComboBox = new System.Windows.Forms.ComboBox();
            this.balanceLabel = new System.Windows.Forms.Label();
            this.dateRangeLabel = new CustomButtons.TooltipButton();
            this.titleLabel = new System.Windows.Forms.Label();
            this.mainSplit = new System.Windows.Forms.SplitContainer();
            this.hintLabel = new System.Windows.Forms.Label();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.noteLabelA = new System.Windows.Forms.Label();
            this.noteLabelB = new System.Windows.Forms.Label();
            this.noteLabelC = new System.Windows.Forms.Label();
            this.noteLabelD = new System.Windows.Forms.Label();
            this.blindsPositionRadio = new System.Windows.Forms.RadioButton();
            this.eleventhRadio = new System.Windows.Forms.RadioButton();
            this.middlePositionRadio = new System.Windows.Forms.RadioButton();
            this.earlyPositionRadio = new System.Windows.Forms.RadioButton();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.firstRadio = new System.Windows.Forms.RadioButton();
            this.fourthRadio = new System.Windows.Forms.RadioButton();
            this.customRadio = new System.Windows.Forms.RadioButton();
            this.allTimeRadio = new System.Windows.Forms.RadioButton();
            this.radioSeat4 = new System.Windows.Forms.RadioButton();
            this.eighthRadio = new System.Windows.Forms.RadioButton();
            this.radioSeat2 = new System.Windows.Forms.RadioButton();
            this.radioSeat1 = new System.Windows.Forms.RadioButton();
            this.splitter = new System.Windows.Forms.Splitter();
            this.payoutLabel = new System.Windows.Forms.Label();
            this.countLabel = new System.Windows.Forms.Label();
            this.oddsLabel = new System.Windows.Forms.Label();
            this.rankLabel = new System.Windows.Forms.Label();
            this.suitLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.iconPicture5 = new System.Windows.Forms.PictureBox();
            this.iconPicture6 = new System.Windows.Forms.PictureBox();
            this.iconPicture2 = new System.Windows.Forms.PictureBox();
            this.iconPicture3 = new System.Windows.Forms.PictureBox();
            this.iconPicture4 = new System.Windows.Forms.PictureBox();
            this.iconPicture1 = new System.Windows.Forms.PictureBox();
            this.optionsGroup = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.betLabel = new CustomButtons.TooltipButton();
            this.resultLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.detailSplit = new System.Windows.Forms.SplitContainer();
            this.resultsGrid = new App.Grids.HeaderStyledGrid();
            this.rankColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iconColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.nameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.flagColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.valueColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.symbolColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.countColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.markColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.oddsColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.payoutColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stakeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.weightColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ratioColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.badgeColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.descriptionColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.comboPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).BeginInit();
            this.mainSplit.Panel1.SuspendLayout();
            this.mainSplit.Panel2.SuspendLayout();
            this.mainSplit.SuspendLayout();
            this.rightPanel.SuspendLayout();
            this.leftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture1)).BeginInit();
            this.optionsGroup.SuspendLayout();
            this.footerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailSplit)).BeginInit();
            this.detailSplit.Panel1.SuspendLayout();
            this.detailSplit.Panel2.SuspendLayout();
            this.detailSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // holeCardPanel
            // 
            this.holeCardPanel.BackColor = System.Drawing.Color.Transparent;
            this.holeCardPanel.Location = new System.Drawing.Point(2, 37);
            this.holeCardPanel.Name = StringTable.StringTable.GetString2(772374);
            this.holeCardPanel.Size = new System.Drawing.Size(507, 390);
            this.holeCardPanel.TabIndex = 0;
            // 
            // comboPanel
            // 
            this.comboPanel.BackColor = System.Drawing.Color.Transparent;
            this.comboPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.comboPanel.Controls.Add(this.levelComboBox);
            this.comboPanel.Controls.Add(this.balanceLabel);
            this.comboPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(772394), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPanel.Location = new System.Drawing.Point(515, 386);
            this.comboPanel.Name = StringTable.StringTable.GetString2(772438);
            this.comboPanel.Size = new System.Drawing.Size(189, 41);
            this.comboPanel.TabIndex = 15;
            this.comboPanel.Paint += OnPanelPaint;
            // 
            // levelComboBox
            // 
            this.levelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.levelComboBox.FormattingEnabled = true;
            this.levelComboBox.Items.AddRange(new object[] {
            StringTable.StringTable.GetString2(772464),
            StringTable.StringTable.GetString2(772478),
            StringTable.StringTable.GetString2(772500)});
            this.levelComboBox.Location = new System.Drawing.Point(79, 7);
            this.levelComboBox.Name = StringTable.StringTable.GetString2(772526);
            this.levelComboBox.Size = new System.Drawing.Size(100, 21);
            this.levelComboBox.TabIndex = 2;
            this.levelComboBox.SelectedIndexChanged += new System.EventHandler(this.OnStakeSelectionChanged);
            // 
            // balanceLabel
            // 
            this.balanceLabel.AutoSize = true;
            this.balanceLabel.Location = new System.Drawing.Point(3, 10);
            this.balanceLabel.Name = StringTable.StringTable.GetString2(772550);
            this.balanceLabel.Size = new System.Drawing.Size(70, 13);
            this.balanceLabel.TabIndex = 0;
            this.balanceLabel.Text = StringTable.StringTable.GetString2(772584);
            // 
            // dateRangeLabel
            // 
            this.dateRangeLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(772608), 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateRangeLabel.Location = new System.Drawing.Point(522, 346);
            this.dateRangeLabel.Name = StringTable.StringTable.GetString2(772652);
            this.dateRangeLabel.Selected = false;
            this.dateRangeLabel.Size = new System.Drawing.Size(173, 22);
            this.dateRangeLabel.TabIndex = 57;
            this.dateRangeLabel.Text = StringTable.StringTable.GetString2(772670);
            this.dateRangeLabel.UseVisualStyleBackColor = true;
            this.dateRangeLabel.Visible = false;
            this.dateRangeLabel.Click += new System.EventHandler(this.OnDateRangeClick);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(772710), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(68, 16);
            this.titleLabel.Name = StringTable.StringTable.GetString2(772754);
            this.titleLabel.Size = new System.Drawing.Size(87, 15);
            this.titleLabel.TabIndex = 3;
            this.titleLabel.Text = StringTable.StringTable.GetString2(772770);
            // 
            // mainSplit
            // 
            this.mainSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.mainSplit.IsSplitterFixed = true;
            this.mainSplit.Location = new System.Drawing.Point(0, 0);
            this.mainSplit.Name = StringTable.StringTable.GetString2(772800);
            // 
            // mainSplit.Panel1
            // 
            this.mainSplit.Panel1.Controls.Add(this.hintLabel);
            this.mainSplit.Panel1.Controls.Add(this.rightPanel);
            this.mainSplit.Panel1.Controls.Add(this.titleLabel);
            this.mainSplit.Panel1.Controls.Add(this.leftPanel);
            this.mainSplit.Panel1.Controls.Add(this.splitter);
            // 
            // mainSplit.Panel2
            // 
            this.mainSplit.Panel2.Controls.Add(this.comboPanel);
            this.mainSplit.Panel2.Controls.Add(this.payoutLabel);
            this.mainSplit.Panel2.Controls.Add(this.countLabel);
            this.mainSplit.Panel2.Controls.Add(this.oddsLabel);
            this.mainSplit.Panel2.Controls.Add(this.rankLabel);
            this.mainSplit.Panel2.Controls.Add(this.suitLabel);
            this.mainSplit.Panel2.Controls.Add(this.totalLabel);
            this.mainSplit.Panel2.Controls.Add(this.iconPicture5);
            this.mainSplit.Panel2.Controls.Add(this.iconPicture6);
            this.mainSplit.Panel2.Controls.Add(this.iconPicture2);
            this.mainSplit.Panel2.Controls.Add(this.iconPicture3);
            this.mainSplit.Panel2.Controls.Add(this.iconPicture4);
            this.mainSplit.Panel2.Controls.Add(this.iconPicture1);
            this.mainSplit.Panel2.Controls.Add(this.optionsGroup);
            this.mainSplit.Panel2.Controls.Add(this.holeCardPanel);
            this.mainSplit.Panel2.Controls.Add(this.dateRangeLabel);
            this.mainSplit.Size = new System.Drawing.Size(933, 433);
            this.mainSplit.SplitterDistance = 222;
            this.mainSplit.TabIndex = 4;
            // 
            // hintLabel
            // 
            this.hintLabel.AutoSize = true;
            this.hintLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(772834), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hintLabel.Location = new System.Drawing.Point(46, 231);
            this.hintLabel.Name = StringTable.StringTable.GetString2(772878);
            this.hintLabel.Size = new System.Drawing.Size(128, 15);
            this.hintLabel.TabIndex = 5;
            this.hintLabel.Text = StringTable.StringTable.GetString2(772894);
            this.hintLabel.Visible = false;
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.Color.Transparent;
            this.rightPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rightPanel.Controls.Add(this.noteLabelA);
            this.rightPanel.Controls.Add(this.noteLabelB);
            this.rightPanel.Controls.Add(this.noteLabelC);
            this.rightPanel.Controls.Add(this.noteLabelD);
            this.rightPanel.Controls.Add(this.blindsPositionRadio);
            this.rightPanel.Controls.Add(this.eleventhRadio);
            this.rightPanel.Controls.Add(this.middlePositionRadio);
            this.rightPanel.Controls.Add(this.earlyPositionRadio);
            this.rightPanel.Location = new System.Drawing.Point(6, 249);
            this.rightPanel.Name = StringTable.StringTable.GetString2(772934);
            this.rightPanel.Size = new System.Drawing.Size(210, 178);
            this.rightPanel.TabIndex = 4;
            this.rightPanel.Paint += OnPanelPaint;
            // 
            // noteLabelA
            // 
            this.noteLabelA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.noteLabelA.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(772960), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabelA.Location = new System.Drawing.Point(21, 132);
            this.noteLabelA.Name = StringTable.StringTable.GetString2(773004);
            this.noteLabelA.Size = new System.Drawing.Size(184, 39);
            this.noteLabelA.TabIndex = 34;
            this.noteLabelA.Text = StringTable.StringTable.GetString2(773020);
            // 
            // noteLabelB
            // 
            this.noteLabelB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.noteLabelB.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(773152), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabelB.Location = new System.Drawing.Point(21, 93);
            this.noteLabelB.Name = StringTable.StringTable.GetString2(773196);
            this.noteLabelB.Size = new System.Drawing.Size(184, 39);
            this.noteLabelB.TabIndex = 33;
            this.noteLabelB.Text = StringTable.StringTable.GetString2(773212);
            // 
            // noteLabelC
            // 
            this.noteLabelC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.noteLabelC.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(773340), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabelC.Location = new System.Drawing.Point(21, 44);
            this.noteLabelC.Name = StringTable.StringTable.GetString2(773384);
            this.noteLabelC.Size = new System.Drawing.Size(184, 39);
            this.noteLabelC.TabIndex = 32;
            this.noteLabelC.Text = StringTable.StringTable.GetString2(773400);
            // 
            // noteLabelD
            // 
            this.noteLabelD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.noteLabelD.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(773560), 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteLabelD.Location = new System.Drawing.Point(21, 5);
            this.noteLabelD.Name = StringTable.StringTable.GetString2(773604);
            this.noteLabelD.Size = new System.Drawing.Size(184, 39);
            this.noteLabelD.TabIndex = 31;
            this.noteLabelD.Text = StringTable.StringTable.GetString2(773620);
            // 
            // blindsPositionRadio
            // 
            this.blindsPositionRadio.AutoCheck = false;
            this.blindsPositionRadio.AutoSize = true;
            this.blindsPositionRadio.Location = new System.Drawing.Point(3, 133);
            this.blindsPositionRadio.Name = StringTable.StringTable.GetString2(773772);
            this.blindsPositionRadio.Size = new System.Drawing.Size(14, 13);
            this.blindsPositionRadio.TabIndex = 24;
            this.blindsPositionRadio.UseVisualStyleBackColor = true;
            this.blindsPositionRadio.Click += new System.EventHandler(this.OnPositionRadioChecked);
            // 
            // eleventhRadio
            // 
            this.eleventhRadio.AutoCheck = false;
            this.eleventhRadio.AutoSize = true;
            this.eleventhRadio.Location = new System.Drawing.Point(3, 93);
            this.eleventhRadio.Name = StringTable.StringTable.GetString2(773806);
            this.eleventhRadio.Size = new System.Drawing.Size(14, 13);
            this.eleventhRadio.TabIndex = 21;
            this.eleventhRadio.UseVisualStyleBackColor = true;
            this.eleventhRadio.Click += new System.EventHandler(this.OnPositionRadioChecked);
            // 
            // middlePositionRadio
            // 
            this.middlePositionRadio.AutoCheck = false;
            this.middlePositionRadio.AutoSize = true;
            this.middlePositionRadio.Location = new System.Drawing.Point(3, 44);
            this.middlePositionRadio.Name = StringTable.StringTable.GetString2(773838);
            this.middlePositionRadio.Size = new System.Drawing.Size(14, 13);
            this.middlePositionRadio.TabIndex = 18;
            this.middlePositionRadio.UseVisualStyleBackColor = true;
            this.middlePositionRadio.Click += new System.EventHandler(this.OnPositionRadioChecked);
            // 
            // earlyPositionRadio
            // 
            this.earlyPositionRadio.AutoCheck = false;
            this.earlyPositionRadio.Location = new System.Drawing.Point(3, 5);
            this.earlyPositionRadio.Name = StringTable.StringTable.GetString2(773878);
            this.earlyPositionRadio.Size = new System.Drawing.Size(25, 17);
            this.earlyPositionRadio.TabIndex = 15;
            this.earlyPositionRadio.UseVisualStyleBackColor = true;
            this.earlyPositionRadio.Click += new System.EventHandler(this.OnPositionRadioChecked);
            // 
            // leftPanel
            // 
            this.leftPanel.BackColor = System.Drawing.Color.Transparent;
            this.leftPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.leftPanel.Controls.Add(this.firstRadio);
            this.leftPanel.Controls.Add(this.fourthRadio);
            this.leftPanel.Controls.Add(this.customRadio);
            this.leftPanel.Controls.Add(this.allTimeRadio);
            this.leftPanel.Controls.Add(this.radioSeat4);
            this.leftPanel.Controls.Add(this.eighthRadio);
            this.leftPanel.Controls.Add(this.radioSeat2);
            this.leftPanel.Controls.Add(this.radioSeat1);
            this.leftPanel.Location = new System.Drawing.Point(6, 37);
            this.leftPanel.Name = StringTable.StringTable.GetString2(773906);
            this.leftPanel.Size = new System.Drawing.Size(210, 190);
            this.leftPanel.TabIndex = 3;
            this.leftPanel.Paint += OnPanelPaint;
            // 
            // firstRadio
            // 
            this.firstRadio.AutoCheck = false;
            this.firstRadio.AutoSize = true;
            this.firstRadio.Location = new System.Drawing.Point(3, 120);
            this.firstRadio.Name = StringTable.StringTable.GetString2(773932);
            this.firstRadio.Size = new System.Drawing.Size(96, 17);
            this.firstRadio.TabIndex = 0;
            this.firstRadio.Text = StringTable.StringTable.GetString2(773966);
            this.firstRadio.UseVisualStyleBackColor = true;
            this.firstRadio.VisibleChanged += new System.EventHandler(this.OnVisibleChangedInitialLoad);
            this.firstRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // fourthRadio
            // 
            this.fourthRadio.AutoCheck = false;
            this.fourthRadio.AutoSize = true;
            this.fourthRadio.Location = new System.Drawing.Point(3, 166);
            this.fourthRadio.Name = StringTable.StringTable.GetString2(774000);
            this.fourthRadio.Size = new System.Drawing.Size(149, 17);
            this.fourthRadio.TabIndex = 14;
            this.fourthRadio.Text = StringTable.StringTable.GetString2(774044);
            this.fourthRadio.UseVisualStyleBackColor = true;
            this.fourthRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // customRadio
            // 
            this.customRadio.AutoCheck = false;
            this.customRadio.AutoSize = true;
            this.customRadio.Location = new System.Drawing.Point(3, 143);
            this.customRadio.Name = StringTable.StringTable.GetString2(774098);
            this.customRadio.Size = new System.Drawing.Size(93, 17);
            this.customRadio.TabIndex = 13;
            this.customRadio.Text = StringTable.StringTable.GetString2(774130);
            this.customRadio.UseVisualStyleBackColor = true;
            this.customRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // allTimeRadio
            // 
            this.allTimeRadio.AutoCheck = false;
            this.allTimeRadio.AutoSize = true;
            this.allTimeRadio.Location = new System.Drawing.Point(3, 97);
            this.allTimeRadio.Name = StringTable.StringTable.GetString2(774162);
            this.allTimeRadio.Size = new System.Drawing.Size(162, 17);
            this.allTimeRadio.TabIndex = 12;
            this.allTimeRadio.Text = StringTable.StringTable.GetString2(774212);
            this.allTimeRadio.UseVisualStyleBackColor = true;
            this.allTimeRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // radioSeat4
            // 
            this.radioSeat4.AutoCheck = false;
            this.radioSeat4.AutoSize = true;
            this.radioSeat4.Location = new System.Drawing.Point(3, 74);
            this.radioSeat4.Name = StringTable.StringTable.GetString2(774266);
            this.radioSeat4.Size = new System.Drawing.Size(129, 17);
            this.radioSeat4.TabIndex = 11;
            this.radioSeat4.Text = StringTable.StringTable.GetString2(774306);
            this.radioSeat4.UseVisualStyleBackColor = true;
            this.radioSeat4.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // eighthRadio
            // 
            this.eighthRadio.AutoCheck = false;
            this.eighthRadio.AutoSize = true;
            this.eighthRadio.Location = new System.Drawing.Point(3, 51);
            this.eighthRadio.Name = StringTable.StringTable.GetString2(774350);
            this.eighthRadio.Size = new System.Drawing.Size(181, 17);
            this.eighthRadio.TabIndex = 10;
            this.eighthRadio.Text = StringTable.StringTable.GetString2(774402);
            this.eighthRadio.UseVisualStyleBackColor = true;
            this.eighthRadio.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // radioSeat2
            // 
            this.radioSeat2.AutoCheck = false;
            this.radioSeat2.AutoSize = true;
            this.radioSeat2.Location = new System.Drawing.Point(3, 28);
            this.radioSeat2.Name = StringTable.StringTable.GetString2(774470);
            this.radioSeat2.Size = new System.Drawing.Size(70, 17);
            this.radioSeat2.TabIndex = 6;
            this.radioSeat2.Text = StringTable.StringTable.GetString2(774498);
            this.radioSeat2.UseVisualStyleBackColor = true;
            this.radioSeat2.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // radioSeat1
            // 
            this.radioSeat1.AutoCheck = false;
            this.radioSeat1.AutoSize = true;
            this.radioSeat1.Checked = true;
            this.radioSeat1.Location = new System.Drawing.Point(3, 5);
            this.radioSeat1.Name = StringTable.StringTable.GetString2(774522);
            this.radioSeat1.Size = new System.Drawing.Size(50, 17);
            this.radioSeat1.TabIndex = 5;
            this.radioSeat1.TabStop = true;
            this.radioSeat1.Text = StringTable.StringTable.GetString2(774542);
            this.radioSeat1.UseVisualStyleBackColor = true;
            this.radioSeat1.Click += new System.EventHandler(this.OnFilterRadioChecked);
            // 
            // splitter
            // 
            this.splitter.BackColor = System.Drawing.Color.DarkGray;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter.Location = new System.Drawing.Point(221, 0);
            this.splitter.Name = StringTable.StringTable.GetString2(774556);
            this.splitter.Size = new System.Drawing.Size(1, 433);
            this.splitter.TabIndex = 0;
            this.splitter.TabStop = false;
            // 
            // payoutLabel
            // 
            this.payoutLabel.AutoSize = true;
            this.payoutLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(774578), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.payoutLabel.Location = new System.Drawing.Point(590, 7);
            this.payoutLabel.Name = StringTable.StringTable.GetString2(774622);
            this.payoutLabel.Size = new System.Drawing.Size(95, 12);
            this.payoutLabel.TabIndex = 56;
            this.payoutLabel.Text = StringTable.StringTable.GetString2(774640);
            // 
            // countLabel
            // 
            this.countLabel.AutoSize = true;
            this.countLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(774682), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.countLabel.Location = new System.Drawing.Point(453, 7);
            this.countLabel.Name = StringTable.StringTable.GetString2(774726);
            this.countLabel.Size = new System.Drawing.Size(95, 12);
            this.countLabel.TabIndex = 55;
            this.countLabel.Text = StringTable.StringTable.GetString2(774744);
            // 
            // oddsLabel
            // 
            this.oddsLabel.AutoSize = true;
            this.oddsLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(774784), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.oddsLabel.Location = new System.Drawing.Point(318, 7);
            this.oddsLabel.Name = StringTable.StringTable.GetString2(774828);
            this.oddsLabel.Size = new System.Drawing.Size(87, 12);
            this.oddsLabel.TabIndex = 54;
            this.oddsLabel.Text = StringTable.StringTable.GetString2(774846);
            // 
            // rankLabel
            // 
            this.rankLabel.AutoSize = true;
            this.rankLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(774884), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rankLabel.Location = new System.Drawing.Point(185, 7);
            this.rankLabel.Name = StringTable.StringTable.GetString2(774928);
            this.rankLabel.Size = new System.Drawing.Size(87, 12);
            this.rankLabel.TabIndex = 53;
            this.rankLabel.Text = StringTable.StringTable.GetString2(774946);
            // 
            // suitLabel
            // 
            this.suitLabel.AutoSize = true;
            this.suitLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(774982), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.suitLabel.Location = new System.Drawing.Point(106, 7);
            this.suitLabel.Name = StringTable.StringTable.GetString2(775026);
            this.suitLabel.Size = new System.Drawing.Size(36, 12);
            this.suitLabel.TabIndex = 52;
            this.suitLabel.Text = StringTable.StringTable.GetString2(775044);
            // 
            // totalLabel
            // 
            this.totalLabel.AutoSize = true;
            this.totalLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775060), 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalLabel.Location = new System.Drawing.Point(31, 7);
            this.totalLabel.Name = StringTable.StringTable.GetString2(775104);
            this.totalLabel.Size = new System.Drawing.Size(36, 12);
            this.totalLabel.TabIndex = 51;
            this.totalLabel.Text = StringTable.StringTable.GetString2(775120);
            // 
            // iconPicture5
            // 
            this.iconPicture5.BackColor = System.Drawing.Color.Black;
            this.iconPicture5.Location = new System.Drawing.Point(561, 5);
            this.iconPicture5.Name = StringTable.StringTable.GetString2(775134);
            this.iconPicture5.Size = new System.Drawing.Size(25, 15);
            this.iconPicture5.TabIndex = 50;
            this.iconPicture5.TabStop = false;
            // 
            // iconPicture6
            // 
            this.iconPicture6.BackColor = System.Drawing.Color.Blue;
            this.iconPicture6.Location = new System.Drawing.Point(422, 5);
            this.iconPicture6.Name = StringTable.StringTable.GetString2(775158);
            this.iconPicture6.Size = new System.Drawing.Size(25, 15);
            this.iconPicture6.TabIndex = 49;
            this.iconPicture6.TabStop = false;
            // 
            // iconPicture2
            // 
            this.iconPicture2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.iconPicture2.Location = new System.Drawing.Point(287, 5);
            this.iconPicture2.Name = StringTable.StringTable.GetString2(775182);
            this.iconPicture2.Size = new System.Drawing.Size(25, 15);
            this.iconPicture2.TabIndex = 48;
            this.iconPicture2.TabStop = false;
            // 
            // iconPicture3
            // 
            this.iconPicture3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(160)))), ((int)(((byte)(86)))));
            this.iconPicture3.Location = new System.Drawing.Point(157, 5);
            this.iconPicture3.Name = StringTable.StringTable.GetString2(775204);
            this.iconPicture3.Size = new System.Drawing.Size(25, 15);
            this.iconPicture3.TabIndex = 47;
            this.iconPicture3.TabStop = false;
            // 
            // iconPicture4
            // 
            this.iconPicture4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(143)))), ((int)(((byte)(143)))));
            this.iconPicture4.Location = new System.Drawing.Point(78, 5);
            this.iconPicture4.Name = StringTable.StringTable.GetString2(775226);
            this.iconPicture4.Size = new System.Drawing.Size(25, 15);
            this.iconPicture4.TabIndex = 46;
            this.iconPicture4.TabStop = false;
            // 
            // iconPicture1
            // 
            this.iconPicture1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(215)))), ((int)(((byte)(189)))));
            this.iconPicture1.Location = new System.Drawing.Point(3, 5);
            this.iconPicture1.Name = StringTable.StringTable.GetString2(775248);
            this.iconPicture1.Size = new System.Drawing.Size(25, 15);
            this.iconPicture1.TabIndex = 45;
            this.iconPicture1.TabStop = false;
            this.iconPicture1.Click += new System.EventHandler(this.OnNoOpClick);
            // 
            // optionsGroup
            // 
            this.optionsGroup.BackColor = System.Drawing.Color.Transparent;
            this.optionsGroup.CanvasColor = System.Drawing.SystemColors.Control;
            this.optionsGroup.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.optionsGroup.Controls.Add(this.footerPanel);
            this.optionsGroup.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775270), 8F, System.Drawing.FontStyle.Bold);
            this.optionsGroup.Location = new System.Drawing.Point(515, 27);
            this.optionsGroup.Name = StringTable.StringTable.GetString2(775286);
            this.optionsGroup.Size = new System.Drawing.Size(189, 313);
            this.optionsGroup.Style.BackColor = System.Drawing.Color.White;
            this.optionsGroup.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.optionsGroup.Style.BackColorGradientAngle = 90;
            this.optionsGroup.Style.BackColorGradientType = DevComponents.DotNetBar.eGradientType.Radial;
            this.optionsGroup.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroup.Style.BorderBottomWidth = 1;
            this.optionsGroup.Style.BorderColor = System.Drawing.Color.Black;
            this.optionsGroup.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroup.Style.BorderLeftWidth = 1;
            this.optionsGroup.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroup.Style.BorderRightWidth = 1;
            this.optionsGroup.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.optionsGroup.Style.BorderTopWidth = 1;
            this.optionsGroup.Style.Class = "";
            this.optionsGroup.Style.CornerDiameter = 10;
            this.optionsGroup.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.optionsGroup.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.optionsGroup.Style.TextColor = System.Drawing.Color.DarkRed;
            this.optionsGroup.Style.TextShadowColor = System.Drawing.SystemColors.ActiveBorder;
            this.optionsGroup.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
            this.optionsGroup.StyleMouseDown.Class = "";
            this.optionsGroup.StyleMouseOver.Class = "";
            this.optionsGroup.TabIndex = 44;
            this.optionsGroup.Text = StringTable.StringTable.GetString2(775312);
            // 
            // footerPanel
            // 
            this.footerPanel.AutoScroll = true;
            this.footerPanel.Controls.Add(this.betLabel);
            this.footerPanel.Controls.Add(this.resultLabel);
            this.footerPanel.Controls.Add(this.infoLabel);
            this.footerPanel.Controls.Add(this.captionLabel);
            this.footerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.footerPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775356), 8.5F, System.Drawing.FontStyle.Bold);
            this.footerPanel.Location = new System.Drawing.Point(0, 0);
            this.footerPanel.Name = StringTable.StringTable.GetString2(775372);
            this.footerPanel.Size = new System.Drawing.Size(177, 286);
            this.footerPanel.TabIndex = 45;
            // 
            // betLabel
            // 
            this.betLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775394), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.betLabel.Location = new System.Drawing.Point(4, 41);
            this.betLabel.Name = StringTable.StringTable.GetString2(775438);
            this.betLabel.Selected = false;
            this.betLabel.Size = new System.Drawing.Size(149, 22);
            this.betLabel.TabIndex = 58;
            this.betLabel.Text = StringTable.StringTable.GetString2(775466);
            this.betLabel.UseVisualStyleBackColor = true;
            this.betLabel.Visible = false;
            this.betLabel.Click += new System.EventHandler(this.ShowStartupForm);
            // 
            // resultLabel
            // 
            this.resultLabel.AutoSize = true;
            this.resultLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775508), 8F, System.Drawing.FontStyle.Bold);
            this.resultLabel.Location = new System.Drawing.Point(92, 14);
            this.resultLabel.Name = StringTable.StringTable.GetString2(775524);
            this.resultLabel.Size = new System.Drawing.Size(78, 13);
            this.resultLabel.TabIndex = 6;
            this.resultLabel.Text = StringTable.StringTable.GetString2(775552);
            this.resultLabel.Visible = false;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775578), 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.infoLabel.Location = new System.Drawing.Point(4, 14);
            this.infoLabel.Name = StringTable.StringTable.GetString2(775594);
            this.infoLabel.Size = new System.Drawing.Size(87, 13);
            this.infoLabel.TabIndex = 0;
            this.infoLabel.Text = StringTable.StringTable.GetString2(775622);
            this.infoLabel.Visible = false;
            // 
            // captionLabel
            // 
            this.captionLabel.AutoSize = true;
            this.captionLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775652), 8.5F, System.Drawing.FontStyle.Bold);
            this.captionLabel.Location = new System.Drawing.Point(3, 16);
            this.captionLabel.MaximumSize = new System.Drawing.Size(149, 0);
            this.captionLabel.Name = StringTable.StringTable.GetString2(775668);
            this.captionLabel.Size = new System.Drawing.Size(0, 14);
            this.captionLabel.TabIndex = 5;
            // 
            // detailSplit
            // 
            this.detailSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailSplit.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.detailSplit.IsSplitterFixed = true;
            this.detailSplit.Location = new System.Drawing.Point(0, 0);
            this.detailSplit.Name = StringTable.StringTable.GetString2(775688);
            this.detailSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // detailSplit.Panel1
            // 
            this.detailSplit.Panel1.Controls.Add(this.mainSplit);
            // 
            // detailSplit.Panel2
            // 
            this.detailSplit.Panel2.Controls.Add(this.resultsGrid);
            this.detailSplit.Size = new System.Drawing.Size(933, 692);
            this.detailSplit.SplitterDistance = 433;
            this.detailSplit.TabIndex = 5;
            // 
            // resultsGrid
            // 
            this.resultsGrid.AllowUserToAddRows = false;
            this.resultsGrid.AllowUserToDeleteRows = false;
            this.resultsGrid.AllowUserToResizeColumns = false;
            this.resultsGrid.AllowUserToResizeRows = false;
            this.resultsGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.resultsGrid.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775722), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.resultsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.rankColumn,
            this.keyColumn,
            this.iconColumn,
            this.nameColumn,
            this.flagColumn,
            this.valueColumn,
            this.symbolColumn,
            this.countColumn,
            this.markColumn,
            this.oddsColumn,
            this.payoutColumn,
            this.totalColumn,
            this.stakeColumn,
            this.profitColumn,
            this.rateColumn,
            this.weightColumn,
            this.ratioColumn,
            this.codeColumn,
            this.notesColumn,
            this.badgeColumn,
            this.descriptionColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(775766), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.resultsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.resultsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.resultsGrid.HighlightSelectedColumnHeaders = false;
            this.resultsGrid.Location = new System.Drawing.Point(0, 0);
            this.resultsGrid.MultiSelect = false;
            this.resultsGrid.Name = StringTable.StringTable.GetString2(775810);
            this.resultsGrid.ReadOnly = true;
            this.resultsGrid.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Red;
            this.resultsGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.resultsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.resultsGrid.Size = new System.Drawing.Size(933, 255);
            this.resultsGrid.TabIndex = 43;
            this.resultsGrid.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.OnResultsCellClick);
            // 
            // rankColumn
            // 
            this.rankColumn.DataPropertyName = StringTable.StringTable.GetString2(775844);
            this.rankColumn.HeaderText = StringTable.StringTable.GetString2(775874);
            this.rankColumn.Name = StringTable.StringTable.GetString2(775886);
            this.rankColumn.ReadOnly = true;
            // 
            // keyColumn
            // 
            this.keyColumn.DataPropertyName = StringTable.StringTable.GetString2(775904);
            this.keyColumn.HeaderText = StringTable.StringTable.GetString2(775946);
            this.keyColumn.Name = StringTable.StringTable.GetString2(775962);
            this.keyColumn.ReadOnly = true;
            // 
            // iconColumn
            // 
            this.iconColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.iconColumn.DataPropertyName = StringTable.StringTable.GetString2(775982);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle4.NullValue = ((object)(componentResourceManager.GetObject(StringTable.StringTable.GetString2(776008))));
            this.iconColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.iconColumn.HeaderText = StringTable.StringTable.GetString2(776078);
            this.iconColumn.Name = StringTable.StringTable.GetString2(776092);
            this.iconColumn.ReadOnly = true;
            this.iconColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.iconColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.iconColumn.Width = 5;
            // 
            // nameColumn
            // 
            this.nameColumn.DataPropertyName = StringTable.StringTable.GetString2(776112);
            this.nameColumn.HeaderText = "";
            this.nameColumn.Name = StringTable.StringTable.GetString2(776162);
            this.nameColumn.ReadOnly = true;
            this.nameColumn.Width = 5;
            // 
            // flagColumn
            // 
            this.flagColumn.DataPropertyName = StringTable.StringTable.GetString2(776182);
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle13.NullValue = ((object)(componentResourceManager.GetObject(StringTable.StringTable.GetString2(776198))));
            this.flagColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.flagColumn.HeaderText = StringTable.StringTable.GetString2(776268);
            this.flagColumn.Name = StringTable.StringTable.GetString2(776280);
            this.flagColumn.ReadOnly = true;
            this.flagColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.flagColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // valueColumn
            // 
            this.valueColumn.DataPropertyName = StringTable.StringTable.GetString2(776300);
            this.valueColumn.HeaderText = "";
            this.valueColumn.Name = StringTable.StringTable.GetString2(776344);
            this.valueColumn.ReadOnly = true;
            this.valueColumn.Width = 5;
            // 
            // symbolColumn
            // 
            this.symbolColumn.DataPropertyName = StringTable.StringTable.GetString2(776364);
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle16.NullValue = ((object)(componentResourceManager.GetObject(StringTable.StringTable.GetString2(776380))));
            this.symbolColumn.DefaultCellStyle = dataGridViewCellStyle16;
            this.symbolColumn.HeaderText = StringTable.StringTable.GetString2(776450);
            this.symbolColumn.Name = StringTable.StringTable.GetString2(776462);
            this.symbolColumn.ReadOnly = true;
            this.symbolColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.symbolColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // countColumn
            // 
            this.countColumn.DataPropertyName = StringTable.StringTable.GetString2(776482);
            this.countColumn.HeaderText = "";
            this.countColumn.Name = StringTable.StringTable.GetString2(776526);
            this.countColumn.ReadOnly = true;
            this.countColumn.Width = 5;
            // 
            // markColumn
            // 
            this.markColumn.DataPropertyName = StringTable.StringTable.GetString2(776546);
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle22.NullValue = ((object)(componentResourceManager.GetObject(StringTable.StringTable.GetString2(776564))));
            this.markColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.markColumn.HeaderText = StringTable.StringTable.GetString2(776634);
            this.markColumn.Name = StringTable.StringTable.GetString2(776648);
            this.markColumn.ReadOnly = true;
            this.markColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.markColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // oddsColumn
            // 
            this.oddsColumn.DataPropertyName = StringTable.StringTable.GetString2(776668);
            this.oddsColumn.HeaderText = "";
            this.oddsColumn.Name = StringTable.StringTable.GetString2(776714);
            this.oddsColumn.ReadOnly = true;
            this.oddsColumn.Width = 5;
            // 
            // payoutColumn
            // 
            this.payoutColumn.DataPropertyName = StringTable.StringTable.GetString2(776734);
            dataGridViewCellStyle23.Format = StringTable.StringTable.GetString2(776770);
            dataGridViewCellStyle23.NullValue = null;
            this.payoutColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.payoutColumn.HeaderText = StringTable.StringTable.GetString2(776784);
            this.payoutColumn.Name = StringTable.StringTable.GetString2(776790);
            this.payoutColumn.ReadOnly = true;
            // 
            // totalColumn
            // 
            this.totalColumn.DataPropertyName = StringTable.StringTable.GetString2(776814);
            dataGridViewCellStyle25.Format = StringTable.StringTable.GetString2(776842);
            this.totalColumn.DefaultCellStyle = dataGridViewCellStyle25;
            this.totalColumn.HeaderText = StringTable.StringTable.GetString2(776854);
            this.totalColumn.Name = StringTable.StringTable.GetString2(776864);
            this.totalColumn.ReadOnly = true;
            // 
            // stakeColumn
            // 
            this.stakeColumn.DataPropertyName = StringTable.StringTable.GetString2(776884);
            dataGridViewCellStyle26.Format = StringTable.StringTable.GetString2(776908);
            this.stakeColumn.DefaultCellStyle = dataGridViewCellStyle26;
            this.stakeColumn.HeaderText = StringTable.StringTable.GetString2(776922);
            this.stakeColumn.Name = StringTable.StringTable.GetString2(776944);
            this.stakeColumn.ReadOnly = true;
            // 
            // profitColumn
            // 
            this.profitColumn.DataPropertyName = StringTable.StringTable.GetString2(776964);
            this.profitColumn.HeaderText = StringTable.StringTable.GetString2(776992);
            this.profitColumn.Name = StringTable.StringTable.GetString2(777002);
            this.profitColumn.ReadOnly = true;
            // 
            // rateColumn
            // 
            this.rateColumn.DataPropertyName = StringTable.StringTable.GetString2(777022);
            this.rateColumn.HeaderText = StringTable.StringTable.GetString2(777052);
            this.rateColumn.Name = StringTable.StringTable.GetString2(777084);
            this.rateColumn.ReadOnly = true;
            // 
            // weightColumn
            // 
            this.weightColumn.DataPropertyName = StringTable.StringTable.GetString2(777104);
            this.weightColumn.HeaderText = StringTable.StringTable.GetString2(777120);
            this.weightColumn.Name = StringTable.StringTable.GetString2(777136);
            this.weightColumn.ReadOnly = true;
            // 
            // ratioColumn
            // 
            this.ratioColumn.DataPropertyName = StringTable.StringTable.GetString2(777156);
            this.ratioColumn.HeaderText = StringTable.StringTable.GetString2(777178);
            this.ratioColumn.Name = StringTable.StringTable.GetString2(777194);
            this.ratioColumn.ReadOnly = true;
            // 
            // codeColumn
            // 
            this.codeColumn.DataPropertyName = StringTable.StringTable.GetString2(777214);
            dataGridViewCellStyle28.Format = StringTable.StringTable.GetString2(777244);
            this.codeColumn.DefaultCellStyle = dataGridViewCellStyle28;
            this.codeColumn.HeaderText = StringTable.StringTable.GetString2(777252);
            this.codeColumn.Name = StringTable.StringTable.GetString2(777272);
            this.codeColumn.ReadOnly = true;
            // 
            // notesColumn
            // 
            this.notesColumn.DataPropertyName = StringTable.StringTable.GetString2(777290);
            this.notesColumn.HeaderText = StringTable.StringTable.GetString2(777314);
            this.notesColumn.Name = StringTable.StringTable.GetString2(777330);
            this.notesColumn.ReadOnly = true;
            // 
            // badgeColumn
            // 
            this.badgeColumn.DataPropertyName = StringTable.StringTable.GetString2(777350);
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle31.NullValue = ((object)(componentResourceManager.GetObject(StringTable.StringTable.GetString2(777392))));
            this.badgeColumn.DefaultCellStyle = dataGridViewCellStyle31;
            this.badgeColumn.HeaderText = StringTable.StringTable.GetString2(777462);
            this.badgeColumn.Name = StringTable.StringTable.GetString2(777476);
            this.badgeColumn.ReadOnly = true;
            this.badgeColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.badgeColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // descriptionColumn
            // 
            this.descriptionColumn.DataPropertyName = StringTable.StringTable.GetString2(777496);
            dataGridViewCellStyle32.Format = StringTable.StringTable.GetString2(777544);
            dataGridViewCellStyle32.NullValue = null;
            this.descriptionColumn.DefaultCellStyle = dataGridViewCellStyle32;
            this.descriptionColumn.HeaderText = StringTable.StringTable.GetString2(777558);
            this.descriptionColumn.Name = StringTable.StringTable.GetString2(777572);
            this.descriptionColumn.ReadOnly = true;
            // 
            // labelToolTip
            // 
            this.labelToolTip.AutomaticDelay = 100;
            // 
            // CombinationForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.detailSplit);
            this.Name = StringTable.StringTable.GetString2(777592);
            this.Size = new System.Drawing.Size(933, 692);
            this.Load += new System.EventHandler(this.OnPanelLayout);
            this.comboPanel.ResumeLayout(false);
            this.comboPanel.PerformLayout();
            this.mainSplit.Panel1.ResumeLayout(false);
            this.mainSplit.Panel1.PerformLayout();
            this.mainSplit.Panel2.ResumeLayout(false);
            this.mainSplit.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainSplit)).EndInit();
            this.mainSplit.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            this.leftPanel.ResumeLayout(false);
            this.leftPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconPicture1)).EndInit();
            this.optionsGroup.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.detailSplit.Panel1.ResumeLayout(false);
            this.detailSplit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailSplit)).EndInit();
            this.detailSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
