/*
 * Builds the borderless main trainer window and its menus, answer panels, deal controls and
 * timers, and wires their events to the form's handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using PreflopTrainer;
using System.Threading;
using DeployLX.Licensing.v5;
using System.Runtime.InteropServices;
using System.Data.SqlClient;
using PokerDrillBridge;

namespace EquityTrainer
{
    public partial class MainNew : FrmDPI
    {
        /// <summary>
        /// Marquee progress bar on the loading panel, which covers the table area.
        /// </summary>
        DevComponents.DotNetBar.Controls.ProgressBarX pbLoading;


        /// <summary>
        /// Layout is suspended first and resumed at the end, so all controls lay out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainNew));
            this.menuBar = new DevComponents.DotNetBar.ContextMenuBar();
            this.pbSessionLeft = new System.Windows.Forms.PictureBox();
            this.pbSessionRight = new System.Windows.Forms.PictureBox();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btRegisterMenu = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuCheckForUpdates = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSaveHand = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuViewSavedHands = new DevComponents.DotNetBar.ButtonItem();
            this.btSaveHandHistory = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSession = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuExit = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.cbProgramType = new DevComponents.DotNetBar.ButtonItem();
            this.cbMenuProgram_PreflopTrainer = new DevComponents.DotNetBar.ButtonItem();
            this.cbMenuProgram_EquityTrainer = new DevComponents.DotNetBar.ButtonItem();
            this.cbMenuProgram_OddsAndOutsTrainer = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuEquityCalculator = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDrillType = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDrillTypeFlop = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDrillTypeTurn = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDrillTypeRiver = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDrillTypePreflopUnknown = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDrillTypePreflopKnown = new DevComponents.DotNetBar.ButtonItem();
            this.Players = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuPlayers6Max = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuPlayersFullRing = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem16 = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSaveOn = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSaveOff = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuBluffEquity = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuBluffEquityOn = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuBluffEquityOff = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem26 = new DevComponents.DotNetBar.ButtonItem();
            this.btQuizQuestions20 = new DevComponents.DotNetBar.ButtonItem();
            this.btQuizQuestions30 = new DevComponents.DotNetBar.ButtonItem();
            this.btQuizQuestions50 = new DevComponents.DotNetBar.ButtonItem();
            this.btQuizQuestions100 = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSettingsAutoReplay = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSettingsAutoPlayOn = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuSettingsAutoPlayOff = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDealManual = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuDealAutomatic = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem29 = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuListenerOn = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuListenerOff = new DevComponents.DotNetBar.ButtonItem();
            this.btSettings = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTraining = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingBasicsVideo = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingPreflopVideo = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingEquityVideo = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingOddsVideo = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingEquityCalcVideo = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingBreakEvenBluffEquity = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingManual = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTrainingHelp = new DevComponents.DotNetBar.ButtonItem();
            this.lbAPDVersion = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTextureNormal = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTextureLoosePassive = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTextureLooseAggressive = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTextureTightAggressive = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuTextureTightPassive = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuGameTypeNoLimit = new DevComponents.DotNetBar.ButtonItem();
            this.btMenuGameTypeLimit = new DevComponents.DotNetBar.ButtonItem();
            this.tmrAutomaticDeal = new System.Windows.Forms.Timer(this.components);
            this.buttonItem8 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem9 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem10 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem11 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem12 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem14 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem15 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem17 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem18 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem20 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem21 = new DevComponents.DotNetBar.ButtonItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pbDeal = new System.Windows.Forms.PictureBox();
            this.tmrShowHidePot = new System.Windows.Forms.Timer(this.components);
            this.lbVersion = new System.Windows.Forms.Label();
            this.tmrKeyListener = new System.Windows.Forms.Timer(this.components);
            this.bwDeal = new System.ComponentModel.BackgroundWorker();
            this.tmrBringFront = new System.Windows.Forms.Timer(this.components);
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem13 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem19 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem22 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem23 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem24 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem25 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem27 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem28 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem30 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem31 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem33 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem34 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem35 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem60 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem59 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem54 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem55 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem56 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem57 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem51 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem52 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem48 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem49 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem45 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem44 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem42 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem41 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem40 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem39 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem38 = new DevComponents.DotNetBar.ButtonItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbMinimize = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.lbAnswer = new System.Windows.Forms.Label();
            this.pbAnswer = new System.Windows.Forms.PictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.pbStats = new System.Windows.Forms.PictureBox();
            this.lkShowHideStats = new System.Windows.Forms.LinkLabel();
            this.lbFoldEquityQuestion = new System.Windows.Forms.LinkLabel();
            this.replayer1 = new ReplayerRemote();
            this.pnlPot = new System.Windows.Forms.Panel();
            this.lbPot = new System.Windows.Forms.Label();
            this.lbAdvice = new System.Windows.Forms.Label();
            this.pbDealParent = new System.Windows.Forms.PictureBox();
            this.lbDeal = new System.Windows.Forms.Label();
            this.pbAnswer4 = new System.Windows.Forms.PictureBox();
            this.lbAnswer4 = new System.Windows.Forms.Label();
            this.pbAnswer3 = new System.Windows.Forms.PictureBox();
            this.lbAnswer3 = new System.Windows.Forms.Label();
            this.pbAnswer2 = new System.Windows.Forms.PictureBox();
            this.lbAnswer2 = new System.Windows.Forms.Label();
            this.pbAnswer1 = new System.Windows.Forms.PictureBox();
            this.pbResult1 = new System.Windows.Forms.PictureBox();
            this.lbAnswer1 = new System.Windows.Forms.Label();
            this.pbScore = new System.Windows.Forms.PictureBox();
            this.lbQuestionScore = new System.Windows.Forms.Label();
            this.pbLogo = new System.Windows.Forms.PictureBox();
            this.pbClose = new System.Windows.Forms.PictureBox();
            this.lbScore = new System.Windows.Forms.Label();
            this.pnlLoading = new System.Windows.Forms.Panel();
            this.pbLoading = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnOddsAndOuts = new System.Windows.Forms.Button();
            this.btnPreflopTrainer = new System.Windows.Forms.Button();
            this.pbTable = new System.Windows.Forms.PictureBox();
            this.buttonItem36 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem53 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem50 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem47 = new DevComponents.DotNetBar.ButtonItem();
            this.lbRegister = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.menuBar)).BeginInit();
            this.menuBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSessionLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSessionRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimize)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStats)).BeginInit();
            this.pnlPot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDealParent)).BeginInit();
            this.pbDealParent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer4)).BeginInit();
            this.pbAnswer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer3)).BeginInit();
            this.pbAnswer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer2)).BeginInit();
            this.pbAnswer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer1)).BeginInit();
            this.pbAnswer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbResult1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).BeginInit();
            this.pbScore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).BeginInit();
            this.pbLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).BeginInit();
            this.pnlLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbTable)).BeginInit();
            this.SuspendLayout();
            // 
            // menuBar
            // 
            this.menuBar.AntiAlias = true;
            this.menuBar.ColorScheme.BarBackground = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(39)))));
            this.menuBar.ColorScheme.BarBackground2 = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.menuBar.ColorScheme.BarBackgroundGradientAngle = 45;
            this.menuBar.ColorScheme.BarCaptionBackground = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.menuBar.ColorScheme.BarCaptionInactiveBackground = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.BarCaptionInactiveText = System.Drawing.Color.White;
            this.menuBar.ColorScheme.BarCaptionText = System.Drawing.Color.White;
            this.menuBar.ColorScheme.BarStripeColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.ItemBackground = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.menuBar.ColorScheme.ItemCheckedBackground = System.Drawing.Color.DarkRed;
            this.menuBar.ColorScheme.ItemCheckedBorder = System.Drawing.Color.DarkRed;
            this.menuBar.ColorScheme.ItemCheckedText = System.Drawing.Color.White;
            this.menuBar.ColorScheme.ItemDisabledText = System.Drawing.Color.Gray;
            this.menuBar.ColorScheme.ItemExpandedBackground = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.ItemExpandedBorder = System.Drawing.Color.Empty;
            this.menuBar.ColorScheme.ItemExpandedShadow = System.Drawing.Color.Empty;
            this.menuBar.ColorScheme.ItemExpandedText = System.Drawing.Color.White;
            this.menuBar.ColorScheme.ItemHotBackground = System.Drawing.SystemColors.ControlText;
            this.menuBar.ColorScheme.ItemHotBorder = System.Drawing.SystemColors.ControlText;
            this.menuBar.ColorScheme.ItemHotText = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.menuBar.ColorScheme.ItemPressedBackground = System.Drawing.SystemColors.ControlText;
            this.menuBar.ColorScheme.ItemPressedBorder = System.Drawing.Color.Empty;
            this.menuBar.ColorScheme.ItemPressedText = System.Drawing.Color.White;
            this.menuBar.ColorScheme.ItemSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.ItemText = System.Drawing.Color.White;
            this.menuBar.ColorScheme.MenuBackground = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.MenuBarBackground = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.menuBar.ColorScheme.MenuBorder = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.MenuSide = System.Drawing.Color.DarkRed;
            this.menuBar.ColorScheme.MenuUnusedBackground = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.ColorScheme.MenuUnusedSide = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(38)))));
            this.menuBar.Controls.Add(this.pbSessionLeft);
            this.menuBar.Controls.Add(this.pbSessionRight);
            this.menuBar.Font = new System.Drawing.Font(FontRes.CurrentFont, ((float)(9f)));
            this.menuBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.buttonItem3,
            this.btMenuTraining,
            this.lbAPDVersion});
            this.menuBar.Location = new System.Drawing.Point(0, 0);
            this.menuBar.Name = "menuBar";
            this.menuBar.Size = new System.Drawing.Size(794, 24);
            this.menuBar.Stretch = true;
            this.menuBar.TabIndex = 13;
            this.menuBar.TabStop = false;
            this.menuBar.Text = "contextMenuBar1";
            this.menuBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuBar_MouseDown);
            this.menuBar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuBar_MouseMove);
            this.menuBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menuBar_MouseUp);
            // 
            // pbSessionLeft
            // 
            this.pbSessionLeft.BackColor = System.Drawing.Color.Transparent;
            this.pbSessionLeft.Image = global::EquityTrainer.Properties.Resources._left;
            this.pbSessionLeft.Location = new System.Drawing.Point(298, 12);
            this.pbSessionLeft.Name = "pbSessionLeft";
            this.pbSessionLeft.Size = new System.Drawing.Size(5, 9);
            this.pbSessionLeft.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSessionLeft.TabIndex = 2;
            this.pbSessionLeft.TabStop = false;
            this.pbSessionLeft.Visible = false;
            // 
            // pbSessionRight
            // 
            this.pbSessionRight.BackColor = System.Drawing.Color.Transparent;
            this.pbSessionRight.Image = global::EquityTrainer.Properties.Resources._right;
            this.pbSessionRight.Location = new System.Drawing.Point(298, 9);
            this.pbSessionRight.Name = "pbSessionRight";
            this.pbSessionRight.Size = new System.Drawing.Size(5, 9);
            this.pbSessionRight.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbSessionRight.TabIndex = 1;
            this.pbSessionRight.TabStop = false;
            this.pbSessionRight.Visible = false;
            // 
            // buttonItem1
            // 
            this.buttonItem1.AutoExpandOnClick = true;
            this.buttonItem1.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem1.FontBold = true;
            this.buttonItem1.ForeColor = System.Drawing.Color.White;
            this.buttonItem1.HotFontBold = true;
            this.buttonItem1.HotForeColor = System.Drawing.Color.White;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.ImagePaddingHorizontal = 10;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btRegisterMenu,
            this.btMenuCheckForUpdates,
            this.buttonItem2,
            this.btMenuSaveHand,
            this.btMenuViewSavedHands,
            this.btSaveHandHistory,
            this.btMenuSession,
            this.btMenuExit});
            this.buttonItem1.Text = "APD";
            // 
            // btRegisterMenu
            // 
            this.btRegisterMenu.FontBold = true;
            this.btRegisterMenu.HotFontBold = true;
            this.btRegisterMenu.Image = global::EquityTrainer.Properties.Resources.registerIcon;
            this.btRegisterMenu.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btRegisterMenu.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btRegisterMenu.ImageSmall")));
            this.btRegisterMenu.Name = "btRegisterMenu";
            this.btRegisterMenu.Text = StringRes.RegisterNow;
            this.btRegisterMenu.Click += new System.EventHandler(this.btRegister_Click);
            // 
            // btMenuCheckForUpdates
            // 
            this.btMenuCheckForUpdates.FontBold = true;
            this.btMenuCheckForUpdates.HotFontBold = true;
            this.btMenuCheckForUpdates.Image = global::EquityTrainer.Properties.Resources.update;
            this.btMenuCheckForUpdates.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuCheckForUpdates.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuCheckForUpdates.ImageSmall")));
            this.btMenuCheckForUpdates.Name = "btMenuCheckForUpdates";
            this.btMenuCheckForUpdates.Text = StringRes.CheckForUpdates;
            this.btMenuCheckForUpdates.Click += new System.EventHandler(this.btMenuCheckForUpdates_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.FontBold = true;
            this.buttonItem2.HotFontBold = true;
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem2.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem2.ImageSmall")));
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = StringRes.ViewPastResults;
            this.buttonItem2.Click += new System.EventHandler(this.btMenuViewPastResults_Click);
            // 
            // btMenuSaveHand
            // 
            this.btMenuSaveHand.FontBold = true;
            this.btMenuSaveHand.HotFontBold = true;
            this.btMenuSaveHand.Image = ((System.Drawing.Image)(resources.GetObject("btMenuSaveHand.Image")));
            this.btMenuSaveHand.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuSaveHand.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuSaveHand.ImageSmall")));
            this.btMenuSaveHand.Name = "btMenuSaveHand";
            this.btMenuSaveHand.Text = "Save Current Session";
            this.btMenuSaveHand.Click += new System.EventHandler(this.btMenuSaveHand_Click);
            // 
            // btMenuViewSavedHands
            // 
            this.btMenuViewSavedHands.FontBold = true;
            this.btMenuViewSavedHands.HotFontBold = true;
            this.btMenuViewSavedHands.Image = ((System.Drawing.Image)(resources.GetObject("btMenuViewSavedHands.Image")));
            this.btMenuViewSavedHands.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuViewSavedHands.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuViewSavedHands.ImageSmall")));
            this.btMenuViewSavedHands.Name = "btMenuViewSavedHands";
            this.btMenuViewSavedHands.Text = "View Saved Sessions";
            this.btMenuViewSavedHands.Click += new System.EventHandler(this.btMenuViewSavedHands_Click);
            // 
            // btSaveHandHistory
            // 
            this.btSaveHandHistory.FontBold = true;
            this.btSaveHandHistory.HotFontBold = true;
            this.btSaveHandHistory.Image = ((System.Drawing.Image)(resources.GetObject("btSaveHandHistory.Image")));
            this.btSaveHandHistory.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btSaveHandHistory.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btSaveHandHistory.ImageSmall")));
            this.btSaveHandHistory.Name = "btSaveHandHistory";
            this.btSaveHandHistory.Text = "Save Hand History";
            this.btSaveHandHistory.Click += new System.EventHandler(this.btSaveHandHistory_Click);
            // 
            // btMenuSession
            // 
            this.btMenuSession.FontBold = true;
            this.btMenuSession.HotFontBold = true;
            this.btMenuSession.Image = global::EquityTrainer.Properties.Resources.session_manager;
            this.btMenuSession.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuSession.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuSession.ImageSmall")));
            this.btMenuSession.Name = "btMenuSession";
            this.btMenuSession.Text = "Session Manager";
            this.btMenuSession.Click += new System.EventHandler(this.btMenuSession_Click);
            // 
            // btMenuExit
            // 
            this.btMenuExit.FontBold = true;
            this.btMenuExit.HotFontBold = true;
            this.btMenuExit.Image = ((System.Drawing.Image)(resources.GetObject("btMenuExit.Image")));
            this.btMenuExit.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuExit.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuExit.ImageSmall")));
            this.btMenuExit.Name = "btMenuExit";
            this.btMenuExit.Text = "Exit";
            this.btMenuExit.Click += new System.EventHandler(this.btMenuExit_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.AutoExpandOnClick = true;
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.FontBold = true;
            this.buttonItem3.ForeColor = System.Drawing.Color.White;
            this.buttonItem3.HotFontBold = true;
            this.buttonItem3.HotForeColor = System.Drawing.Color.White;
            this.buttonItem3.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem3.Image")));
            this.buttonItem3.ImagePaddingHorizontal = 10;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbProgramType,
            this.btMenuDrillType,
            this.Players,
            this.buttonItem4,
            this.buttonItem5,
            this.buttonItem29,
            this.btSettings});
            this.buttonItem3.Text = "Settings";
            // 
            // cbProgramType
            // 
            this.cbProgramType.FontBold = true;
            this.cbProgramType.HotFontBold = true;
            this.cbProgramType.Image = ((System.Drawing.Image)(resources.GetObject("cbProgramType.Image")));
            this.cbProgramType.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.cbProgramType.ImageSmall = ((System.Drawing.Image)(resources.GetObject("cbProgramType.ImageSmall")));
            this.cbProgramType.Name = "cbProgramType";
            this.cbProgramType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cbMenuProgram_PreflopTrainer,
            this.cbMenuProgram_EquityTrainer,
            this.cbMenuProgram_OddsAndOutsTrainer,
            this.btMenuEquityCalculator});
            this.cbProgramType.Text = "Program";
            // 
            // cbMenuProgram_PreflopTrainer
            // 
            this.cbMenuProgram_PreflopTrainer.Name = "cbMenuProgram_PreflopTrainer";
            this.cbMenuProgram_PreflopTrainer.Text = StringRes.PreflopTrainer;
            this.cbMenuProgram_PreflopTrainer.Click += new System.EventHandler(this.cbMenuProgram_Click);
            // 
            // cbMenuProgram_EquityTrainer
            // 
            this.cbMenuProgram_EquityTrainer.Checked = true;
            this.cbMenuProgram_EquityTrainer.Name = "cbMenuProgram_EquityTrainer";
            this.cbMenuProgram_EquityTrainer.Text = StringRes.EquityTrainer;
            // 
            // cbMenuProgram_OddsAndOutsTrainer
            // 
            this.cbMenuProgram_OddsAndOutsTrainer.Name = "cbMenuProgram_OddsAndOutsTrainer";
            this.cbMenuProgram_OddsAndOutsTrainer.Text = StringRes.OddsAndOutsTrainer;
            this.cbMenuProgram_OddsAndOutsTrainer.Click += new System.EventHandler(this.cbMenuProgram_Click);
            // 
            // btMenuEquityCalculator
            // 
            this.btMenuEquityCalculator.Image = ((System.Drawing.Image)(resources.GetObject("btMenuEquityCalculator.Image")));
            this.btMenuEquityCalculator.Name = "btMenuEquityCalculator";
            this.btMenuEquityCalculator.Text = StringRes.EquityCalculator;
            this.btMenuEquityCalculator.Click += new System.EventHandler(this.btMenuEquityCalculator_Click);
            // 
            // btMenuDrillType
            // 
            this.btMenuDrillType.FontBold = true;
            this.btMenuDrillType.HotFontBold = true;
            this.btMenuDrillType.Image = ((System.Drawing.Image)(resources.GetObject("btMenuDrillType.Image")));
            this.btMenuDrillType.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuDrillType.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuDrillType.ImageSmall")));
            this.btMenuDrillType.Name = "btMenuDrillType";
            this.btMenuDrillType.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuDrillTypeFlop,
            this.btMenuDrillTypeTurn,
            this.btMenuDrillTypeRiver,
            this.btMenuDrillTypePreflopUnknown,
            this.btMenuDrillTypePreflopKnown});
            this.btMenuDrillType.Text = "Drill Type";
            // 
            // btMenuDrillTypeFlop
            // 
            this.btMenuDrillTypeFlop.AutoCheckOnClick = true;
            this.btMenuDrillTypeFlop.Name = "btMenuDrillTypeFlop";
            this.btMenuDrillTypeFlop.Text = "Postflop Hands, Flop Equities";
            this.btMenuDrillTypeFlop.CheckedChanged += new System.EventHandler(this.btMenuDrillType_CheckedChanged);
            // 
            // btMenuDrillTypeTurn
            // 
            this.btMenuDrillTypeTurn.AutoCheckOnClick = true;
            this.btMenuDrillTypeTurn.Name = "btMenuDrillTypeTurn";
            this.btMenuDrillTypeTurn.Text = "Postflop Hands, Turn Equities";
            this.btMenuDrillTypeTurn.CheckedChanged += new System.EventHandler(this.btMenuDrillType_CheckedChanged);
            // 
            // btMenuDrillTypeRiver
            // 
            this.btMenuDrillTypeRiver.AutoCheckOnClick = true;
            this.btMenuDrillTypeRiver.Name = "btMenuDrillTypeRiver";
            this.btMenuDrillTypeRiver.Text = "Postflop Hands, River Equities";
            this.btMenuDrillTypeRiver.CheckedChanged += new System.EventHandler(this.btMenuDrillType_CheckedChanged);
            // 
            // btMenuDrillTypePreflopUnknown
            // 
            this.btMenuDrillTypePreflopUnknown.AutoCheckOnClick = true;
            this.btMenuDrillTypePreflopUnknown.Checked = true;
            this.btMenuDrillTypePreflopUnknown.Name = "btMenuDrillTypePreflopUnknown";
            this.btMenuDrillTypePreflopUnknown.Text = "Preflop Hands, Villain Hand Unknown";
            this.btMenuDrillTypePreflopUnknown.CheckedChanged += new System.EventHandler(this.btMenuDrillType_CheckedChanged);
            // 
            // btMenuDrillTypePreflopKnown
            // 
            this.btMenuDrillTypePreflopKnown.AutoCheckOnClick = true;
            this.btMenuDrillTypePreflopKnown.Name = "btMenuDrillTypePreflopKnown";
            this.btMenuDrillTypePreflopKnown.Text = "Preflop Hands, Villain Known";
            this.btMenuDrillTypePreflopKnown.CheckedChanged += new System.EventHandler(this.btMenuDrillType_CheckedChanged);
            // 
            // Players
            // 
            this.Players.FontBold = true;
            this.Players.HotFontBold = true;
            this.Players.Image = ((System.Drawing.Image)(resources.GetObject("Players.Image")));
            this.Players.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.Players.ImageSmall = ((System.Drawing.Image)(resources.GetObject("Players.ImageSmall")));
            this.Players.Name = "Players";
            this.Players.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuPlayers6Max,
            this.btMenuPlayersFullRing});
            this.Players.Text = "Number of Players";
            // 
            // btMenuPlayers6Max
            // 
            this.btMenuPlayers6Max.AutoCheckOnClick = true;
            this.btMenuPlayers6Max.Checked = true;
            this.btMenuPlayers6Max.Name = "btMenuPlayers6Max";
            this.btMenuPlayers6Max.Text = StringRes.SixMaxPrompt;
            this.btMenuPlayers6Max.CheckedChanged += new System.EventHandler(this.btMenuPlayers_CheckedChanged);
            // 
            // btMenuPlayersFullRing
            // 
            this.btMenuPlayersFullRing.AutoCheckOnClick = true;
            this.btMenuPlayersFullRing.Name = "btMenuPlayersFullRing";
            this.btMenuPlayersFullRing.Text = StringRes.FullRingPrompt;
            this.btMenuPlayersFullRing.CheckedChanged += new System.EventHandler(this.btMenuPlayers_CheckedChanged);
            // 
            // buttonItem4
            // 
            this.buttonItem4.FontBold = true;
            this.buttonItem4.HotFontBold = true;
            this.buttonItem4.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem4.Image")));
            this.buttonItem4.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem4.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem4.ImageSmall")));
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem16,
            this.btMenuBluffEquity,
            this.buttonItem26,
            this.btMenuSettingsAutoReplay});
            this.buttonItem4.Text = "Quiz";
            // 
            // buttonItem16
            // 
            this.buttonItem16.FontBold = true;
            this.buttonItem16.HotFontBold = true;
            this.buttonItem16.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem16.Image")));
            this.buttonItem16.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem16.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem16.ImageSmall")));
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuSaveOn,
            this.btMenuSaveOff});
            this.buttonItem16.Text = "Save";
            // 
            // btMenuSaveOn
            // 
            this.btMenuSaveOn.Checked = true;
            this.btMenuSaveOn.Name = "btMenuSaveOn";
            this.btMenuSaveOn.Text = StringRes.ON;
            this.btMenuSaveOn.Click += new System.EventHandler(this.btMenuSave_Click);
            // 
            // btMenuSaveOff
            // 
            this.btMenuSaveOff.Name = "btMenuSaveOff";
            this.btMenuSaveOff.Text = StringRes.OFF;
            this.btMenuSaveOff.Click += new System.EventHandler(this.btMenuSave_Click);
            // 
            // btMenuBluffEquity
            // 
            this.btMenuBluffEquity.FontBold = true;
            this.btMenuBluffEquity.HotFontBold = true;
            this.btMenuBluffEquity.Image = ((System.Drawing.Image)(resources.GetObject("btMenuBluffEquity.Image")));
            this.btMenuBluffEquity.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuBluffEquity.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuBluffEquity.ImageSmall")));
            this.btMenuBluffEquity.Name = "btMenuBluffEquity";
            this.btMenuBluffEquity.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuBluffEquityOn,
            this.btMenuBluffEquityOff});
            this.btMenuBluffEquity.Text = "Fold Equity";
            // 
            // btMenuBluffEquityOn
            // 
            this.btMenuBluffEquityOn.Checked = true;
            this.btMenuBluffEquityOn.Name = "btMenuBluffEquityOn";
            this.btMenuBluffEquityOn.Text = StringRes.ON;
            this.btMenuBluffEquityOn.Click += new System.EventHandler(this.btMenuBluffEquity_Click);
            // 
            // btMenuBluffEquityOff
            // 
            this.btMenuBluffEquityOff.Name = "btMenuBluffEquityOff";
            this.btMenuBluffEquityOff.Text = StringRes.OFF;
            this.btMenuBluffEquityOff.Click += new System.EventHandler(this.btMenuBluffEquity_Click);
            // 
            // buttonItem26
            // 
            this.buttonItem26.FontBold = true;
            this.buttonItem26.HotFontBold = true;
            this.buttonItem26.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem26.Image")));
            this.buttonItem26.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem26.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem26.ImageSmall")));
            this.buttonItem26.Name = "buttonItem26";
            this.buttonItem26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btQuizQuestions20,
            this.btQuizQuestions30,
            this.btQuizQuestions50,
            this.btQuizQuestions100});
            this.buttonItem26.Text = StringRes.QuizQuestions;
            // 
            // btQuizQuestions20
            // 
            this.btQuizQuestions20.Checked = true;
            this.btQuizQuestions20.Name = "btQuizQuestions20";
            this.btQuizQuestions20.Text = "20";
            this.btQuizQuestions20.Click += new System.EventHandler(this.btQuizQuestions_Click);
            // 
            // btQuizQuestions30
            // 
            this.btQuizQuestions30.Name = "btQuizQuestions30";
            this.btQuizQuestions30.Text = "30";
            this.btQuizQuestions30.Click += new System.EventHandler(this.btQuizQuestions_Click);
            // 
            // btQuizQuestions50
            // 
            this.btQuizQuestions50.Name = "btQuizQuestions50";
            this.btQuizQuestions50.Text = "50";
            this.btQuizQuestions50.Click += new System.EventHandler(this.btQuizQuestions_Click);
            // 
            // btQuizQuestions100
            // 
            this.btQuizQuestions100.Name = "btQuizQuestions100";
            this.btQuizQuestions100.Text = "100";
            this.btQuizQuestions100.Click += new System.EventHandler(this.btQuizQuestions_Click);
            // 
            // btMenuSettingsAutoReplay
            // 
            this.btMenuSettingsAutoReplay.FontBold = true;
            this.btMenuSettingsAutoReplay.HotFontBold = true;
            this.btMenuSettingsAutoReplay.Image = global::EquityTrainer.Properties.Resources.Play_icon2_copy;
            this.btMenuSettingsAutoReplay.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuSettingsAutoReplay.ImageSmall = ((System.Drawing.Image)(resources.GetObject("btMenuSettingsAutoReplay.ImageSmall")));
            this.btMenuSettingsAutoReplay.Name = "btMenuSettingsAutoReplay";
            this.btMenuSettingsAutoReplay.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuSettingsAutoPlayOn,
            this.btMenuSettingsAutoPlayOff});
            this.btMenuSettingsAutoReplay.Text = "Replayer";
            // 
            // btMenuSettingsAutoPlayOn
            // 
            this.btMenuSettingsAutoPlayOn.Checked = true;
            this.btMenuSettingsAutoPlayOn.Name = "btMenuSettingsAutoPlayOn";
            this.btMenuSettingsAutoPlayOn.Text = "Auto-Play";
            this.btMenuSettingsAutoPlayOn.Click += new System.EventHandler(this.btMenuSettingsAutoPlay_Click);
            // 
            // btMenuSettingsAutoPlayOff
            // 
            this.btMenuSettingsAutoPlayOff.Name = "btMenuSettingsAutoPlayOff";
            this.btMenuSettingsAutoPlayOff.Text = "Requires Touch of Replay Button";
            this.btMenuSettingsAutoPlayOff.Click += new System.EventHandler(this.btMenuSettingsAutoPlay_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.FontBold = true;
            this.buttonItem5.HotFontBold = true;
            this.buttonItem5.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem5.Image")));
            this.buttonItem5.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem5.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem5.ImageSmall")));
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuDealManual,
            this.btMenuDealAutomatic});
            this.buttonItem5.Text = "Automatic Deal";
            // 
            // btMenuDealManual
            // 
            this.btMenuDealManual.AutoCheckOnClick = true;
            this.btMenuDealManual.Checked = true;
            this.btMenuDealManual.Name = "btMenuDealManual";
            this.btMenuDealManual.Text = "Off";
            this.btMenuDealManual.CheckedChanged += new System.EventHandler(this.cbMenuDeal_CheckedChanged);
            // 
            // btMenuDealAutomatic
            // 
            this.btMenuDealAutomatic.AutoCheckOnClick = true;
            this.btMenuDealAutomatic.Name = "btMenuDealAutomatic";
            this.btMenuDealAutomatic.Text = "On (Hot Key Ctrl+Alt+R)";
            this.btMenuDealAutomatic.CheckedChanged += new System.EventHandler(this.cbMenuDeal_CheckedChanged);
            // 
            // buttonItem29
            // 
            this.buttonItem29.FontBold = true;
            this.buttonItem29.HotFontBold = true;
            this.buttonItem29.Image = global::EquityTrainer.Properties.Resources.APD_ICON_Small;
            this.buttonItem29.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem29.Name = "buttonItem29";
            this.buttonItem29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuListenerOn,
            this.btMenuListenerOff});
            this.buttonItem29.Text = "APD-__ Live Listener";
            // 
            // btMenuListenerOn
            // 
            this.btMenuListenerOn.AutoCheckOnClick = true;
            this.btMenuListenerOn.Checked = true;
            this.btMenuListenerOn.Name = "btMenuListenerOn";
            this.btMenuListenerOn.Text = "On (Hot Key Alt+R During Hand)";
            this.btMenuListenerOn.CheckedChanged += new System.EventHandler(this.btMenuListener_CheckedChanged);
            this.btMenuListenerOn.Click += new System.EventHandler(this.btMenuListener_Click);
            // 
            // btMenuListenerOff
            // 
            this.btMenuListenerOff.AutoCheckOnClick = true;
            this.btMenuListenerOff.Name = "btMenuListenerOff";
            this.btMenuListenerOff.Text = "Off";
            this.btMenuListenerOff.CheckedChanged += new System.EventHandler(this.btMenuListener_CheckedChanged);
            this.btMenuListenerOff.Click += new System.EventHandler(this.btMenuListener_Click);
            // 
            // btSettings
            // 
            this.btSettings.FontBold = true;
            this.btSettings.Image = ((System.Drawing.Image)(resources.GetObject("btSettings.Image")));
            this.btSettings.Name = "btSettings";
            this.btSettings.Text = "Settings";
            this.btSettings.Visible = false;
            this.btSettings.Click += new System.EventHandler(this.btSettings_Click);
            // 
            // btMenuTraining
            // 
            this.btMenuTraining.AutoExpandOnClick = true;
            this.btMenuTraining.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btMenuTraining.FontBold = true;
            this.btMenuTraining.ForeColor = System.Drawing.Color.White;
            this.btMenuTraining.HotFontBold = true;
            this.btMenuTraining.HotForeColor = System.Drawing.Color.White;
            this.btMenuTraining.Image = ((System.Drawing.Image)(resources.GetObject("btMenuTraining.Image")));
            this.btMenuTraining.ImagePaddingHorizontal = 10;
            this.btMenuTraining.Name = "btMenuTraining";
            this.btMenuTraining.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btMenuTrainingBasicsVideo,
            this.btMenuTrainingPreflopVideo,
            this.btMenuTrainingEquityVideo,
            this.btMenuTrainingOddsVideo,
            this.btMenuTrainingEquityCalcVideo,
            this.btMenuTrainingBreakEvenBluffEquity,
            this.btMenuTrainingManual,
            this.btMenuTrainingHelp});
            this.btMenuTraining.Text = "Training";
            this.btMenuTraining.Click += new System.EventHandler(this.btMenuTraining_Click);
            // 
            // btMenuTrainingBasicsVideo
            // 
            this.btMenuTrainingBasicsVideo.FontBold = true;
            this.btMenuTrainingBasicsVideo.HotFontBold = true;
            this.btMenuTrainingBasicsVideo.Image = ((System.Drawing.Image)(resources.GetObject("btMenuTrainingBasicsVideo.Image")));
            this.btMenuTrainingBasicsVideo.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingBasicsVideo.Name = "btMenuTrainingBasicsVideo";
            this.btMenuTrainingBasicsVideo.Text = "\"The Basics\" -- Video";
            this.btMenuTrainingBasicsVideo.Click += new System.EventHandler(this.btMenuTrainingVideo_Click);
            // 
            // btMenuTrainingPreflopVideo
            // 
            this.btMenuTrainingPreflopVideo.FontBold = true;
            this.btMenuTrainingPreflopVideo.HotFontBold = true;
            this.btMenuTrainingPreflopVideo.Image = global::EquityTrainer.Properties.Resources.video_icon;
            this.btMenuTrainingPreflopVideo.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingPreflopVideo.Name = "btMenuTrainingPreflopVideo";
            this.btMenuTrainingPreflopVideo.Text = "Preflop Calculator -- Video-Tutorial";
            this.btMenuTrainingPreflopVideo.Click += new System.EventHandler(this.btMenuTrainingVideo_Click);
            // 
            // btMenuTrainingEquityVideo
            // 
            this.btMenuTrainingEquityVideo.FontBold = true;
            this.btMenuTrainingEquityVideo.HotFontBold = true;
            this.btMenuTrainingEquityVideo.Image = ((System.Drawing.Image)(resources.GetObject("btMenuTrainingEquityVideo.Image")));
            this.btMenuTrainingEquityVideo.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingEquityVideo.Name = "btMenuTrainingEquityVideo";
            this.btMenuTrainingEquityVideo.Text = "Equity Calculator -- Video-Tutorial";
            this.btMenuTrainingEquityVideo.Click += new System.EventHandler(this.btMenuTrainingVideo_Click);
            // 
            // btMenuTrainingOddsVideo
            // 
            this.btMenuTrainingOddsVideo.FontBold = true;
            this.btMenuTrainingOddsVideo.HotFontBold = true;
            this.btMenuTrainingOddsVideo.Image = ((System.Drawing.Image)(resources.GetObject("btMenuTrainingOddsVideo.Image")));
            this.btMenuTrainingOddsVideo.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingOddsVideo.Name = "btMenuTrainingOddsVideo";
            this.btMenuTrainingOddsVideo.Text = "Odds and Outs -- Video-Tutorial";
            this.btMenuTrainingOddsVideo.Click += new System.EventHandler(this.btMenuTrainingVideo_Click);
            // 
            // btMenuTrainingEquityCalcVideo
            // 
            this.btMenuTrainingEquityCalcVideo.FontBold = true;
            this.btMenuTrainingEquityCalcVideo.HotFontBold = true;
            this.btMenuTrainingEquityCalcVideo.Image = ((System.Drawing.Image)(resources.GetObject("btMenuTrainingEquityCalcVideo.Image")));
            this.btMenuTrainingEquityCalcVideo.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingEquityCalcVideo.Name = "btMenuTrainingEquityCalcVideo";
            this.btMenuTrainingEquityCalcVideo.Text = "Equity Calculator - EXTRA Video-Tutorial";
            this.btMenuTrainingEquityCalcVideo.Click += new System.EventHandler(this.btMenuTrainingVideo_Click);
            // 
            // btMenuTrainingBreakEvenBluffEquity
            // 
            this.btMenuTrainingBreakEvenBluffEquity.FontBold = true;
            this.btMenuTrainingBreakEvenBluffEquity.HotFontBold = true;
            this.btMenuTrainingBreakEvenBluffEquity.Image = global::EquityTrainer.Properties.Resources.Lamp_icon_small;
            this.btMenuTrainingBreakEvenBluffEquity.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingBreakEvenBluffEquity.Name = "btMenuTrainingBreakEvenBluffEquity";
            this.btMenuTrainingBreakEvenBluffEquity.Text = "Break-Even Bluff Equity";
            this.btMenuTrainingBreakEvenBluffEquity.Click += new System.EventHandler(this.btMenuTrainingBreakEvenBluffEquity_Click);
            // 
            // btMenuTrainingManual
            // 
            this.btMenuTrainingManual.FontBold = true;
            this.btMenuTrainingManual.HotFontBold = true;
            this.btMenuTrainingManual.Image = global::EquityTrainer.Properties.Resources.book_blue_copy;
            this.btMenuTrainingManual.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingManual.Name = "btMenuTrainingManual";
            this.btMenuTrainingManual.Text = "Manual";
            this.btMenuTrainingManual.Click += new System.EventHandler(this.btMenuTrainingManual_Click);
            // 
            // btMenuTrainingHelp
            // 
            this.btMenuTrainingHelp.FontBold = true;
            this.btMenuTrainingHelp.HotFontBold = true;
            this.btMenuTrainingHelp.Image = global::EquityTrainer.Properties.Resources.Help;
            this.btMenuTrainingHelp.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.btMenuTrainingHelp.Name = "btMenuTrainingHelp";
            this.btMenuTrainingHelp.Text = "HelpFile";
            this.btMenuTrainingHelp.Click += new System.EventHandler(this.btMenuTrainingHelp_Click);
            // 
            // lbAPDVersion
            // 
            this.lbAPDVersion.AutoExpandOnClick = true;
            this.lbAPDVersion.FontBold = true;
            this.lbAPDVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAPDVersion.HotFontBold = true;
            this.lbAPDVersion.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lbAPDVersion.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.lbAPDVersion.Name = "lbAPDVersion";
            this.lbAPDVersion.SubItemsExpandWidth = 21;
            this.lbAPDVersion.Text = "Version 4.2 Beta";
            // 
            // btMenuTextureNormal
            // 
            this.btMenuTextureNormal.AutoCheckOnClick = true;
            this.btMenuTextureNormal.Checked = true;
            this.btMenuTextureNormal.Name = "btMenuTextureNormal";
            this.btMenuTextureNormal.Text = "Use Normal Texture";
            // 
            // btMenuTextureLoosePassive
            // 
            this.btMenuTextureLoosePassive.AutoCheckOnClick = true;
            this.btMenuTextureLoosePassive.Name = "btMenuTextureLoosePassive";
            this.btMenuTextureLoosePassive.Text = "Use Loose-Passive Texture";
            // 
            // btMenuTextureLooseAggressive
            // 
            this.btMenuTextureLooseAggressive.AutoCheckOnClick = true;
            this.btMenuTextureLooseAggressive.Name = "btMenuTextureLooseAggressive";
            this.btMenuTextureLooseAggressive.Text = "Use Loose-Aggressive (Maniac) Texture";
            // 
            // btMenuTextureTightAggressive
            // 
            this.btMenuTextureTightAggressive.AutoCheckOnClick = true;
            this.btMenuTextureTightAggressive.Name = "btMenuTextureTightAggressive";
            this.btMenuTextureTightAggressive.Text = "Use Tight-Aggressive (LAG) Texture";
            // 
            // btMenuTextureTightPassive
            // 
            this.btMenuTextureTightPassive.AutoCheckOnClick = true;
            this.btMenuTextureTightPassive.Name = "btMenuTextureTightPassive";
            this.btMenuTextureTightPassive.Text = "Use Tight-Passive (Nit) Texture";
            // 
            // btMenuGameTypeNoLimit
            // 
            this.btMenuGameTypeNoLimit.AutoCheckOnClick = true;
            this.btMenuGameTypeNoLimit.Checked = true;
            this.btMenuGameTypeNoLimit.Name = "btMenuGameTypeNoLimit";
            this.btMenuGameTypeNoLimit.Text = "Use No-Limit Odds";
            // 
            // btMenuGameTypeLimit
            // 
            this.btMenuGameTypeLimit.AutoCheckOnClick = true;
            this.btMenuGameTypeLimit.Name = "btMenuGameTypeLimit";
            this.btMenuGameTypeLimit.Text = "Use Limit Odds";
            // 
            // tmrAutomaticDeal
            // 
            this.tmrAutomaticDeal.Interval = 1000;
            this.tmrAutomaticDeal.Tick += new System.EventHandler(this.tmrAutomaticDeal_Tick);
            // 
            // buttonItem8
            // 
            this.buttonItem8.AutoCheckOnClick = true;
            this.buttonItem8.Checked = true;
            this.buttonItem8.Name = "buttonItem8";
            this.buttonItem8.Text = "10 - Unpolarized Bets";
            // 
            // buttonItem9
            // 
            this.buttonItem9.AutoCheckOnClick = true;
            this.buttonItem9.Name = "buttonItem9";
            this.buttonItem9.Text = "11 - Semi-Polarized Bets";
            // 
            // buttonItem10
            // 
            this.buttonItem10.AutoCheckOnClick = true;
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Text = "12 - Polarized Bets";
            // 
            // buttonItem11
            // 
            this.buttonItem11.AutoCheckOnClick = true;
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Text = "13 - Exploit Loose";
            // 
            // buttonItem12
            // 
            this.buttonItem12.AutoCheckOnClick = true;
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Text = "14 - Exploit Tight";
            // 
            // buttonItem14
            // 
            this.buttonItem14.AutoCheckOnClick = true;
            this.buttonItem14.Checked = true;
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Text = "Random";
            // 
            // buttonItem15
            // 
            this.buttonItem15.AutoCheckOnClick = true;
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Text = "Cash";
            // 
            // buttonItem17
            // 
            this.buttonItem17.AutoCheckOnClick = true;
            this.buttonItem17.Checked = true;
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Text = "Random";
            // 
            // buttonItem18
            // 
            this.buttonItem18.AutoCheckOnClick = true;
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Text = "Cash";
            // 
            // buttonItem20
            // 
            this.buttonItem20.AutoCheckOnClick = true;
            this.buttonItem20.Checked = true;
            this.buttonItem20.Name = "buttonItem20";
            this.buttonItem20.Text = "Off";
            // 
            // buttonItem21
            // 
            this.buttonItem21.AutoCheckOnClick = true;
            this.buttonItem21.Name = "buttonItem21";
            this.buttonItem21.Text = "Starting Hands";
            // 
            // pbDeal
            // 
            this.pbDeal.BackColor = System.Drawing.Color.Transparent;
            this.pbDeal.Image = ((System.Drawing.Image)(resources.GetObject("pbDeal.Image")));
            this.pbDeal.Location = new System.Drawing.Point(8, 2);
            this.pbDeal.Name = "pbDeal";
            this.pbDeal.Size = new System.Drawing.Size(31, 31);
            this.pbDeal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbDeal.TabIndex = 9;
            this.pbDeal.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeal, "Deal Next Hand (Ctrl+Alt+R)");
            this.pbDeal.Click += new System.EventHandler(this.pbDeal_Click);
            this.pbDeal.MouseEnter += new System.EventHandler(this.pbDeal_MouseEnter);
            this.pbDeal.MouseLeave += new System.EventHandler(this.pbDeal_MouseLeave);
            // 
            // tmrShowHidePot
            // 
            this.tmrShowHidePot.Interval = 10;
            this.tmrShowHidePot.Tick += new System.EventHandler(this.tmrShowHidePot_Tick);
            // 
            // lbVersion
            // 
            this.lbVersion.AutoSize = true;
            this.lbVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(37)))));
            this.lbVersion.Font = new System.Drawing.Font(FontRes.CurrentFont, 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbVersion.ForeColor = System.Drawing.Color.White;
            this.lbVersion.Location = new System.Drawing.Point(992, 59);
            this.lbVersion.Name = "lbVersion";
            this.lbVersion.Size = new System.Drawing.Size(54, 12);
            this.lbVersion.TabIndex = 16;
            this.lbVersion.Text = "Version 5.9";
            // 
            // tmrKeyListener
            // 
            this.tmrKeyListener.Enabled = true;
            this.tmrKeyListener.Interval = 10;
            this.tmrKeyListener.Tick += new System.EventHandler(this.tmrKeyListener_Tick);
            // 
            // bwDeal
            // 
            this.bwDeal.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwDeal_DoWork);
            this.bwDeal.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwDeal_RunWorkerCompleted);
            // 
            // tmrBringFront
            // 
            this.tmrBringFront.Tick += new System.EventHandler(this.tmrBringFront_Tick);
            // 
            // buttonItem6
            // 
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "Quiz Questions";
            // 
            // buttonItem7
            // 
            this.buttonItem7.Checked = true;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "5";
            // 
            // buttonItem13
            // 
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Text = "50";
            // 
            // buttonItem19
            // 
            this.buttonItem19.AutoCheckOnClick = true;
            this.buttonItem19.Checked = true;
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Text = "On";
            // 
            // buttonItem22
            // 
            this.buttonItem22.AutoCheckOnClick = true;
            this.buttonItem22.Name = "buttonItem22";
            this.buttonItem22.Text = "No-Limit Odds";
            // 
            // buttonItem23
            // 
            this.buttonItem23.AutoCheckOnClick = true;
            this.buttonItem23.Name = "buttonItem23";
            this.buttonItem23.Text = "Limit Odds";
            // 
            // buttonItem24
            // 
            this.buttonItem24.AutoCheckOnClick = true;
            this.buttonItem24.Name = "buttonItem24";
            this.buttonItem24.Text = "Loose";
            // 
            // buttonItem25
            // 
            this.buttonItem25.AutoCheckOnClick = true;
            this.buttonItem25.Name = "buttonItem25";
            this.buttonItem25.Text = "Normal";
            // 
            // buttonItem27
            // 
            this.buttonItem27.AutoCheckOnClick = true;
            this.buttonItem27.Checked = true;
            this.buttonItem27.Name = "buttonItem27";
            this.buttonItem27.Text = "Quiz";
            // 
            // buttonItem28
            // 
            this.buttonItem28.AutoCheckOnClick = true;
            this.buttonItem28.Name = "buttonItem28";
            this.buttonItem28.Text = "Drill";
            // 
            // buttonItem30
            // 
            this.buttonItem30.AutoCheckOnClick = true;
            this.buttonItem30.Checked = true;
            this.buttonItem30.Name = "buttonItem30";
            this.buttonItem30.Text = "Quiz";
            // 
            // buttonItem31
            // 
            this.buttonItem31.AutoCheckOnClick = true;
            this.buttonItem31.Name = "buttonItem31";
            this.buttonItem31.Text = "Drill";
            // 
            // buttonItem33
            // 
            this.buttonItem33.Name = "buttonItem33";
            this.buttonItem33.Text = "Off";
            // 
            // buttonItem34
            // 
            this.buttonItem34.Checked = true;
            this.buttonItem34.Name = "buttonItem34";
            this.buttonItem34.Text = "On";
            // 
            // buttonItem35
            // 
            this.buttonItem35.Name = "buttonItem35";
            this.buttonItem35.Text = "Settings";
            this.buttonItem35.Visible = false;
            // 
            // buttonItem60
            // 
            this.buttonItem60.AutoCheckOnClick = true;
            this.buttonItem60.Name = "buttonItem60";
            this.buttonItem60.Text = "20";
            // 
            // buttonItem59
            // 
            this.buttonItem59.AutoCheckOnClick = true;
            this.buttonItem59.Checked = true;
            this.buttonItem59.Name = "buttonItem59";
            this.buttonItem59.Text = "40";
            // 
            // buttonItem54
            // 
            this.buttonItem54.Checked = true;
            this.buttonItem54.Name = "buttonItem54";
            this.buttonItem54.Text = "Hero";
            // 
            // buttonItem55
            // 
            this.buttonItem55.Name = "buttonItem55";
            this.buttonItem55.Text = "Villain";
            // 
            // buttonItem56
            // 
            this.buttonItem56.Name = "buttonItem56";
            this.buttonItem56.Text = "Both";
            // 
            // buttonItem57
            // 
            this.buttonItem57.Name = "buttonItem57";
            this.buttonItem57.Text = "Neither";
            // 
            // buttonItem51
            // 
            this.buttonItem51.Checked = true;
            this.buttonItem51.Name = "buttonItem51";
            this.buttonItem51.Text = "Fold Only";
            // 
            // buttonItem52
            // 
            this.buttonItem52.Name = "buttonItem52";
            this.buttonItem52.Text = "Fold or Bluff";
            // 
            // buttonItem48
            // 
            this.buttonItem48.Checked = true;
            this.buttonItem48.Name = "buttonItem48";
            this.buttonItem48.Text = "Off";
            // 
            // buttonItem49
            // 
            this.buttonItem49.Name = "buttonItem49";
            this.buttonItem49.Text = "On";
            // 
            // buttonItem45
            // 
            this.buttonItem45.AutoCheckOnClick = true;
            this.buttonItem45.Name = "buttonItem45";
            this.buttonItem45.Text = "Off";
            // 
            // buttonItem44
            // 
            this.buttonItem44.AutoCheckOnClick = true;
            this.buttonItem44.Checked = true;
            this.buttonItem44.Name = "buttonItem44";
            this.buttonItem44.Text = "On";
            // 
            // buttonItem42
            // 
            this.buttonItem42.AutoCheckOnClick = true;
            this.buttonItem42.Name = "buttonItem42";
            this.buttonItem42.Text = "1";
            // 
            // buttonItem41
            // 
            this.buttonItem41.AutoCheckOnClick = true;
            this.buttonItem41.Name = "buttonItem41";
            this.buttonItem41.Text = "2";
            // 
            // buttonItem40
            // 
            this.buttonItem40.AutoCheckOnClick = true;
            this.buttonItem40.Name = "buttonItem40";
            this.buttonItem40.Text = "4";
            // 
            // buttonItem39
            // 
            this.buttonItem39.AutoCheckOnClick = true;
            this.buttonItem39.Name = "buttonItem39";
            this.buttonItem39.Text = "5";
            // 
            // buttonItem38
            // 
            this.buttonItem38.AutoCheckOnClick = true;
            this.buttonItem38.Checked = true;
            this.buttonItem38.Name = "buttonItem38";
            this.buttonItem38.Text = "3";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(900, 37);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(151, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // pbMinimize
            // 
            this.pbMinimize.Image = ((System.Drawing.Image)(resources.GetObject("pbMinimize.Image")));
            this.pbMinimize.Location = new System.Drawing.Point(1048, 4);
            this.pbMinimize.Name = "pbMinimize";
            this.pbMinimize.Size = new System.Drawing.Size(9, 4);
            this.pbMinimize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMinimize.TabIndex = 14;
            this.pbMinimize.TabStop = false;
            this.pbMinimize.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbMinimize_MouseClick);
            this.pbMinimize.MouseEnter += new System.EventHandler(this.pbMinimize_MouseEnter);
            this.pbMinimize.MouseLeave += new System.EventHandler(this.pbMinimize_MouseLeave);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(0, 546);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1078, 43);
            this.panel1.TabIndex = 12;
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitter1);
            this.splitContainer1.Panel1.Controls.Add(this.lbAnswer);
            this.splitContainer1.Panel1.Controls.Add(this.pbAnswer);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(1078, 43);
            this.splitContainer1.SplitterDistance = 110;
            this.splitContainer1.TabIndex = 999999;
            this.splitContainer1.TabStop = false;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Location = new System.Drawing.Point(109, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(1, 43);
            this.splitter1.TabIndex = 99999;
            this.splitter1.TabStop = false;
            // 
            // lbAnswer
            // 
            this.lbAnswer.AutoSize = true;
            this.lbAnswer.BackColor = System.Drawing.Color.Transparent;
            this.lbAnswer.Font = new System.Drawing.Font(FontRes.CurrentFont, 11F, System.Drawing.FontStyle.Bold);
            this.lbAnswer.ForeColor = System.Drawing.Color.White;
            this.lbAnswer.Location = new System.Drawing.Point(40, 10);
            this.lbAnswer.Name = "lbAnswer";
            this.lbAnswer.Size = new System.Drawing.Size(63, 18);
            this.lbAnswer.TabIndex = 13;
            this.lbAnswer.Text = "Answer";
            this.lbAnswer.Click += new System.EventHandler(this.lbAnswer_Click);
            this.lbAnswer.MouseEnter += new System.EventHandler(this.lbDealHintAnswer_MouseEnter);
            this.lbAnswer.MouseLeave += new System.EventHandler(this.lbDealHintAnswer_MouseLeave);
            // 
            // pbAnswer
            // 
            this.pbAnswer.BackColor = System.Drawing.Color.Transparent;
            this.pbAnswer.Image = ((System.Drawing.Image)(resources.GetObject("pbAnswer.Image")));
            this.pbAnswer.Location = new System.Drawing.Point(6, 6);
            this.pbAnswer.Name = "pbAnswer";
            this.pbAnswer.Size = new System.Drawing.Size(26, 25);
            this.pbAnswer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAnswer.TabIndex = 12;
            this.pbAnswer.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer2.Panel1.Controls.Add(this.replayer1);
            this.splitContainer2.Panel1.Controls.Add(this.pnlPot);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.pbDealParent);
            this.splitContainer2.Size = new System.Drawing.Size(964, 43);
            this.splitContainer2.SplitterDistance = 675;
            this.splitContainer2.SplitterWidth = 1;
            this.splitContainer2.TabIndex = 99999;
            this.splitContainer2.TabStop = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Location = new System.Drawing.Point(-5, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.splitter2);
            this.splitContainer3.Panel1.Controls.Add(this.pbStats);
            this.splitContainer3.Panel1.Controls.Add(this.lkShowHideStats);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.lbFoldEquityQuestion);
            this.splitContainer3.Panel2.Controls.Add(this.lbAdvice);
            this.splitContainer3.Size = new System.Drawing.Size(443, 110);
            this.splitContainer3.SplitterDistance = 102;
            this.splitContainer3.TabIndex = 24;
            // 
            // splitter2
            // 
            this.splitter2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(101, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(1, 110);
            this.splitter2.TabIndex = 100000;
            this.splitter2.TabStop = false;
            // 
            // pbStats
            // 
            this.pbStats.Image = global::EquityTrainer.Properties.Resources.Stats_Icon_copy;
            this.pbStats.Location = new System.Drawing.Point(7, 9);
            this.pbStats.Name = "pbStats";
            this.pbStats.Size = new System.Drawing.Size(20, 20);
            this.pbStats.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStats.TabIndex = 21;
            this.pbStats.TabStop = false;
            // 
            // lkShowHideStats
            // 
            this.lkShowHideStats.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lkShowHideStats.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lkShowHideStats.LinkColor = System.Drawing.Color.White;
            this.lkShowHideStats.Location = new System.Drawing.Point(26, 13);
            this.lkShowHideStats.Name = "lkShowHideStats";
            this.lkShowHideStats.Size = new System.Drawing.Size(73, 13);
            this.lkShowHideStats.TabIndex = 23;
            this.lkShowHideStats.TabStop = true;
            this.lkShowHideStats.Text = "View Stats";
            this.lkShowHideStats.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lkShowHideStats.VisitedLinkColor = System.Drawing.Color.White;
            this.lkShowHideStats.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkShowHideStats_LinkClicked);
            // 
            // lbFoldEquityQuestion
            // 
            this.lbFoldEquityQuestion.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbFoldEquityQuestion.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lbFoldEquityQuestion.LinkColor = System.Drawing.Color.White;
            this.lbFoldEquityQuestion.Location = new System.Drawing.Point(2, 1);
            this.lbFoldEquityQuestion.Name = "lbFoldEquityQuestion";
            this.lbFoldEquityQuestion.Size = new System.Drawing.Size(335, 33);
            this.lbFoldEquityQuestion.TabIndex = 24;
            this.lbFoldEquityQuestion.TabStop = true;
            this.lbFoldEquityQuestion.Text = "Hero Is On Bluff. What Minimum % To Fold Villain Makes Bluff Break Even..";
            this.lbFoldEquityQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbFoldEquityQuestion.Visible = false;
            this.lbFoldEquityQuestion.VisitedLinkColor = System.Drawing.Color.White;
            // 
            // replayer1
            // 
            this.replayer1.Location = new System.Drawing.Point(444, 3);
            this.replayer1.Name = "replayer1";
            this.replayer1.Size = new System.Drawing.Size(138, 30);
            this.replayer1.TabIndex = 19;
            this.replayer1.ButtonPressed += new System.EventHandler(this.replayer1_ButtonPressed);
            // 
            // pnlPot
            // 
            this.pnlPot.BackColor = System.Drawing.Color.Black;
            this.pnlPot.Controls.Add(this.lbPot);
            this.pnlPot.Location = new System.Drawing.Point(570, 3);
            this.pnlPot.Name = "pnlPot";
            this.pnlPot.Size = new System.Drawing.Size(107, 30);
            this.pnlPot.TabIndex = 20;
            // 
            // lbPot
            // 
            this.lbPot.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbPot.ForeColor = System.Drawing.Color.White;
            this.lbPot.Location = new System.Drawing.Point(10, 1);
            this.lbPot.Name = "lbPot";
            this.lbPot.Size = new System.Drawing.Size(95, 30);
            this.lbPot.TabIndex = 0;
            this.lbPot.Text = "Hand: $/----";
            this.lbPot.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAdvice
            // 
            this.lbAdvice.BackColor = System.Drawing.Color.Black;
            this.lbAdvice.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbAdvice.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.25F, System.Drawing.FontStyle.Bold);
            this.lbAdvice.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lbAdvice.Location = new System.Drawing.Point(0, 0);
            this.lbAdvice.Name = "lbAdvice";
            this.lbAdvice.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            this.lbAdvice.Size = new System.Drawing.Size(675, 43);
            this.lbAdvice.TabIndex = 0;
            this.lbAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbAdvice.Click += new System.EventHandler(this.lbHint_Click);
            // 
            // pbDealParent
            // 
            this.pbDealParent.Controls.Add(this.pbDeal);
            this.pbDealParent.Controls.Add(this.lbDeal);
            this.pbDealParent.Image = ((System.Drawing.Image)(resources.GetObject("pbDealParent.Image")));
            this.pbDealParent.Location = new System.Drawing.Point(4, 0);
            this.pbDealParent.Name = "pbDealParent";
            this.pbDealParent.Size = new System.Drawing.Size(284, 60);
            this.pbDealParent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDealParent.TabIndex = 8;
            this.pbDealParent.TabStop = false;
            // 
            // lbDeal
            // 
            this.lbDeal.BackColor = System.Drawing.Color.Transparent;
            this.lbDeal.Font = new System.Drawing.Font(FontRes.CurrentFont, 13F, System.Drawing.FontStyle.Bold);
            this.lbDeal.ForeColor = System.Drawing.Color.White;
            this.lbDeal.Location = new System.Drawing.Point(6, 7);
            this.lbDeal.Name = "lbDeal";
            this.lbDeal.Size = new System.Drawing.Size(265, 21);
            this.lbDeal.TabIndex = 11;
            this.lbDeal.Text = "Show Answer!";
            this.lbDeal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbDeal.Click += new System.EventHandler(this.lbDeal_Click);
            this.lbDeal.MouseEnter += new System.EventHandler(this.lbDealHintAnswer_MouseEnter);
            this.lbDeal.MouseLeave += new System.EventHandler(this.lbDealHintAnswer_MouseLeave);
            // 
            // pbAnswer4
            // 
            this.pbAnswer4.Controls.Add(this.lbAnswer4);
            this.pbAnswer4.Image = ((System.Drawing.Image)(resources.GetObject("pbAnswer4.Image")));
            this.pbAnswer4.Location = new System.Drawing.Point(794, 469);
            this.pbAnswer4.Name = "pbAnswer4";
            this.pbAnswer4.Size = new System.Drawing.Size(284, 78);
            this.pbAnswer4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAnswer4.TabIndex = 7;
            this.pbAnswer4.TabStop = false;
            // 
            // lbAnswer4
            // 
            this.lbAnswer4.BackColor = System.Drawing.Color.Transparent;
            this.lbAnswer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAnswer4.Font = new System.Drawing.Font(FontRes.CurrentFont, 14F, System.Drawing.FontStyle.Bold);
            this.lbAnswer4.ForeColor = System.Drawing.Color.White;
            this.lbAnswer4.Location = new System.Drawing.Point(0, 0);
            this.lbAnswer4.Name = "lbAnswer4";
            this.lbAnswer4.Size = new System.Drawing.Size(284, 78);
            this.lbAnswer4.TabIndex = 11;
            this.lbAnswer4.Text = "Show Answer!";
            this.lbAnswer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnswer4.Click += new System.EventHandler(this.lbAnswer_Click);
            this.lbAnswer4.MouseEnter += new System.EventHandler(this.lbAnswer_MouseEnter);
            this.lbAnswer4.MouseLeave += new System.EventHandler(this.lbAnswer_MouseLeave);
            // 
            // pbAnswer3
            // 
            this.pbAnswer3.Controls.Add(this.lbAnswer3);
            this.pbAnswer3.Image = ((System.Drawing.Image)(resources.GetObject("pbAnswer3.Image")));
            this.pbAnswer3.Location = new System.Drawing.Point(794, 389);
            this.pbAnswer3.Name = "pbAnswer3";
            this.pbAnswer3.Size = new System.Drawing.Size(284, 80);
            this.pbAnswer3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAnswer3.TabIndex = 6;
            this.pbAnswer3.TabStop = false;
            // 
            // lbAnswer3
            // 
            this.lbAnswer3.BackColor = System.Drawing.Color.Transparent;
            this.lbAnswer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAnswer3.Font = new System.Drawing.Font(FontRes.CurrentFont, 14F, System.Drawing.FontStyle.Bold);
            this.lbAnswer3.ForeColor = System.Drawing.Color.White;
            this.lbAnswer3.Location = new System.Drawing.Point(0, 0);
            this.lbAnswer3.Name = "lbAnswer3";
            this.lbAnswer3.Size = new System.Drawing.Size(284, 80);
            this.lbAnswer3.TabIndex = 10;
            this.lbAnswer3.Text = "Show Answer!";
            this.lbAnswer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnswer3.Click += new System.EventHandler(this.lbAnswer_Click);
            this.lbAnswer3.MouseEnter += new System.EventHandler(this.lbAnswer_MouseEnter);
            this.lbAnswer3.MouseLeave += new System.EventHandler(this.lbAnswer_MouseLeave);
            // 
            // pbAnswer2
            // 
            this.pbAnswer2.Controls.Add(this.lbAnswer2);
            this.pbAnswer2.Image = ((System.Drawing.Image)(resources.GetObject("pbAnswer2.Image")));
            this.pbAnswer2.Location = new System.Drawing.Point(794, 309);
            this.pbAnswer2.Name = "pbAnswer2";
            this.pbAnswer2.Size = new System.Drawing.Size(284, 80);
            this.pbAnswer2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAnswer2.TabIndex = 5;
            this.pbAnswer2.TabStop = false;
            // 
            // lbAnswer2
            // 
            this.lbAnswer2.BackColor = System.Drawing.Color.Transparent;
            this.lbAnswer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAnswer2.Font = new System.Drawing.Font(FontRes.CurrentFont, 14F, System.Drawing.FontStyle.Bold);
            this.lbAnswer2.ForeColor = System.Drawing.Color.White;
            this.lbAnswer2.Location = new System.Drawing.Point(0, 0);
            this.lbAnswer2.Name = "lbAnswer2";
            this.lbAnswer2.Size = new System.Drawing.Size(284, 80);
            this.lbAnswer2.TabIndex = 9;
            this.lbAnswer2.Text = "Show Answer!";
            this.lbAnswer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnswer2.Click += new System.EventHandler(this.lbAnswer_Click);
            this.lbAnswer2.MouseEnter += new System.EventHandler(this.lbAnswer_MouseEnter);
            this.lbAnswer2.MouseLeave += new System.EventHandler(this.lbAnswer_MouseLeave);
            // 
            // pbAnswer1
            // 
            this.pbAnswer1.Controls.Add(this.pbResult1);
            this.pbAnswer1.Controls.Add(this.lbAnswer1);
            this.pbAnswer1.Image = ((System.Drawing.Image)(resources.GetObject("pbAnswer1.Image")));
            this.pbAnswer1.Location = new System.Drawing.Point(794, 239);
            this.pbAnswer1.Name = "pbAnswer1";
            this.pbAnswer1.Size = new System.Drawing.Size(284, 70);
            this.pbAnswer1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbAnswer1.TabIndex = 4;
            this.pbAnswer1.TabStop = false;
            // 
            // pbResult1
            // 
            this.pbResult1.BackColor = System.Drawing.Color.Transparent;
            this.pbResult1.Image = ((System.Drawing.Image)(resources.GetObject("pbResult1.Image")));
            this.pbResult1.Location = new System.Drawing.Point(240, 14);
            this.pbResult1.Name = "pbResult1";
            this.pbResult1.Size = new System.Drawing.Size(40, 40);
            this.pbResult1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbResult1.TabIndex = 14;
            this.pbResult1.TabStop = false;
            this.pbResult1.Visible = false;
            // 
            // lbAnswer1
            // 
            this.lbAnswer1.BackColor = System.Drawing.Color.Transparent;
            this.lbAnswer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbAnswer1.Font = new System.Drawing.Font(FontRes.CurrentFont, 14F, System.Drawing.FontStyle.Bold);
            this.lbAnswer1.ForeColor = System.Drawing.Color.White;
            this.lbAnswer1.Location = new System.Drawing.Point(0, 0);
            this.lbAnswer1.Name = "lbAnswer1";
            this.lbAnswer1.Size = new System.Drawing.Size(284, 70);
            this.lbAnswer1.TabIndex = 8;
            this.lbAnswer1.Text = "Show Answer!";
            this.lbAnswer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbAnswer1.Click += new System.EventHandler(this.lbAnswer_Click);
            this.lbAnswer1.MouseEnter += new System.EventHandler(this.lbAnswer_MouseEnter);
            this.lbAnswer1.MouseLeave += new System.EventHandler(this.lbAnswer_MouseLeave);
            // 
            // pbScore
            // 
            this.pbScore.Controls.Add(this.lbQuestionScore);
            this.pbScore.Controls.Add(this.pbLogo);
            this.pbScore.Controls.Add(this.lbScore);
            this.pbScore.Image = ((System.Drawing.Image)(resources.GetObject("pbScore.Image")));
            this.pbScore.Location = new System.Drawing.Point(794, 0);
            this.pbScore.Name = "pbScore";
            this.pbScore.Size = new System.Drawing.Size(284, 239);
            this.pbScore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbScore.TabIndex = 3;
            this.pbScore.TabStop = false;
            // 
            // lbQuestionScore
            // 
            this.lbQuestionScore.BackColor = System.Drawing.Color.Transparent;
            this.lbQuestionScore.Font = new System.Drawing.Font(FontRes.CurrentFont, 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbQuestionScore.ForeColor = System.Drawing.Color.White;
            this.lbQuestionScore.Location = new System.Drawing.Point(103, 216);
            this.lbQuestionScore.Name = "lbQuestionScore";
            this.lbQuestionScore.Size = new System.Drawing.Size(128, 20);
            this.lbQuestionScore.TabIndex = 18;
            this.lbQuestionScore.Text = "Question 1 of 20";
            this.lbQuestionScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Controls.Add(this.pbClose);
            this.pbLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbLogo.Image")));
            this.pbLogo.Location = new System.Drawing.Point(4, 0);
            this.pbLogo.Name = "pbLogo";
            this.pbLogo.Size = new System.Drawing.Size(274, 160);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbLogo.TabIndex = 14;
            this.pbLogo.TabStop = false;
            this.pbLogo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.menuBar_MouseDown);
            this.pbLogo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.menuBar_MouseMove);
            this.pbLogo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.menuBar_MouseUp);
            // 
            // pbClose
            // 
            this.pbClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbClose.Image = ((System.Drawing.Image)(resources.GetObject("pbClose.Image")));
            this.pbClose.Location = new System.Drawing.Point(266, 2);
            this.pbClose.Name = "pbClose";
            this.pbClose.Size = new System.Drawing.Size(7, 7);
            this.pbClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClose.TabIndex = 18;
            this.pbClose.TabStop = false;
            this.pbClose.Click += new System.EventHandler(this.pbClose_Click);
            // 
            // lbScore
            // 
            this.lbScore.BackColor = System.Drawing.Color.Transparent;
            this.lbScore.Font = new System.Drawing.Font(FontRes.CurrentFont, 27F, System.Drawing.FontStyle.Bold);
            this.lbScore.ForeColor = System.Drawing.Color.DarkRed;
            this.lbScore.Location = new System.Drawing.Point(71, 163);
            this.lbScore.Name = "lbScore";
            this.lbScore.Size = new System.Drawing.Size(200, 65);
            this.lbScore.TabIndex = 9;
            this.lbScore.Text = "22%";
            this.lbScore.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLoading
            // 
            this.pnlLoading.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlLoading.BackgroundImage")));
            this.pnlLoading.Controls.Add(this.pbLoading);
            this.pnlLoading.Location = new System.Drawing.Point(0, 0);
            this.pnlLoading.Name = "pnlLoading";
            this.pnlLoading.Size = new System.Drawing.Size(794, 547);
            this.pnlLoading.TabIndex = 17;
            this.pnlLoading.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlLoading_MouseClick);
            // 
            // pbLoading
            // 
            this.pbLoading.BackColor = System.Drawing.SystemColors.ButtonShadow;
            this.pbLoading.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.pbLoading.BackgroundStyle.BackColor2 = System.Drawing.SystemColors.ControlDarkDark;
            this.pbLoading.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbLoading.ChunkColor = System.Drawing.Color.Maroon;
            this.pbLoading.ChunkColor2 = System.Drawing.Color.DarkRed;
            this.pbLoading.Location = new System.Drawing.Point(334, 288);
            this.pbLoading.Name = "pbLoading";
            this.pbLoading.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            this.pbLoading.Size = new System.Drawing.Size(132, 23);
            this.pbLoading.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.pbLoading.TabIndex = 0;
            this.pbLoading.Text = "Checking for Updates...";
            // 
            // btnOddsAndOuts
            // 
            this.btnOddsAndOuts.BackgroundImage = global::EquityTrainer.Properties.Resources.Answer3;
            this.btnOddsAndOuts.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOddsAndOuts.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOddsAndOuts.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOddsAndOuts.ForeColor = System.Drawing.Color.Gold;
            this.btnOddsAndOuts.Location = new System.Drawing.Point(673, 30);
            this.btnOddsAndOuts.Name = "btnOddsAndOuts";
            this.btnOddsAndOuts.Size = new System.Drawing.Size(101, 23);
            this.btnOddsAndOuts.TabIndex = 24;
            this.btnOddsAndOuts.Text = "Odds Trainer";
            this.btnOddsAndOuts.UseVisualStyleBackColor = true;
            this.btnOddsAndOuts.Click += new System.EventHandler(this.btnOddsAndOuts_Click);
            // 
            // btnPreflopTrainer
            // 
            this.btnPreflopTrainer.BackgroundImage = global::EquityTrainer.Properties.Resources.Answer3;
            this.btnPreflopTrainer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreflopTrainer.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPreflopTrainer.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPreflopTrainer.ForeColor = System.Drawing.Color.Gold;
            this.btnPreflopTrainer.Location = new System.Drawing.Point(558, 30);
            this.btnPreflopTrainer.Name = "btnPreflopTrainer";
            this.btnPreflopTrainer.Size = new System.Drawing.Size(101, 23);
            this.btnPreflopTrainer.TabIndex = 23;
            this.btnPreflopTrainer.Text = "Preflop Trainer";
            this.btnPreflopTrainer.UseVisualStyleBackColor = true;
            this.btnPreflopTrainer.Click += new System.EventHandler(this.btnPreflopTrainer_Click);
            // 
            // pbTable
            // 
            this.pbTable.Location = new System.Drawing.Point(0, 0);
            this.pbTable.Name = "pbTable";
            this.pbTable.Size = new System.Drawing.Size(794, 560);
            this.pbTable.TabIndex = 2;
            this.pbTable.TabStop = false;
            this.pbTable.Tag = "";
            // 
            // buttonItem36
            // 
            this.buttonItem36.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem36.Image")));
            this.buttonItem36.Name = "buttonItem36";
            this.buttonItem36.Text = "buttonItem36";
            // 
            // buttonItem53
            // 
            this.buttonItem53.FontBold = true;
            this.buttonItem53.HotFontBold = true;
            this.buttonItem53.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem53.Image")));
            this.buttonItem53.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem53.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem53.ImageSmall")));
            this.buttonItem53.Name = "buttonItem53";
            this.buttonItem53.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem54,
            this.buttonItem55,
            this.buttonItem56,
            this.buttonItem57});
            this.buttonItem53.Text = "Fish Odds In Pot";
            // 
            // buttonItem50
            // 
            this.buttonItem50.FontBold = true;
            this.buttonItem50.HotFontBold = true;
            this.buttonItem50.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem50.Image")));
            this.buttonItem50.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem50.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem50.ImageSmall")));
            this.buttonItem50.Name = "buttonItem50";
            this.buttonItem50.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem51,
            this.buttonItem52});
            this.buttonItem50.Text = "Villain Fold Trigger";
            // 
            // buttonItem47
            // 
            this.buttonItem47.FontBold = true;
            this.buttonItem47.HotFontBold = true;
            this.buttonItem47.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem47.Image")));
            this.buttonItem47.ImageFixedSize = new System.Drawing.Size(15, 15);
            this.buttonItem47.ImageSmall = ((System.Drawing.Image)(resources.GetObject("buttonItem47.ImageSmall")));
            this.buttonItem47.Name = "buttonItem47";
            this.buttonItem47.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem48,
            this.buttonItem49});
            this.buttonItem47.Text = "Show Answer Text";
            // 
            // lbRegister
            // 
            this.lbRegister.AutoSize = true;
            this.lbRegister.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(37)))));
            this.lbRegister.Font = new System.Drawing.Font(FontRes.CurrentFont, 8.7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbRegister.ForeColor = System.Drawing.Color.Red;
            this.lbRegister.Location = new System.Drawing.Point(901, 4);
            this.lbRegister.Name = "lbRegister";
            this.lbRegister.Size = new System.Drawing.Size(93, 15);
            this.lbRegister.TabIndex = 18;
            this.lbRegister.Text = "Register Now";
            this.lbRegister.Click += new System.EventHandler(this.btRegister_Click);
            this.lbRegister.MouseEnter += new System.EventHandler(this.lbRegister_MouseEnter);
            this.lbRegister.MouseLeave += new System.EventHandler(this.lbRegister_MouseLeave);
            // 
            // MainNew
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1077, 581);
            this.Controls.Add(this.btnOddsAndOuts);
            this.Controls.Add(this.btnPreflopTrainer);
            this.Controls.Add(this.menuBar);
            this.Controls.Add(this.lbVersion);
            this.Controls.Add(this.lbRegister);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pbMinimize);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pbAnswer4);
            this.Controls.Add(this.pbAnswer3);
            this.Controls.Add(this.pbAnswer2);
            this.Controls.Add(this.pbAnswer1);
            this.Controls.Add(this.pbScore);
            this.Controls.Add(this.pnlLoading);
            this.Controls.Add(this.pbTable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Poker Drills";
            this.Load += new System.EventHandler(this.MainNew_Load);
            this.VisibleChanged += new System.EventHandler(this.MainNew_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.menuBar)).EndInit();
            this.menuBar.ResumeLayout(false);
            this.menuBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSessionLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSessionRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimize)).EndInit();
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbStats)).EndInit();
            this.pnlPot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDealParent)).EndInit();
            this.pbDealParent.ResumeLayout(false);
            this.pbDealParent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer4)).EndInit();
            this.pbAnswer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer3)).EndInit();
            this.pbAnswer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer2)).EndInit();
            this.pbAnswer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAnswer1)).EndInit();
            this.pbAnswer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbResult1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScore)).EndInit();
            this.pbScore.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogo)).EndInit();
            this.pbLogo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbClose)).EndInit();
            this.pnlLoading.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbTable)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
