using System;

namespace CardTable
{
    partial class CardTableForm
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            TopPanel = new DevComponents.DotNetBar.PanelEx();
            StatusLabel = new System.Windows.Forms.Label();
            HistorySplitter = new System.Windows.Forms.Splitter();
            TitleLabel = new System.Windows.Forms.Label();
            HintToolTip = new System.Windows.Forms.ToolTip(this.components);
            TitlePanel = new DevComponents.DotNetBar.PanelEx();
            SummaryPanel = new DevComponents.DotNetBar.PanelEx();
            ScrollForwardPicture = new System.Windows.Forms.PictureBox();
            DealPanel = new DevComponents.DotNetBar.PanelEx();
            ShufflePanel = new DevComponents.DotNetBar.PanelEx();
            ResultPanel = new DevComponents.DotNetBar.PanelEx();
            HistoryPanel = new System.Windows.Forms.Panel();
            HistoryText = new System.Windows.Forms.Label();
            NextPicture = new System.Windows.Forms.PictureBox();
            PreviousPicture = new System.Windows.Forms.PictureBox();
            FooterPanel = new DevComponents.DotNetBar.PanelEx();
            LogoPicture = new System.Windows.Forms.PictureBox();
            CardStrip = new System.Windows.Forms.Panel();
            SlotPanel95 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel89 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel96 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel91 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel97 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel92 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel98 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel93 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel99 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel90 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel100 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel94 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel101 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel102 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel79 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel19 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel80 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel81 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel20 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel82 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel21 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel83 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel22 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel84 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel23 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel85 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel24 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel86 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel25 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel87 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel26 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel88 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel27 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel28 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel29 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel30 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel31 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel32 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel33 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel34 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel35 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel36 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel37 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel38 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel39 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel40 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel41 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel42 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel43 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel44 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel45 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel46 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel47 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel48 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel49 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel50 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel51 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel52 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel53 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel54 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel55 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel56 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel57 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel58 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel59 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel60 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel61 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel62 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel63 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel64 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel65 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel66 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel67 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel68 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel69 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel70 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel71 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel72 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel73 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel74 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel75 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel76 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel77 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel78 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel01 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel02 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel03 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel04 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel05 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel06 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel07 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel08 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel09 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel10 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel11 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel12 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel13 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel14 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel15 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel16 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel17 = new DevComponents.DotNetBar.PanelEx();
            SlotPanel18 = new DevComponents.DotNetBar.PanelEx();
            CardViewport = new System.Windows.Forms.Panel();
            scrollTimer = new System.Windows.Forms.Timer(this.components);
            TopPanel.SuspendLayout();
            SummaryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ScrollForwardPicture)).BeginInit();
            ResultPanel.SuspendLayout();
            HistoryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NextPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PreviousPicture)).BeginInit();
            FooterPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(LogoPicture)).BeginInit();
            CardStrip.SuspendLayout();
            CardViewport.SuspendLayout();
            this.SuspendLayout();
            // 
            // TopPanel
            // 
            this.TopPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.TopPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TopPanel.Controls.Add(this.StatusLabel);
            this.TopPanel.Controls.Add(this.HistorySplitter);
            this.TopPanel.Controls.Add(this.TitleLabel);
            this.TopPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833084), 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TopPanel.Location = new System.Drawing.Point(0, 25);
            this.TopPanel.Name = StringTable.StringTable.GetString2(833128);
            this.TopPanel.Size = new System.Drawing.Size(145, 68);
            this.TopPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.TopPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TopPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.TopPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TopPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.TopPanel.Style.ForeColor.Color = System.Drawing.Color.DarkRed;
            this.TopPanel.Style.GradientAngle = 90;
            this.TopPanel.TabIndex = 19;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833148), 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.StatusLabel.Location = new System.Drawing.Point(0, 37);
            this.StatusLabel.Name = StringTable.StringTable.GetString2(833192);
            this.StatusLabel.Size = new System.Drawing.Size(145, 23);
            this.StatusLabel.TabIndex = 8;
            this.StatusLabel.Text = StringTable.StringTable.GetString2(833224);
            this.StatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HistorySplitter
            // 
            this.HistorySplitter.BackColor = System.Drawing.Color.Gray;
            this.HistorySplitter.Dock = System.Windows.Forms.DockStyle.Top;
            this.HistorySplitter.Location = new System.Drawing.Point(0, 28);
            this.HistorySplitter.Name = StringTable.StringTable.GetString2(833242);
            this.HistorySplitter.Size = new System.Drawing.Size(145, 1);
            this.HistorySplitter.TabIndex = 7;
            this.HistorySplitter.TabStop = false;
            // 
            // TitleLabel
            // 
            this.TitleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleLabel.ForeColor = System.Drawing.Color.DarkRed;
            this.TitleLabel.Location = new System.Drawing.Point(0, 0);
            this.TitleLabel.Name = StringTable.StringTable.GetString2(833264);
            this.TitleLabel.Size = new System.Drawing.Size(145, 28);
            this.TitleLabel.TabIndex = 6;
            this.TitleLabel.Text = StringTable.StringTable.GetString2(833290);
            this.TitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TitlePanel
            // 
            this.TitlePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.TitlePanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833306), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitlePanel.Location = new System.Drawing.Point(0, 92);
            this.TitlePanel.Name = StringTable.StringTable.GetString2(833350);
            this.TitlePanel.Size = new System.Drawing.Size(145, 64);
            this.TitlePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.TitlePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.TitlePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.TitlePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.TitlePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.TitlePanel.Style.GradientAngle = 90;
            this.TitlePanel.TabIndex = 28;
            this.TitlePanel.Text = StringTable.StringTable.GetString2(833398);
            // 
            // SummaryPanel
            // 
            this.SummaryPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.SummaryPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SummaryPanel.Controls.Add(this.ScrollForwardPicture);
            this.SummaryPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833432), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SummaryPanel.Location = new System.Drawing.Point(144, 3);
            this.SummaryPanel.Name = StringTable.StringTable.GetString2(833476);
            this.SummaryPanel.Size = new System.Drawing.Size(21, 90);
            this.SummaryPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SummaryPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SummaryPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SummaryPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SummaryPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SummaryPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SummaryPanel.Style.GradientAngle = 90;
            this.SummaryPanel.TabIndex = 25;
            // 
            // ScrollForwardPicture
            // 
            this.ScrollForwardPicture.Image = global::CalleDor._5.Properties.Resources.left_arrow;
            this.ScrollForwardPicture.Location = new System.Drawing.Point(7, 44);
            this.ScrollForwardPicture.Name = StringTable.StringTable.GetString2(833496);
            this.ScrollForwardPicture.Size = new System.Drawing.Size(7, 12);
            this.ScrollForwardPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ScrollForwardPicture.TabIndex = 5;
            this.ScrollForwardPicture.TabStop = false;
            this.ScrollForwardPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnScrollButtonDown);
            this.ScrollForwardPicture.MouseLeave += new System.EventHandler(this.OnHoverEnd);
            this.ScrollForwardPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnScrollButtonUp);
            this.ScrollForwardPicture.MouseEnter += new System.EventHandler(this.OnHoverStart);
            // 
            // DealPanel
            // 
            this.DealPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.DealPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.DealPanel.Location = new System.Drawing.Point(0, 0);
            this.DealPanel.Name = StringTable.StringTable.GetString2(833570);
            this.DealPanel.Size = new System.Drawing.Size(162, 51);
            this.DealPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.DealPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.DealPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.DealPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.DealPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.DealPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.DealPanel.Style.GradientAngle = 90;
            this.DealPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833526), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DealPanel.TabIndex = 29;
            // 
            // ShufflePanel
            // 
            this.ShufflePanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ShufflePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ShufflePanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833594), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShufflePanel.Location = new System.Drawing.Point(0, 50);
            this.ShufflePanel.Name = StringTable.StringTable.GetString2(833638);
            this.ShufflePanel.Size = new System.Drawing.Size(162, 40);
            this.ShufflePanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ShufflePanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.ShufflePanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.ShufflePanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ShufflePanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.ShufflePanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.ShufflePanel.Style.GradientAngle = 90;
            this.ShufflePanel.TabIndex = 30;
            // 
            // ResultPanel
            // 
            this.ResultPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.ResultPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ResultPanel.Controls.Add(this.HistoryPanel);
            this.ResultPanel.Controls.Add(this.NextPicture);
            this.ResultPanel.Controls.Add(this.PreviousPicture);
            this.ResultPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833660), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultPanel.Location = new System.Drawing.Point(144, 92);
            this.ResultPanel.Name = StringTable.StringTable.GetString2(833704);
            this.ResultPanel.Size = new System.Drawing.Size(770, 64);
            this.ResultPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ResultPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.ResultPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.ResultPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ResultPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.ResultPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.ResultPanel.Style.GradientAngle = 90;
            this.ResultPanel.TabIndex = 31;
            // 
            // HistoryPanel
            // 
            this.HistoryPanel.AutoScroll = true;
            this.HistoryPanel.Controls.Add(this.HistoryText);
            this.HistoryPanel.Location = new System.Drawing.Point(23, 2);
            this.HistoryPanel.Name = StringTable.StringTable.GetString2(833724);
            this.HistoryPanel.Size = new System.Drawing.Size(744, 59);
            this.HistoryPanel.TabIndex = 21;
            // 
            // HistoryText
            // 
            this.HistoryText.AutoSize = true;
            this.HistoryText.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833758), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.HistoryText.Location = new System.Drawing.Point(0, 0);
            this.HistoryText.MaximumSize = new System.Drawing.Size(686, 0);
            this.HistoryText.Name = StringTable.StringTable.GetString2(833802);
            this.HistoryText.Size = new System.Drawing.Size(0, 13);
            this.HistoryText.TabIndex = 0;
            // 
            // NextPicture
            // 
            this.NextPicture.Image = global::CalleDor._5.Properties.Resources.down_arrow;
            this.NextPicture.Location = new System.Drawing.Point(5, 36);
            this.NextPicture.Name = StringTable.StringTable.GetString2(833822);
            this.NextPicture.Size = new System.Drawing.Size(12, 7);
            this.NextPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.NextPicture.TabIndex = 18;
            this.NextPicture.TabStop = false;
            this.NextPicture.Visible = false;
            this.NextPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnHistoryNavigationClick);
            this.NextPicture.MouseLeave += new System.EventHandler(this.OnNavigateHoverEnd);
            this.NextPicture.MouseEnter += new System.EventHandler(this.OnNavigateHoverStart);
            // 
            // PreviousPicture
            // 
            this.PreviousPicture.Image = global::CalleDor._5.Properties.Resources.up_arrow;
            this.PreviousPicture.Location = new System.Drawing.Point(5, 23);
            this.PreviousPicture.Name = StringTable.StringTable.GetString2(833850);
            this.PreviousPicture.Size = new System.Drawing.Size(12, 7);
            this.PreviousPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PreviousPicture.TabIndex = 17;
            this.PreviousPicture.TabStop = false;
            this.PreviousPicture.Visible = false;
            this.PreviousPicture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnHistoryNavigationClick);
            this.PreviousPicture.MouseLeave += new System.EventHandler(this.OnNavigateHoverEnd);
            this.PreviousPicture.MouseEnter += new System.EventHandler(this.OnNavigateHoverStart);
            // 
            // FooterPanel
            // 
            this.FooterPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.FooterPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.FooterPanel.Controls.Add(this.LogoPicture);
            this.FooterPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(833874), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FooterPanel.Location = new System.Drawing.Point(893, 3);
            this.FooterPanel.Name = StringTable.StringTable.GetString2(833918);
            this.FooterPanel.Size = new System.Drawing.Size(21, 90);
            this.FooterPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.FooterPanel.Style.BackColor1.Color = System.Drawing.Color.White;
            this.FooterPanel.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.FooterPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.FooterPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.FooterPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.FooterPanel.Style.GradientAngle = 90;
            this.FooterPanel.TabIndex = 26;
            // 
            // LogoPicture
            // 
            this.LogoPicture.Image = global::CalleDor._5.Properties.Resources.right_arrow;
            this.LogoPicture.Location = new System.Drawing.Point(7, 44);
            this.LogoPicture.Name = StringTable.StringTable.GetString2(833938);
            this.LogoPicture.Size = new System.Drawing.Size(7, 12);
            this.LogoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.LogoPicture.TabIndex = 5;
            this.LogoPicture.TabStop = false;
            this.LogoPicture.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnScrollButtonDown);
            this.LogoPicture.MouseLeave += new System.EventHandler(this.OnHoverEnd);
            this.LogoPicture.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnScrollButtonUp);
            this.LogoPicture.MouseEnter += new System.EventHandler(this.OnHoverStart);
            // 
            // CardStrip
            // 
            this.CardStrip.BackColor = System.Drawing.SystemColors.Control;
            this.CardStrip.Controls.Add(this.SlotPanel95);
            this.CardStrip.Controls.Add(this.SlotPanel89);
            this.CardStrip.Controls.Add(this.SlotPanel96);
            this.CardStrip.Controls.Add(this.SlotPanel91);
            this.CardStrip.Controls.Add(this.SlotPanel97);
            this.CardStrip.Controls.Add(this.SlotPanel92);
            this.CardStrip.Controls.Add(this.SlotPanel98);
            this.CardStrip.Controls.Add(this.SlotPanel93);
            this.CardStrip.Controls.Add(this.SlotPanel99);
            this.CardStrip.Controls.Add(this.SlotPanel90);
            this.CardStrip.Controls.Add(this.SlotPanel100);
            this.CardStrip.Controls.Add(this.SlotPanel94);
            this.CardStrip.Controls.Add(this.SlotPanel101);
            this.CardStrip.Controls.Add(this.SlotPanel102);
            this.CardStrip.Controls.Add(this.SlotPanel79);
            this.CardStrip.Controls.Add(this.SlotPanel19);
            this.CardStrip.Controls.Add(this.SlotPanel80);
            this.CardStrip.Controls.Add(this.SlotPanel81);
            this.CardStrip.Controls.Add(this.SlotPanel20);
            this.CardStrip.Controls.Add(this.SlotPanel82);
            this.CardStrip.Controls.Add(this.SlotPanel21);
            this.CardStrip.Controls.Add(this.SlotPanel83);
            this.CardStrip.Controls.Add(this.SlotPanel22);
            this.CardStrip.Controls.Add(this.SlotPanel84);
            this.CardStrip.Controls.Add(this.SlotPanel23);
            this.CardStrip.Controls.Add(this.SlotPanel85);
            this.CardStrip.Controls.Add(this.SlotPanel24);
            this.CardStrip.Controls.Add(this.SlotPanel86);
            this.CardStrip.Controls.Add(this.SlotPanel25);
            this.CardStrip.Controls.Add(this.SlotPanel87);
            this.CardStrip.Controls.Add(this.SlotPanel26);
            this.CardStrip.Controls.Add(this.SlotPanel88);
            this.CardStrip.Controls.Add(this.SlotPanel27);
            this.CardStrip.Controls.Add(this.SlotPanel28);
            this.CardStrip.Controls.Add(this.SlotPanel29);
            this.CardStrip.Controls.Add(this.SlotPanel30);
            this.CardStrip.Controls.Add(this.SlotPanel31);
            this.CardStrip.Controls.Add(this.SlotPanel32);
            this.CardStrip.Controls.Add(this.SlotPanel33);
            this.CardStrip.Controls.Add(this.SlotPanel34);
            this.CardStrip.Controls.Add(this.SlotPanel35);
            this.CardStrip.Controls.Add(this.SlotPanel36);
            this.CardStrip.Controls.Add(this.SlotPanel37);
            this.CardStrip.Controls.Add(this.SlotPanel38);
            this.CardStrip.Controls.Add(this.SlotPanel39);
            this.CardStrip.Controls.Add(this.SlotPanel40);
            this.CardStrip.Controls.Add(this.SlotPanel41);
            this.CardStrip.Controls.Add(this.SlotPanel42);
            this.CardStrip.Controls.Add(this.SlotPanel43);
            this.CardStrip.Controls.Add(this.SlotPanel44);
            this.CardStrip.Controls.Add(this.SlotPanel45);
            this.CardStrip.Controls.Add(this.SlotPanel46);
            this.CardStrip.Controls.Add(this.SlotPanel47);
            this.CardStrip.Controls.Add(this.SlotPanel48);
            this.CardStrip.Controls.Add(this.SlotPanel49);
            this.CardStrip.Controls.Add(this.SlotPanel50);
            this.CardStrip.Controls.Add(this.SlotPanel51);
            this.CardStrip.Controls.Add(this.SlotPanel52);
            this.CardStrip.Controls.Add(this.SlotPanel53);
            this.CardStrip.Controls.Add(this.SlotPanel54);
            this.CardStrip.Controls.Add(this.SlotPanel55);
            this.CardStrip.Controls.Add(this.SlotPanel56);
            this.CardStrip.Controls.Add(this.SlotPanel57);
            this.CardStrip.Controls.Add(this.SlotPanel58);
            this.CardStrip.Controls.Add(this.SlotPanel59);
            this.CardStrip.Controls.Add(this.SlotPanel60);
            this.CardStrip.Controls.Add(this.SlotPanel61);
            this.CardStrip.Controls.Add(this.SlotPanel62);
            this.CardStrip.Controls.Add(this.SlotPanel63);
            this.CardStrip.Controls.Add(this.SlotPanel64);
            this.CardStrip.Controls.Add(this.SlotPanel65);
            this.CardStrip.Controls.Add(this.SlotPanel66);
            this.CardStrip.Controls.Add(this.SlotPanel67);
            this.CardStrip.Controls.Add(this.SlotPanel68);
            this.CardStrip.Controls.Add(this.SlotPanel69);
            this.CardStrip.Controls.Add(this.SlotPanel70);
            this.CardStrip.Controls.Add(this.SlotPanel71);
            this.CardStrip.Controls.Add(this.SlotPanel72);
            this.CardStrip.Controls.Add(this.SlotPanel73);
            this.CardStrip.Controls.Add(this.SlotPanel74);
            this.CardStrip.Controls.Add(this.SlotPanel75);
            this.CardStrip.Controls.Add(this.SlotPanel76);
            this.CardStrip.Controls.Add(this.SlotPanel77);
            this.CardStrip.Controls.Add(this.SlotPanel78);
            this.CardStrip.Controls.Add(this.SlotPanel01);
            this.CardStrip.Controls.Add(this.SlotPanel02);
            this.CardStrip.Controls.Add(this.SlotPanel03);
            this.CardStrip.Controls.Add(this.SlotPanel04);
            this.CardStrip.Controls.Add(this.SlotPanel05);
            this.CardStrip.Controls.Add(this.SlotPanel06);
            this.CardStrip.Controls.Add(this.SlotPanel07);
            this.CardStrip.Controls.Add(this.SlotPanel08);
            this.CardStrip.Controls.Add(this.SlotPanel09);
            this.CardStrip.Controls.Add(this.SlotPanel10);
            this.CardStrip.Controls.Add(this.SlotPanel11);
            this.CardStrip.Controls.Add(this.SlotPanel12);
            this.CardStrip.Controls.Add(this.SlotPanel13);
            this.CardStrip.Controls.Add(this.DealPanel);
            this.CardStrip.Controls.Add(this.SlotPanel14);
            this.CardStrip.Controls.Add(this.SlotPanel15);
            this.CardStrip.Controls.Add(this.SlotPanel16);
            this.CardStrip.Controls.Add(this.SlotPanel17);
            this.CardStrip.Controls.Add(this.SlotPanel18);
            this.CardStrip.Controls.Add(this.ShufflePanel);
            this.CardStrip.Location = new System.Drawing.Point(0, 0);
            this.CardStrip.Name = StringTable.StringTable.GetString2(833970);
            this.CardStrip.Size = new System.Drawing.Size(8373, 90);
            this.CardStrip.TabIndex = 32;
            // 
            // SlotPanel95
            // 
            this.SlotPanel95.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel95.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel95.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834006), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel95.Location = new System.Drawing.Point(8211, 50);
            this.SlotPanel95.Name = StringTable.StringTable.GetString2(834050);
            this.SlotPanel95.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel95.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel95.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel95.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel95.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel95.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel95.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel95.Style.GradientAngle = 90;
            this.SlotPanel95.TabIndex = 131;
            // 
            // SlotPanel89
            // 
            this.SlotPanel89.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel89.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel89.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834074), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel89.Location = new System.Drawing.Point(7567, 50);
            this.SlotPanel89.Name = StringTable.StringTable.GetString2(834118);
            this.SlotPanel89.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel89.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel89.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel89.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel89.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel89.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel89.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel89.Style.GradientAngle = 90;
            this.SlotPanel89.TabIndex = 123;
            // 
            // SlotPanel96
            // 
            this.SlotPanel96.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel96.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel96.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834142), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel96.Location = new System.Drawing.Point(8211, 0);
            this.SlotPanel96.Name = StringTable.StringTable.GetString2(834186);
            this.SlotPanel96.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel96.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel96.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel96.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel96.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel96.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel96.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel96.Style.GradientAngle = 90;
            this.SlotPanel96.TabIndex = 130;
            // 
            // SlotPanel91
            // 
            this.SlotPanel91.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel91.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel91.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834212), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel91.Location = new System.Drawing.Point(7567, 0);
            this.SlotPanel91.Name = StringTable.StringTable.GetString2(834256);
            this.SlotPanel91.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel91.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel91.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel91.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel91.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel91.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel91.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel91.Style.GradientAngle = 90;
            this.SlotPanel91.TabIndex = 122;
            // 
            // SlotPanel97
            // 
            this.SlotPanel97.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel97.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel97.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834282), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel97.Location = new System.Drawing.Point(8050, 0);
            this.SlotPanel97.Name = StringTable.StringTable.GetString2(834326);
            this.SlotPanel97.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel97.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel97.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel97.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel97.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel97.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel97.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel97.Style.GradientAngle = 90;
            this.SlotPanel97.TabIndex = 128;
            // 
            // SlotPanel92
            // 
            this.SlotPanel92.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel92.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel92.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834352), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel92.Location = new System.Drawing.Point(7406, 0);
            this.SlotPanel92.Name = StringTable.StringTable.GetString2(834396);
            this.SlotPanel92.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel92.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel92.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel92.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel92.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel92.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel92.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel92.Style.GradientAngle = 90;
            this.SlotPanel92.TabIndex = 120;
            // 
            // SlotPanel98
            // 
            this.SlotPanel98.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel98.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel98.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834422), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel98.Location = new System.Drawing.Point(8050, 50);
            this.SlotPanel98.Name = StringTable.StringTable.GetString2(834466);
            this.SlotPanel98.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel98.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel98.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel98.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel98.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel98.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel98.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel98.Style.GradientAngle = 90;
            this.SlotPanel98.TabIndex = 129;
            // 
            // SlotPanel93
            // 
            this.SlotPanel93.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel93.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel93.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834490), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel93.Location = new System.Drawing.Point(7406, 50);
            this.SlotPanel93.Name = StringTable.StringTable.GetString2(834534);
            this.SlotPanel93.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel93.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel93.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel93.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel93.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel93.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel93.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel93.Style.GradientAngle = 90;
            this.SlotPanel93.TabIndex = 121;
            // 
            // SlotPanel99
            // 
            this.SlotPanel99.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel99.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel99.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834558), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel99.Location = new System.Drawing.Point(7889, 0);
            this.SlotPanel99.Name = StringTable.StringTable.GetString2(834602);
            this.SlotPanel99.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel99.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel99.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel99.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel99.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel99.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel99.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel99.Style.GradientAngle = 90;
            this.SlotPanel99.TabIndex = 126;
            // 
            // SlotPanel90
            // 
            this.SlotPanel90.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel90.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel90.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834628), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel90.Location = new System.Drawing.Point(7245, 0);
            this.SlotPanel90.Name = StringTable.StringTable.GetString2(834672);
            this.SlotPanel90.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel90.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel90.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel90.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel90.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel90.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel90.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel90.Style.GradientAngle = 90;
            this.SlotPanel90.TabIndex = 118;
            // 
            // SlotPanel100
            // 
            this.SlotPanel100.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel100.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel100.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834698), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel100.Location = new System.Drawing.Point(7889, 50);
            this.SlotPanel100.Name = StringTable.StringTable.GetString2(834742);
            this.SlotPanel100.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel100.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel100.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel100.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel100.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel100.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel100.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel100.Style.GradientAngle = 90;
            this.SlotPanel100.TabIndex = 127;
            // 
            // SlotPanel94
            // 
            this.SlotPanel94.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel94.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel94.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834766), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel94.Location = new System.Drawing.Point(7245, 50);
            this.SlotPanel94.Name = StringTable.StringTable.GetString2(834810);
            this.SlotPanel94.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel94.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel94.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel94.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel94.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel94.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel94.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel94.Style.GradientAngle = 90;
            this.SlotPanel94.TabIndex = 119;
            // 
            // SlotPanel101
            // 
            this.SlotPanel101.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel101.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel101.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834834), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel101.Location = new System.Drawing.Point(7728, 50);
            this.SlotPanel101.Name = StringTable.StringTable.GetString2(834878);
            this.SlotPanel101.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel101.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel101.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel101.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel101.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel101.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel101.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel101.Style.GradientAngle = 90;
            this.SlotPanel101.TabIndex = 125;
            // 
            // SlotPanel102
            // 
            this.SlotPanel102.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel102.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel102.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834902), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel102.Location = new System.Drawing.Point(7728, 0);
            this.SlotPanel102.Name = StringTable.StringTable.GetString2(834946);
            this.SlotPanel102.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel102.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel102.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel102.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel102.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel102.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel102.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel102.Style.GradientAngle = 90;
            this.SlotPanel102.TabIndex = 124;
            // 
            // SlotPanel79
            // 
            this.SlotPanel79.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel79.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel79.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(834972), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel79.Location = new System.Drawing.Point(7084, 50);
            this.SlotPanel79.Name = StringTable.StringTable.GetString2(835016);
            this.SlotPanel79.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel79.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel79.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel79.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel79.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel79.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel79.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel79.Style.GradientAngle = 90;
            this.SlotPanel79.TabIndex = 117;
            // 
            // SlotPanel19
            // 
            this.SlotPanel19.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel19.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel19.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835040), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel19.Location = new System.Drawing.Point(6279, 50);
            this.SlotPanel19.Name = StringTable.StringTable.GetString2(835084);
            this.SlotPanel19.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel19.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel19.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel19.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel19.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel19.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel19.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel19.Style.GradientAngle = 90;
            this.SlotPanel19.TabIndex = 107;
            // 
            // SlotPanel80
            // 
            this.SlotPanel80.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel80.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel80.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835108), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel80.Location = new System.Drawing.Point(7084, 0);
            this.SlotPanel80.Name = StringTable.StringTable.GetString2(835152);
            this.SlotPanel80.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel80.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel80.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel80.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel80.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel80.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel80.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel80.Style.GradientAngle = 90;
            this.SlotPanel80.TabIndex = 116;
            // 
            // SlotPanel81
            // 
            this.SlotPanel81.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel81.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel81.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835178), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel81.Location = new System.Drawing.Point(6440, 0);
            this.SlotPanel81.Name = StringTable.StringTable.GetString2(835222);
            this.SlotPanel81.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel81.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel81.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel81.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel81.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel81.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel81.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel81.Style.GradientAngle = 90;
            this.SlotPanel81.TabIndex = 108;
            // 
            // SlotPanel20
            // 
            this.SlotPanel20.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel20.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel20.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835248), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel20.Location = new System.Drawing.Point(6279, 0);
            this.SlotPanel20.Name = StringTable.StringTable.GetString2(835292);
            this.SlotPanel20.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel20.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel20.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel20.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel20.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel20.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel20.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel20.Style.GradientAngle = 90;
            this.SlotPanel20.TabIndex = 106;
            // 
            // SlotPanel82
            // 
            this.SlotPanel82.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel82.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel82.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835318), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel82.Location = new System.Drawing.Point(6601, 50);
            this.SlotPanel82.Name = StringTable.StringTable.GetString2(835362);
            this.SlotPanel82.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel82.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel82.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel82.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel82.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel82.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel82.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel82.Style.GradientAngle = 90;
            this.SlotPanel82.TabIndex = 111;
            // 
            // SlotPanel21
            // 
            this.SlotPanel21.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel21.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel21.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835386), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel21.Location = new System.Drawing.Point(6118, 50);
            this.SlotPanel21.Name = StringTable.StringTable.GetString2(835430);
            this.SlotPanel21.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel21.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel21.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel21.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel21.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel21.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel21.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel21.Style.GradientAngle = 90;
            this.SlotPanel21.TabIndex = 105;
            // 
            // SlotPanel83
            // 
            this.SlotPanel83.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel83.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel83.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835454), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel83.Location = new System.Drawing.Point(6762, 0);
            this.SlotPanel83.Name = StringTable.StringTable.GetString2(835498);
            this.SlotPanel83.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel83.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel83.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel83.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel83.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel83.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel83.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel83.Style.GradientAngle = 90;
            this.SlotPanel83.TabIndex = 112;
            // 
            // SlotPanel22
            // 
            this.SlotPanel22.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel22.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel22.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835524), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel22.Location = new System.Drawing.Point(6118, 0);
            this.SlotPanel22.Name = StringTable.StringTable.GetString2(835568);
            this.SlotPanel22.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel22.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel22.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel22.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel22.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel22.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel22.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel22.Style.GradientAngle = 90;
            this.SlotPanel22.TabIndex = 104;
            // 
            // SlotPanel84
            // 
            this.SlotPanel84.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel84.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel84.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835594), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel84.Location = new System.Drawing.Point(6762, 50);
            this.SlotPanel84.Name = StringTable.StringTable.GetString2(835638);
            this.SlotPanel84.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel84.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel84.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel84.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel84.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel84.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel84.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel84.Style.GradientAngle = 90;
            this.SlotPanel84.TabIndex = 113;
            // 
            // SlotPanel23
            // 
            this.SlotPanel23.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel23.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel23.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835662), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel23.Location = new System.Drawing.Point(5957, 0);
            this.SlotPanel23.Name = StringTable.StringTable.GetString2(835706);
            this.SlotPanel23.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel23.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel23.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel23.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel23.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel23.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel23.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel23.Style.GradientAngle = 90;
            this.SlotPanel23.TabIndex = 102;
            // 
            // SlotPanel85
            // 
            this.SlotPanel85.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel85.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel85.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835732), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel85.Location = new System.Drawing.Point(6601, 0);
            this.SlotPanel85.Name = StringTable.StringTable.GetString2(835776);
            this.SlotPanel85.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel85.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel85.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel85.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel85.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel85.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel85.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel85.Style.GradientAngle = 90;
            this.SlotPanel85.TabIndex = 110;
            // 
            // SlotPanel24
            // 
            this.SlotPanel24.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel24.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel24.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835802), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel24.Location = new System.Drawing.Point(5313, 0);
            this.SlotPanel24.Name = StringTable.StringTable.GetString2(835846);
            this.SlotPanel24.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel24.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel24.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel24.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel24.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel24.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel24.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel24.Style.GradientAngle = 90;
            this.SlotPanel24.TabIndex = 94;
            // 
            // SlotPanel86
            // 
            this.SlotPanel86.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel86.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel86.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835872), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel86.Location = new System.Drawing.Point(6923, 50);
            this.SlotPanel86.Name = StringTable.StringTable.GetString2(835916);
            this.SlotPanel86.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel86.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel86.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel86.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel86.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel86.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel86.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel86.Style.GradientAngle = 90;
            this.SlotPanel86.TabIndex = 115;
            // 
            // SlotPanel25
            // 
            this.SlotPanel25.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel25.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel25.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(835940), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel25.Location = new System.Drawing.Point(5796, 50);
            this.SlotPanel25.Name = StringTable.StringTable.GetString2(835984);
            this.SlotPanel25.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel25.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel25.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel25.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel25.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel25.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel25.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel25.Style.GradientAngle = 90;
            this.SlotPanel25.TabIndex = 101;
            // 
            // SlotPanel87
            // 
            this.SlotPanel87.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel87.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel87.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836008), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel87.Location = new System.Drawing.Point(6923, 0);
            this.SlotPanel87.Name = StringTable.StringTable.GetString2(836052);
            this.SlotPanel87.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel87.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel87.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel87.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel87.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel87.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel87.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel87.Style.GradientAngle = 90;
            this.SlotPanel87.TabIndex = 114;
            // 
            // SlotPanel26
            // 
            this.SlotPanel26.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel26.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel26.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836078), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel26.Location = new System.Drawing.Point(4991, 0);
            this.SlotPanel26.Name = StringTable.StringTable.GetString2(836122);
            this.SlotPanel26.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel26.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel26.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel26.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel26.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel26.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel26.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel26.Style.GradientAngle = 90;
            this.SlotPanel26.TabIndex = 90;
            // 
            // SlotPanel88
            // 
            this.SlotPanel88.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel88.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel88.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836148), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel88.Location = new System.Drawing.Point(6440, 50);
            this.SlotPanel88.Name = StringTable.StringTable.GetString2(836192);
            this.SlotPanel88.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel88.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel88.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel88.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel88.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel88.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel88.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel88.Style.GradientAngle = 90;
            this.SlotPanel88.TabIndex = 109;
            // 
            // SlotPanel27
            // 
            this.SlotPanel27.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel27.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel27.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836216), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel27.Location = new System.Drawing.Point(5635, 0);
            this.SlotPanel27.Name = StringTable.StringTable.GetString2(836260);
            this.SlotPanel27.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel27.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel27.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel27.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel27.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel27.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel27.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel27.Style.GradientAngle = 90;
            this.SlotPanel27.TabIndex = 98;
            // 
            // SlotPanel28
            // 
            this.SlotPanel28.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel28.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel28.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836286), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel28.Location = new System.Drawing.Point(5152, 0);
            this.SlotPanel28.Name = StringTable.StringTable.GetString2(836330);
            this.SlotPanel28.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel28.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel28.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel28.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel28.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel28.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel28.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel28.Style.GradientAngle = 90;
            this.SlotPanel28.TabIndex = 92;
            // 
            // SlotPanel29
            // 
            this.SlotPanel29.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel29.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel29.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836356), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel29.Location = new System.Drawing.Point(5474, 50);
            this.SlotPanel29.Name = StringTable.StringTable.GetString2(836400);
            this.SlotPanel29.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel29.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel29.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel29.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel29.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel29.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel29.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel29.Style.GradientAngle = 90;
            this.SlotPanel29.TabIndex = 97;
            // 
            // SlotPanel30
            // 
            this.SlotPanel30.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel30.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel30.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836424), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel30.Location = new System.Drawing.Point(5313, 50);
            this.SlotPanel30.Name = StringTable.StringTable.GetString2(836468);
            this.SlotPanel30.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel30.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel30.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel30.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel30.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel30.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel30.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel30.Style.GradientAngle = 90;
            this.SlotPanel30.TabIndex = 95;
            // 
            // SlotPanel31
            // 
            this.SlotPanel31.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel31.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel31.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836492), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel31.Location = new System.Drawing.Point(5796, 0);
            this.SlotPanel31.Name = StringTable.StringTable.GetString2(836536);
            this.SlotPanel31.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel31.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel31.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel31.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel31.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel31.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel31.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel31.Style.GradientAngle = 90;
            this.SlotPanel31.TabIndex = 100;
            // 
            // SlotPanel32
            // 
            this.SlotPanel32.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel32.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel32.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836562), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel32.Location = new System.Drawing.Point(4830, 0);
            this.SlotPanel32.Name = StringTable.StringTable.GetString2(836606);
            this.SlotPanel32.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel32.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel32.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel32.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel32.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel32.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel32.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel32.Style.GradientAngle = 90;
            this.SlotPanel32.TabIndex = 88;
            // 
            // SlotPanel33
            // 
            this.SlotPanel33.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel33.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel33.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836632), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel33.Location = new System.Drawing.Point(5635, 50);
            this.SlotPanel33.Name = StringTable.StringTable.GetString2(836676);
            this.SlotPanel33.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel33.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel33.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel33.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel33.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel33.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel33.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel33.Style.GradientAngle = 90;
            this.SlotPanel33.TabIndex = 99;
            // 
            // SlotPanel34
            // 
            this.SlotPanel34.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel34.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel34.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836700), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel34.Location = new System.Drawing.Point(5152, 50);
            this.SlotPanel34.Name = StringTable.StringTable.GetString2(836744);
            this.SlotPanel34.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel34.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel34.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel34.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel34.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel34.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel34.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel34.Style.GradientAngle = 90;
            this.SlotPanel34.TabIndex = 93;
            // 
            // SlotPanel35
            // 
            this.SlotPanel35.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel35.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel35.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836768), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel35.Location = new System.Drawing.Point(5957, 50);
            this.SlotPanel35.Name = StringTable.StringTable.GetString2(836812);
            this.SlotPanel35.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel35.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel35.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel35.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel35.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel35.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel35.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel35.Style.GradientAngle = 90;
            this.SlotPanel35.TabIndex = 103;
            // 
            // SlotPanel36
            // 
            this.SlotPanel36.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel36.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel36.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836836), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel36.Location = new System.Drawing.Point(4991, 50);
            this.SlotPanel36.Name = StringTable.StringTable.GetString2(836880);
            this.SlotPanel36.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel36.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel36.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel36.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel36.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel36.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel36.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel36.Style.GradientAngle = 90;
            this.SlotPanel36.TabIndex = 91;
            // 
            // SlotPanel37
            // 
            this.SlotPanel37.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel37.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel37.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836904), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel37.Location = new System.Drawing.Point(5474, 0);
            this.SlotPanel37.Name = StringTable.StringTable.GetString2(836948);
            this.SlotPanel37.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel37.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel37.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel37.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel37.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel37.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel37.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel37.Style.GradientAngle = 90;
            this.SlotPanel37.TabIndex = 96;
            // 
            // SlotPanel38
            // 
            this.SlotPanel38.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel38.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel38.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(836974), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel38.Location = new System.Drawing.Point(4830, 50);
            this.SlotPanel38.Name = StringTable.StringTable.GetString2(837018);
            this.SlotPanel38.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel38.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel38.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel38.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel38.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel38.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel38.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel38.Style.GradientAngle = 90;
            this.SlotPanel38.TabIndex = 89;
            // 
            // SlotPanel39
            // 
            this.SlotPanel39.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel39.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel39.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837042), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel39.Location = new System.Drawing.Point(4669, 50);
            this.SlotPanel39.Name = StringTable.StringTable.GetString2(837086);
            this.SlotPanel39.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel39.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel39.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel39.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel39.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel39.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel39.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel39.Style.GradientAngle = 90;
            this.SlotPanel39.TabIndex = 87;
            // 
            // SlotPanel40
            // 
            this.SlotPanel40.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel40.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel40.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837110), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel40.Location = new System.Drawing.Point(4669, 0);
            this.SlotPanel40.Name = StringTable.StringTable.GetString2(837154);
            this.SlotPanel40.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel40.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel40.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel40.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel40.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel40.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel40.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel40.Style.GradientAngle = 90;
            this.SlotPanel40.TabIndex = 86;
            // 
            // SlotPanel41
            // 
            this.SlotPanel41.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel41.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel41.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837180), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel41.Location = new System.Drawing.Point(4508, 50);
            this.SlotPanel41.Name = StringTable.StringTable.GetString2(837224);
            this.SlotPanel41.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel41.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel41.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel41.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel41.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel41.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel41.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel41.Style.GradientAngle = 90;
            this.SlotPanel41.TabIndex = 85;
            // 
            // SlotPanel42
            // 
            this.SlotPanel42.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel42.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel42.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837248), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel42.Location = new System.Drawing.Point(4508, 0);
            this.SlotPanel42.Name = StringTable.StringTable.GetString2(837292);
            this.SlotPanel42.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel42.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel42.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel42.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel42.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel42.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel42.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel42.Style.GradientAngle = 90;
            this.SlotPanel42.TabIndex = 83;
            // 
            // SlotPanel43
            // 
            this.SlotPanel43.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel43.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel43.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837318), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel43.Location = new System.Drawing.Point(4347, 0);
            this.SlotPanel43.Name = StringTable.StringTable.GetString2(837362);
            this.SlotPanel43.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel43.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel43.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel43.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel43.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel43.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel43.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel43.Style.GradientAngle = 90;
            this.SlotPanel43.TabIndex = 82;
            // 
            // SlotPanel44
            // 
            this.SlotPanel44.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel44.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel44.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837388), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel44.Location = new System.Drawing.Point(3703, 0);
            this.SlotPanel44.Name = StringTable.StringTable.GetString2(837432);
            this.SlotPanel44.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel44.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel44.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel44.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel44.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel44.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel44.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel44.Style.GradientAngle = 90;
            this.SlotPanel44.TabIndex = 74;
            // 
            // SlotPanel45
            // 
            this.SlotPanel45.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel45.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel45.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837458), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel45.Location = new System.Drawing.Point(4186, 50);
            this.SlotPanel45.Name = StringTable.StringTable.GetString2(837502);
            this.SlotPanel45.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel45.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel45.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel45.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel45.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel45.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel45.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel45.Style.GradientAngle = 90;
            this.SlotPanel45.TabIndex = 81;
            // 
            // SlotPanel46
            // 
            this.SlotPanel46.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel46.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel46.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837526), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel46.Location = new System.Drawing.Point(3381, 0);
            this.SlotPanel46.Name = StringTable.StringTable.GetString2(837570);
            this.SlotPanel46.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel46.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel46.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel46.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel46.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel46.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel46.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel46.Style.GradientAngle = 90;
            this.SlotPanel46.TabIndex = 70;
            // 
            // SlotPanel47
            // 
            this.SlotPanel47.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel47.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel47.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837596), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel47.Location = new System.Drawing.Point(4025, 0);
            this.SlotPanel47.Name = StringTable.StringTable.GetString2(837640);
            this.SlotPanel47.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel47.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel47.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel47.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel47.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel47.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel47.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel47.Style.GradientAngle = 90;
            this.SlotPanel47.TabIndex = 78;
            // 
            // SlotPanel48
            // 
            this.SlotPanel48.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel48.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel48.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837666), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel48.Location = new System.Drawing.Point(3542, 0);
            this.SlotPanel48.Name = StringTable.StringTable.GetString2(837710);
            this.SlotPanel48.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel48.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel48.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel48.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel48.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel48.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel48.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel48.Style.GradientAngle = 90;
            this.SlotPanel48.TabIndex = 72;
            // 
            // SlotPanel49
            // 
            this.SlotPanel49.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel49.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel49.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837736), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel49.Location = new System.Drawing.Point(3864, 50);
            this.SlotPanel49.Name = StringTable.StringTable.GetString2(837780);
            this.SlotPanel49.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel49.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel49.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel49.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel49.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel49.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel49.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel49.Style.GradientAngle = 90;
            this.SlotPanel49.TabIndex = 77;
            // 
            // SlotPanel50
            // 
            this.SlotPanel50.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel50.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel50.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837804), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel50.Location = new System.Drawing.Point(3703, 50);
            this.SlotPanel50.Name = StringTable.StringTable.GetString2(837848);
            this.SlotPanel50.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel50.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel50.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel50.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel50.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel50.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel50.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel50.Style.GradientAngle = 90;
            this.SlotPanel50.TabIndex = 75;
            // 
            // SlotPanel51
            // 
            this.SlotPanel51.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel51.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel51.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837872), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel51.Location = new System.Drawing.Point(4186, 0);
            this.SlotPanel51.Name = StringTable.StringTable.GetString2(837916);
            this.SlotPanel51.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel51.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel51.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel51.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel51.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel51.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel51.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel51.Style.GradientAngle = 90;
            this.SlotPanel51.TabIndex = 80;
            // 
            // SlotPanel52
            // 
            this.SlotPanel52.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel52.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel52.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(837942), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel52.Location = new System.Drawing.Point(3220, 0);
            this.SlotPanel52.Name = StringTable.StringTable.GetString2(837986);
            this.SlotPanel52.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel52.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel52.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel52.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel52.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel52.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel52.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel52.Style.GradientAngle = 90;
            this.SlotPanel52.TabIndex = 68;
            // 
            // SlotPanel53
            // 
            this.SlotPanel53.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel53.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel53.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838012), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel53.Location = new System.Drawing.Point(4025, 50);
            this.SlotPanel53.Name = StringTable.StringTable.GetString2(838056);
            this.SlotPanel53.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel53.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel53.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel53.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel53.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel53.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel53.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel53.Style.GradientAngle = 90;
            this.SlotPanel53.TabIndex = 79;
            // 
            // SlotPanel54
            // 
            this.SlotPanel54.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel54.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel54.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838080), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel54.Location = new System.Drawing.Point(3542, 50);
            this.SlotPanel54.Name = StringTable.StringTable.GetString2(838124);
            this.SlotPanel54.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel54.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel54.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel54.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel54.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel54.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel54.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel54.Style.GradientAngle = 90;
            this.SlotPanel54.TabIndex = 73;
            // 
            // SlotPanel55
            // 
            this.SlotPanel55.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel55.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel55.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838148), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel55.Location = new System.Drawing.Point(4347, 50);
            this.SlotPanel55.Name = StringTable.StringTable.GetString2(838192);
            this.SlotPanel55.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel55.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel55.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel55.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel55.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel55.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel55.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel55.Style.GradientAngle = 90;
            this.SlotPanel55.TabIndex = 84;
            // 
            // SlotPanel56
            // 
            this.SlotPanel56.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel56.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel56.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838216), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel56.Location = new System.Drawing.Point(3381, 50);
            this.SlotPanel56.Name = StringTable.StringTable.GetString2(838260);
            this.SlotPanel56.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel56.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel56.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel56.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel56.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel56.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel56.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel56.Style.GradientAngle = 90;
            this.SlotPanel56.TabIndex = 71;
            // 
            // SlotPanel57
            // 
            this.SlotPanel57.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel57.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel57.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838284), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel57.Location = new System.Drawing.Point(3864, 0);
            this.SlotPanel57.Name = StringTable.StringTable.GetString2(838328);
            this.SlotPanel57.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel57.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel57.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel57.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel57.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel57.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel57.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel57.Style.GradientAngle = 90;
            this.SlotPanel57.TabIndex = 76;
            // 
            // SlotPanel58
            // 
            this.SlotPanel58.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel58.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel58.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838354), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel58.Location = new System.Drawing.Point(3220, 50);
            this.SlotPanel58.Name = StringTable.StringTable.GetString2(838398);
            this.SlotPanel58.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel58.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel58.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel58.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel58.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel58.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel58.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel58.Style.GradientAngle = 90;
            this.SlotPanel58.TabIndex = 69;
            // 
            // SlotPanel59
            // 
            this.SlotPanel59.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel59.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel59.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838422), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel59.Location = new System.Drawing.Point(3059, 50);
            this.SlotPanel59.Name = StringTable.StringTable.GetString2(838466);
            this.SlotPanel59.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel59.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel59.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel59.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel59.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel59.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel59.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel59.Style.GradientAngle = 90;
            this.SlotPanel59.TabIndex = 67;
            // 
            // SlotPanel60
            // 
            this.SlotPanel60.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel60.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel60.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838490), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel60.Location = new System.Drawing.Point(3059, 0);
            this.SlotPanel60.Name = StringTable.StringTable.GetString2(838534);
            this.SlotPanel60.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel60.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel60.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel60.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel60.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel60.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel60.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel60.Style.GradientAngle = 90;
            this.SlotPanel60.TabIndex = 66;
            // 
            // SlotPanel61
            // 
            this.SlotPanel61.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel61.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel61.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838560), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel61.Location = new System.Drawing.Point(2898, 50);
            this.SlotPanel61.Name = StringTable.StringTable.GetString2(838604);
            this.SlotPanel61.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel61.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel61.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel61.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel61.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel61.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel61.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel61.Style.GradientAngle = 90;
            this.SlotPanel61.TabIndex = 65;
            // 
            // SlotPanel62
            // 
            this.SlotPanel62.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel62.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel62.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838628), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel62.Location = new System.Drawing.Point(2898, 0);
            this.SlotPanel62.Name = StringTable.StringTable.GetString2(838672);
            this.SlotPanel62.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel62.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel62.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel62.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel62.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel62.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel62.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel62.Style.GradientAngle = 90;
            this.SlotPanel62.TabIndex = 64;
            // 
            // SlotPanel63
            // 
            this.SlotPanel63.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel63.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel63.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838698), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel63.Location = new System.Drawing.Point(2737, 0);
            this.SlotPanel63.Name = StringTable.StringTable.GetString2(838742);
            this.SlotPanel63.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel63.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel63.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel63.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel63.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel63.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel63.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel63.Style.GradientAngle = 90;
            this.SlotPanel63.TabIndex = 62;
            // 
            // SlotPanel64
            // 
            this.SlotPanel64.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel64.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel64.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838768), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel64.Location = new System.Drawing.Point(2093, 0);
            this.SlotPanel64.Name = StringTable.StringTable.GetString2(838812);
            this.SlotPanel64.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel64.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel64.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel64.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel64.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel64.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel64.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel64.Style.GradientAngle = 90;
            this.SlotPanel64.TabIndex = 54;
            // 
            // SlotPanel65
            // 
            this.SlotPanel65.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel65.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel65.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838838), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel65.Location = new System.Drawing.Point(2576, 50);
            this.SlotPanel65.Name = StringTable.StringTable.GetString2(838882);
            this.SlotPanel65.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel65.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel65.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel65.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel65.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel65.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel65.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel65.Style.GradientAngle = 90;
            this.SlotPanel65.TabIndex = 61;
            // 
            // SlotPanel66
            // 
            this.SlotPanel66.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel66.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel66.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838906), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel66.Location = new System.Drawing.Point(1771, 0);
            this.SlotPanel66.Name = StringTable.StringTable.GetString2(838950);
            this.SlotPanel66.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel66.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel66.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel66.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel66.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel66.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel66.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel66.Style.GradientAngle = 90;
            this.SlotPanel66.TabIndex = 50;
            // 
            // SlotPanel67
            // 
            this.SlotPanel67.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel67.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel67.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(838976), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel67.Location = new System.Drawing.Point(2415, 0);
            this.SlotPanel67.Name = StringTable.StringTable.GetString2(839020);
            this.SlotPanel67.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel67.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel67.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel67.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel67.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel67.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel67.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel67.Style.GradientAngle = 90;
            this.SlotPanel67.TabIndex = 58;
            // 
            // SlotPanel68
            // 
            this.SlotPanel68.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel68.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel68.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839046), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel68.Location = new System.Drawing.Point(1932, 0);
            this.SlotPanel68.Name = StringTable.StringTable.GetString2(839090);
            this.SlotPanel68.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel68.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel68.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel68.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel68.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel68.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel68.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel68.Style.GradientAngle = 90;
            this.SlotPanel68.TabIndex = 52;
            // 
            // SlotPanel69
            // 
            this.SlotPanel69.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel69.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel69.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839116), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel69.Location = new System.Drawing.Point(2254, 50);
            this.SlotPanel69.Name = StringTable.StringTable.GetString2(839160);
            this.SlotPanel69.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel69.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel69.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel69.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel69.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel69.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel69.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel69.Style.GradientAngle = 90;
            this.SlotPanel69.TabIndex = 57;
            // 
            // SlotPanel70
            // 
            this.SlotPanel70.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel70.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel70.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839184), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel70.Location = new System.Drawing.Point(2093, 50);
            this.SlotPanel70.Name = StringTable.StringTable.GetString2(839228);
            this.SlotPanel70.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel70.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel70.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel70.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel70.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel70.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel70.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel70.Style.GradientAngle = 90;
            this.SlotPanel70.TabIndex = 55;
            // 
            // SlotPanel71
            // 
            this.SlotPanel71.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel71.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel71.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839252), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel71.Location = new System.Drawing.Point(2576, 0);
            this.SlotPanel71.Name = StringTable.StringTable.GetString2(839296);
            this.SlotPanel71.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel71.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel71.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel71.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel71.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel71.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel71.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel71.Style.GradientAngle = 90;
            this.SlotPanel71.TabIndex = 60;
            // 
            // SlotPanel72
            // 
            this.SlotPanel72.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel72.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel72.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839322), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel72.Location = new System.Drawing.Point(1610, 0);
            this.SlotPanel72.Name = StringTable.StringTable.GetString2(839366);
            this.SlotPanel72.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel72.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel72.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel72.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel72.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel72.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel72.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel72.Style.GradientAngle = 90;
            this.SlotPanel72.TabIndex = 48;
            // 
            // SlotPanel73
            // 
            this.SlotPanel73.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel73.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel73.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839392), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel73.Location = new System.Drawing.Point(2415, 50);
            this.SlotPanel73.Name = StringTable.StringTable.GetString2(839436);
            this.SlotPanel73.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel73.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel73.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel73.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel73.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel73.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel73.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel73.Style.GradientAngle = 90;
            this.SlotPanel73.TabIndex = 59;
            // 
            // SlotPanel74
            // 
            this.SlotPanel74.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel74.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel74.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839460), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel74.Location = new System.Drawing.Point(1932, 50);
            this.SlotPanel74.Name = StringTable.StringTable.GetString2(839504);
            this.SlotPanel74.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel74.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel74.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel74.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel74.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel74.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel74.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel74.Style.GradientAngle = 90;
            this.SlotPanel74.TabIndex = 53;
            // 
            // SlotPanel75
            // 
            this.SlotPanel75.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel75.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel75.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839528), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel75.Location = new System.Drawing.Point(2737, 50);
            this.SlotPanel75.Name = StringTable.StringTable.GetString2(839572);
            this.SlotPanel75.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel75.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel75.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel75.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel75.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel75.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel75.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel75.Style.GradientAngle = 90;
            this.SlotPanel75.TabIndex = 63;
            // 
            // SlotPanel76
            // 
            this.SlotPanel76.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel76.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel76.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839596), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel76.Location = new System.Drawing.Point(1771, 50);
            this.SlotPanel76.Name = StringTable.StringTable.GetString2(839640);
            this.SlotPanel76.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel76.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel76.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel76.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel76.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel76.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel76.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel76.Style.GradientAngle = 90;
            this.SlotPanel76.TabIndex = 51;
            // 
            // SlotPanel77
            // 
            this.SlotPanel77.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel77.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel77.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839664), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel77.Location = new System.Drawing.Point(2254, 0);
            this.SlotPanel77.Name = StringTable.StringTable.GetString2(839708);
            this.SlotPanel77.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel77.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel77.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel77.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel77.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel77.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel77.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel77.Style.GradientAngle = 90;
            this.SlotPanel77.TabIndex = 56;
            // 
            // SlotPanel78
            // 
            this.SlotPanel78.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel78.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel78.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839734), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel78.Location = new System.Drawing.Point(1610, 50);
            this.SlotPanel78.Name = StringTable.StringTable.GetString2(839778);
            this.SlotPanel78.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel78.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel78.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel78.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel78.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel78.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel78.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel78.Style.GradientAngle = 90;
            this.SlotPanel78.TabIndex = 49;
            // 
            // SlotPanel01
            // 
            this.SlotPanel01.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel01.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel01.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839802), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel01.Location = new System.Drawing.Point(1449, 50);
            this.SlotPanel01.Name = StringTable.StringTable.GetString2(839846);
            this.SlotPanel01.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel01.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel01.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel01.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel01.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel01.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel01.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel01.Style.GradientAngle = 90;
            this.SlotPanel01.TabIndex = 47;
            // 
            // SlotPanel02
            // 
            this.SlotPanel02.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel02.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel02.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839870), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel02.Location = new System.Drawing.Point(1449, 0);
            this.SlotPanel02.Name = StringTable.StringTable.GetString2(839914);
            this.SlotPanel02.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel02.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel02.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel02.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel02.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel02.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel02.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel02.Style.GradientAngle = 90;
            this.SlotPanel02.TabIndex = 46;
            // 
            // SlotPanel03
            // 
            this.SlotPanel03.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel03.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel03.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(839940), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel03.Location = new System.Drawing.Point(1288, 50);
            this.SlotPanel03.Name = StringTable.StringTable.GetString2(839984);
            this.SlotPanel03.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel03.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel03.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel03.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel03.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel03.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel03.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel03.Style.GradientAngle = 90;
            this.SlotPanel03.TabIndex = 45;
            // 
            // SlotPanel04
            // 
            this.SlotPanel04.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel04.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel04.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840006), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel04.Location = new System.Drawing.Point(1288, 0);
            this.SlotPanel04.Name = StringTable.StringTable.GetString2(840050);
            this.SlotPanel04.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel04.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel04.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel04.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel04.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel04.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel04.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel04.Style.GradientAngle = 90;
            this.SlotPanel04.TabIndex = 44;
            // 
            // SlotPanel05
            // 
            this.SlotPanel05.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel05.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel05.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840074), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel05.Location = new System.Drawing.Point(1127, 0);
            this.SlotPanel05.Name = StringTable.StringTable.GetString2(840118);
            this.SlotPanel05.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel05.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel05.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel05.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel05.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel05.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel05.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel05.Style.GradientAngle = 90;
            this.SlotPanel05.TabIndex = 43;
            // 
            // SlotPanel06
            // 
            this.SlotPanel06.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel06.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel06.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840142), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel06.Location = new System.Drawing.Point(483, 0);
            this.SlotPanel06.Name = StringTable.StringTable.GetString2(840186);
            this.SlotPanel06.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel06.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel06.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel06.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel06.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel06.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel06.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel06.Style.GradientAngle = 90;
            this.SlotPanel06.TabIndex = 35;
            // 
            // SlotPanel07
            // 
            this.SlotPanel07.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel07.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel07.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840210), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel07.Location = new System.Drawing.Point(966, 50);
            this.SlotPanel07.Name = StringTable.StringTable.GetString2(840254);
            this.SlotPanel07.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel07.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel07.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel07.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel07.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel07.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel07.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel07.Style.GradientAngle = 90;
            this.SlotPanel07.TabIndex = 42;
            // 
            // SlotPanel08
            // 
            this.SlotPanel08.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel08.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel08.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840276), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel08.Location = new System.Drawing.Point(161, 0);
            this.SlotPanel08.Name = StringTable.StringTable.GetString2(840320);
            this.SlotPanel08.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel08.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel08.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel08.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel08.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel08.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel08.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel08.Style.GradientAngle = 90;
            this.SlotPanel08.TabIndex = 31;
            // 
            // SlotPanel09
            // 
            this.SlotPanel09.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel09.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel09.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840344), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel09.Location = new System.Drawing.Point(805, 0);
            this.SlotPanel09.Name = StringTable.StringTable.GetString2(840388);
            this.SlotPanel09.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel09.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel09.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel09.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel09.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel09.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel09.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel09.Style.GradientAngle = 90;
            this.SlotPanel09.TabIndex = 39;
            // 
            // SlotPanel10
            // 
            this.SlotPanel10.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel10.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel10.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840412), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel10.Location = new System.Drawing.Point(322, 0);
            this.SlotPanel10.Name = StringTable.StringTable.GetString2(840456);
            this.SlotPanel10.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel10.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel10.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel10.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel10.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel10.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel10.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel10.Style.GradientAngle = 90;
            this.SlotPanel10.TabIndex = 33;
            // 
            // SlotPanel11
            // 
            this.SlotPanel11.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel11.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840480), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel11.Location = new System.Drawing.Point(644, 50);
            this.SlotPanel11.Name = StringTable.StringTable.GetString2(840524);
            this.SlotPanel11.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel11.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel11.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel11.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel11.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel11.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel11.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel11.Style.GradientAngle = 90;
            this.SlotPanel11.TabIndex = 38;
            // 
            // SlotPanel12
            // 
            this.SlotPanel12.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel12.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel12.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840546), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel12.Location = new System.Drawing.Point(483, 50);
            this.SlotPanel12.Name = StringTable.StringTable.GetString2(840590);
            this.SlotPanel12.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel12.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel12.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel12.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel12.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel12.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel12.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel12.Style.GradientAngle = 90;
            this.SlotPanel12.TabIndex = 36;
            // 
            // SlotPanel13
            // 
            this.SlotPanel13.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel13.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel13.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840612), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel13.Location = new System.Drawing.Point(966, 0);
            this.SlotPanel13.Name = StringTable.StringTable.GetString2(840656);
            this.SlotPanel13.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel13.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel13.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel13.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel13.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel13.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel13.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel13.Style.GradientAngle = 90;
            this.SlotPanel13.TabIndex = 41;
            // 
            // SlotPanel14
            // 
            this.SlotPanel14.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel14.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840680), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel14.Location = new System.Drawing.Point(805, 50);
            this.SlotPanel14.Name = StringTable.StringTable.GetString2(840724);
            this.SlotPanel14.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel14.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel14.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel14.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel14.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel14.Style.GradientAngle = 90;
            this.SlotPanel14.TabIndex = 40;
            // 
            // SlotPanel15
            // 
            this.SlotPanel15.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel15.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel15.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840746), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel15.Location = new System.Drawing.Point(322, 50);
            this.SlotPanel15.Name = StringTable.StringTable.GetString2(840790);
            this.SlotPanel15.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel15.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel15.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel15.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel15.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel15.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel15.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel15.Style.GradientAngle = 90;
            this.SlotPanel15.TabIndex = 34;
            // 
            // SlotPanel16
            // 
            this.SlotPanel16.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel16.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel16.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840812), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel16.Location = new System.Drawing.Point(1127, 50);
            this.SlotPanel16.Name = StringTable.StringTable.GetString2(840856);
            this.SlotPanel16.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel16.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel16.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel16.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel16.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel16.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel16.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel16.Style.GradientAngle = 90;
            this.SlotPanel16.TabIndex = 44;
            // 
            // SlotPanel17
            // 
            this.SlotPanel17.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel17.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel17.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840878), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel17.Location = new System.Drawing.Point(161, 50);
            this.SlotPanel17.Name = StringTable.StringTable.GetString2(840922);
            this.SlotPanel17.Size = new System.Drawing.Size(162, 40);
            this.SlotPanel17.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel17.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel17.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel17.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel17.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel17.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel17.Style.GradientAngle = 90;
            this.SlotPanel17.TabIndex = 32;
            // 
            // SlotPanel18
            // 
            this.SlotPanel18.CanvasColor = System.Drawing.SystemColors.Control;
            this.SlotPanel18.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.SlotPanel18.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(840944), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlotPanel18.Location = new System.Drawing.Point(644, 0);
            this.SlotPanel18.Name = StringTable.StringTable.GetString2(840988);
            this.SlotPanel18.Size = new System.Drawing.Size(162, 51);
            this.SlotPanel18.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.SlotPanel18.Style.BackColor1.Color = System.Drawing.Color.White;
            this.SlotPanel18.Style.BackColor2.Color = System.Drawing.Color.Silver;
            this.SlotPanel18.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.SlotPanel18.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.SlotPanel18.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.SlotPanel18.Style.GradientAngle = 90;
            this.SlotPanel18.TabIndex = 37;
            // 
            // CardViewport
            // 
            this.CardViewport.Controls.Add(this.CardStrip);
            this.CardViewport.Location = new System.Drawing.Point(164, 3);
            this.CardViewport.Name = StringTable.StringTable.GetString2(841012);
            this.CardViewport.Size = new System.Drawing.Size(730, 90);
            this.CardViewport.TabIndex = 33;
            // 
            // scrollTimer
            // 
            this.scrollTimer.Tick += new System.EventHandler(this.OnScrollTimerTick);
            // 
            // CardTableForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.CardViewport);
            this.Controls.Add(this.FooterPanel);
            this.Controls.Add(this.ResultPanel);
            this.Controls.Add(this.SummaryPanel);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.TitlePanel);
            this.Name = StringTable.StringTable.GetString2(841048);
            this.Size = new System.Drawing.Size(914, 156);
            TopPanel.ResumeLayout(false);
            SummaryPanel.ResumeLayout(false);
            SummaryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(ScrollForwardPicture)).EndInit();
            ResultPanel.ResumeLayout(false);
            ResultPanel.PerformLayout();
            HistoryPanel.ResumeLayout(false);
            HistoryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(NextPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PreviousPicture)).EndInit();
            FooterPanel.ResumeLayout(false);
            FooterPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(LogoPicture)).EndInit();
            CardStrip.ResumeLayout(false);
            CardViewport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
