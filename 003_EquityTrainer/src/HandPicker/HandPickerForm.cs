/*
 * Shows a borderless modal dialog that lists Hold'em hand histories in a grid and returns the one
 * the user double-clicks. The constructor only stores the list, and the rows are built when the
 * form loads. Each row shows the date and time, hand ID, images of the hero's cards and the flop,
 * turn and river, and the rounded NetAmountWon. The row keeps its HandHistory, so a double-click
 * can set SelectedHand and the static SelectedHandId and close with OK; the close image closes
 * with Cancel. The title bar and label mouse handlers share isDragging and dragOffset to move the
 * window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PokerDrillBridge;
using EquityTrainer;
using System.Runtime.InteropServices;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using NordeVio.Shared;

namespace HandPicker
{
    class HandPickerForm : FrmDPI
    {
        private Point dragOffset;
        private bool isDragging;
        List<HandHistory> handHistories;
        internal HandHistory SelectedHand;
        internal static string SelectedHandId;
        internal NordeVio.Shared.Session ActiveSession;
        private System.ComponentModel.IContainer components;

        [DllImport("user32.dll")]
        internal static extern bool ReleaseCapture();
        [DllImport("user32.dll")]
        internal static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        internal void BeginDrag()
        {
            // Stores where the cursor sits inside the form. For example, a cursor at (500,300)
            // over a form at (450,280) gives an offset of (50,20), so DragWindow keeps the grabbed
            // point under the pointer.
            dragOffset = new Point(Cursor.Position.X - Location.X,Cursor.Position.Y - Location.Y); ;
        }

        internal void DragWindow()
        {
            Location = new Point(Cursor.Position.X - dragOffset.X, Cursor.Position.Y - dragOffset.Y);
        }

        private void OnTitleMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Cursor = Cursors.SizeAll;
                isDragging = true;
                // The offset is taken on mouse-down, so it matches the current form position
                // before any move event arrives.
                BeginDrag();
            }
        }

        private void OnTitleMouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                DragWindow();
            } 
        }

        private void OnTitleMouseUp(object sender, MouseEventArgs e)
        {
            // Clearing the flag stops later moves from dragging when no button is held.
            isDragging = false;
            Cursor = Cursors.Default;
        }

        internal HandPickerForm(List<HandHistory> hands)
        {
            isDragging = false;
            components = null;
            handHistories = hands;
            // The grid does not exist until InitializeComponent runs, so the list is kept here and
            // loaded in OnFormLoad.
            InitializeComponent();
        }

        private void LoadHands(List<HandHistory> hands)
        {
            HandHistory.GetStandardizedHandHistories(hands);
            foreach (HandHistory hand in hands)
            {
                try
                {
                    // Hands that are not Hold'em get no row.
                    if (hand.IsHoldem)
                    {
                        List<Player> list = new List<Player>();
                        List<string> pCards = new List<string>();
                        hand.ExtractInfos(ref list, ref pCards);
                        string heroCards = null;
                        foreach (Player seat in list)
                        {
                            if (seat.Human)
                            {
                                // The two names are joined here and split back into two-character
                                // pieces below, so "Ah" and "Kd" give "AhKd", then "Ah" and "Kd".
                                heroCards = seat.Hand.Card1.Name + seat.Hand.Card2.Name;
                                break;
                            }
                        }
                        // The board cells depend on how many cards there are: three or more fill
                        // the flop, four or more the turn, and exactly five the river. Any missing
                        // street gets a 1x1 bitmap. Math.Round uses banker's rounding by default,
                        // so 12.5 shows as "$12".
                        int newIndex = handsGrid.Rows.Add(new object[] {hand.TimeStamp.ToShortDateString() + " " + hand.TimeStamp.ToShortTimeString(),hand.ID, heroCards != null ? BuildCardStrip(new string[] { heroCards.Substring(0, 2), heroCards.Substring(2, 2) }) : new Bitmap(1, 1), pCards.Count >= 3 ? BuildCardStrip(new string[] { pCards[0], pCards[1], pCards[2] }) : new Bitmap(1, 1), pCards.Count >= 4 ? BuildCardStrip(new string[] { pCards[3] }) : new Bitmap(1, 1), pCards.Count == 5 ? BuildCardStrip(new string[] { pCards[4] }) : new Bitmap(1, 1),"$" + System.Math.Round(hand.NetAmountWon).ToString()});
                        handsGrid.Rows[newIndex].Height = 40;
                        // The Tag holds the hand so the double-click handler can get it back
                        // without a lookup.
                        handsGrid.Rows[newIndex].Tag = hand;
                    }
                }
                catch (Exception exception)
                {
                    // The failing hand is logged with its ID, or "NULL", and the loop goes on. If
                    // the error comes before Rows.Add, that hand gets no row.
                    Logger.Log(exception.ToString() + (hand.ID != null ? hand.ID : "NULL"));
                }
            }
        }
        /// <summary>
        /// Draws the cards side by side at 26x33 pixels each, so three codes give a 78x33 bitmap
        /// with cards at x = 0, 26 and 52.
        /// </summary>
        internal Image BuildCardStrip(string[] image)
        {
            int width = 26;
            int height = 33;
            Bitmap n = new Bitmap(width * image.Length, height);
            Graphics grap = Graphics.FromImage(n);
            int x = 0;
            foreach (string path in image)
            {
                Image i = Card.GetCardImage(path);
                grap.DrawImage(i, x, 0, width, height);
                x += width;
            }

            return n;
        }
        private void OnCloseClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void OnOkClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void OnFormLoad(object sender, EventArgs e) 
        {
            LoadHands(handHistories);
        }

        private void OnGridCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell reports row index -1 and has no hand.
            if (e.RowIndex < 0)
            {
                return;
            }
            SelectedHand = handsGrid.Rows[e.RowIndex].Tag as HandHistory;
            // The field is static, so the ID is still there after this form is closed and is
            // shared by every instance.
            SelectedHandId = SelectedHand.ID;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The form has no border, so the 21-pixel black title panel carries the drag handlers. The
        /// read-only, full-row-select grid fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(HandPickerForm));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.titlePanel = new System.Windows.Forms.Panel();
            this.titleSplitter = new System.Windows.Forms.Splitter();
            this.closePictureBox = new System.Windows.Forms.PictureBox();
            this.titleLabel = new System.Windows.Forms.Label();
            this.handsGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.dateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.handIdColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.heroColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.flopColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.turnColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.riverColumn = new System.Windows.Forms.DataGridViewImageColumn();
            this.potColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // titlePanel
            // 
            this.titlePanel.BackColor = System.Drawing.Color.Black;
            this.titlePanel.Controls.Add(this.titleSplitter);
            this.titlePanel.Controls.Add(this.closePictureBox);
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(611, 21);
            this.titlePanel.TabIndex = 4;
            this.titlePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseMove);
            this.titlePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseDown);
            this.titlePanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseUp);
            // 
            // titleSplitter
            // 
            this.titleSplitter.BackColor = System.Drawing.Color.Gray;
            this.titleSplitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.titleSplitter.Location = new System.Drawing.Point(0, 20);
            this.titleSplitter.Name = "titleSplitter";
            this.titleSplitter.Size = new System.Drawing.Size(611, 1);
            this.titleSplitter.TabIndex = 10;
            this.titleSplitter.TabStop = false;
            // 
            // closePictureBox
            // 
            this.closePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.closePictureBox.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("closePictureBox.Image")));
            this.closePictureBox.Location = new System.Drawing.Point(600, 3);
            this.closePictureBox.Name = "closePictureBox";
            this.closePictureBox.Size = new System.Drawing.Size(7, 7);
            this.closePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.closePictureBox.TabIndex = 0;
            this.closePictureBox.TabStop = false;
            this.closePictureBox.Click += new System.EventHandler(this.OnCloseClick);
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Transparent;
            this.titleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.titleLabel.Location = new System.Drawing.Point(3, 4);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(245, 13);
            this.titleLabel.TabIndex = 1;
            this.titleLabel.Text = "Hand Histories Download Manager";
            this.titleLabel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseMove);
            this.titleLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseDown);
            this.titleLabel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnTitleMouseUp);
            // 
            // handsGrid
            // 
            this.handsGrid.AllowUserToAddRows = false;
            this.handsGrid.AllowUserToDeleteRows = false;
            this.handsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.handsGrid.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.handsGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.handsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.handsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateColumn,
            this.handIdColumn,
            this.heroColumn,
            this.flopColumn,
            this.turnColumn,
            this.riverColumn,
            this.potColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.handsGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.handsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.handsGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.handsGrid.HighlightSelectedColumnHeaders = false;
            this.handsGrid.Location = new System.Drawing.Point(0, 21);
            this.handsGrid.Name = "handsGrid";
            this.handsGrid.ReadOnly = true;
            this.handsGrid.RowHeadersVisible = false;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.handsGrid.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.handsGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.handsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.handsGrid.Size = new System.Drawing.Size(611, 276);
            this.handsGrid.TabIndex = 5;
            this.handsGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.OnGridCellDoubleClick);
            // 
            // dateColumn
            // 
            this.dateColumn.FillWeight = 30F;
            this.dateColumn.HeaderText = "Time and Date";
            this.dateColumn.Name = "dateColumn";
            this.dateColumn.ReadOnly = true;
            this.dateColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // handIdColumn
            // 
            this.handIdColumn.FillWeight = 17.7665F;
            this.handIdColumn.HeaderText = "Hand ID";
            this.handIdColumn.Name = "handIdColumn";
            this.handIdColumn.ReadOnly = true;
            this.handIdColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // heroColumn
            // 
            this.heroColumn.FillWeight = 17.7665F;
            this.heroColumn.HeaderText = "Hero";
            this.heroColumn.Name = "heroColumn";
            this.heroColumn.ReadOnly = true;
            this.heroColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.heroColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // flopColumn
            // 
            this.flopColumn.FillWeight = 17.7665F;
            this.flopColumn.HeaderText = "Flop";
            this.flopColumn.Name = "flopColumn";
            this.flopColumn.ReadOnly = true;
            this.flopColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.flopColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // turnColumn
            // 
            this.turnColumn.FillWeight = 17.7665F;
            this.turnColumn.HeaderText = "Turn";
            this.turnColumn.Name = "turnColumn";
            this.turnColumn.ReadOnly = true;
            this.turnColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.turnColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // riverColumn
            // 
            this.riverColumn.FillWeight = 17.7665F;
            this.riverColumn.HeaderText = "River";
            this.riverColumn.Name = "riverColumn";
            this.riverColumn.ReadOnly = true;
            this.riverColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.riverColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // potColumn
            // 
            this.potColumn.FillWeight = 17.7665F;
            this.potColumn.HeaderText = "Size of Pot";
            this.potColumn.Name = "potColumn";
            this.potColumn.ReadOnly = true;
            this.potColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // HandPickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(611, 297);
            this.Controls.Add(this.handsGrid);
            this.Controls.Add(this.titlePanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "HandPickerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Choose Hand History";
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.titlePanel.ResumeLayout(false);
            this.titlePanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.handsGrid)).EndInit();
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Panel titlePanel;
        private System.Windows.Forms.Splitter titleSplitter;
        private System.Windows.Forms.PictureBox closePictureBox;
        private System.Windows.Forms.Label titleLabel;
        private DataGridViewX handsGrid;
        private DataGridViewTextBoxColumn dateColumn;
        private DataGridViewTextBoxColumn handIdColumn;
        private DataGridViewImageColumn heroColumn;
        private DataGridViewImageColumn flopColumn;
        private DataGridViewImageColumn turnColumn;
        private DataGridViewImageColumn riverColumn;
        private DataGridViewTextBoxColumn potColumn;
    }
}
