/*
 * Shows a small fixed-size dialog with a header, a description and two clickable panel buttons,
 * and reports the chosen button through AcceptRequested. Each button is a DotNetBar panel with a
 * label inside it. Clicks on either the panel or its label go to the same handler, and the hover
 * handlers recolour the panel by hand. UpdateTexts replaces the placeholder texts from
 * InitializeComponent every time the form becomes visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DateRangeDialog;
using Localization;
using StringTable;

namespace LicenseDialogs
{
    class LicenseInfoDialog : System.Windows.Forms.Form
    {
        private bool flag;
        private DateRangeDialog.DateRangeForm dateRangeForm;
        public System.DateTime UnixEpoch;
        public System.DateTime TomorrowDate;
        public bool ShowDetails;
        public string DialogCaption;
        public int DaysLeft;
        /// <summary>
        /// AcceptClick sets this to true and CancelClick sets it to false. Both also return
        /// DialogResult.OK, so this field is the only way to tell the two outcomes apart.
        /// </summary>
        public bool AcceptRequested;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label descriptionLabel;
        private DevComponents.DotNetBar.PanelEx acceptPanel;
        private System.Windows.Forms.Label acceptLabel;
        private DevComponents.DotNetBar.PanelEx cancelPanel;
        private System.Windows.Forms.Label cancelLabel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Panel contentPanel;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DateRangeDialog.DateRangeForm GetDateRangeForm()
        {
            return dateRangeForm;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LicenseInfoDialog(bool e)
        {
            // These fields are assigned before InitializeComponent runs, so TomorrowDate is fixed
            // when the dialog is built. A dialog built late on 1 March keeps 2 March however long
            // it stays open.
            dateRangeForm = new DateRangeDialog.DateRangeForm(true, true, true);
            this.UnixEpoch = new DateTime(1970, 1, 1);
            this.TomorrowDate = DateTime.Today.AddDays(1.0);
            this.ShowDetails = true;
            this.DialogCaption = StringTable.StringTable.GetString2(27482);
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateTexts()
        {
            this.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(27504));
            this.acceptLabel.Text = StringTable.StringTable.GetString2(27516) + Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(27532)) + StringTable.StringTable.GetString2(27544);
            this.cancelLabel.Text = StringTable.StringTable.GetString2(27552) + Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(27570)) + StringTable.StringTable.GetString2(27582);
            this.headerLabel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(27590)) + StringTable.StringTable.GetString2(27602);
            this.descriptionLabel.Text = Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(27608)) + StringTable.StringTable.GetString2(27620) + Localization.LocalizationManager.TranslateWithFallback(StringTable.StringTable.GetString2(27632));
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void AcceptClick(object e, System.EventArgs h)
        {
            this.AcceptRequested = true;
            // Setting DialogResult on a modal form closes it and makes ShowDialog return this
            // value.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CancelClick(object e, System.EventArgs h)
        {
            this.AcceptRequested = false;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DialogLoad(object e, System.EventArgs h)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ButtonMouseEnter(object e, System.EventArgs h)
        {
            // Any sender other than acceptLabel, including cancelLabel, selects cancelPanel. The
            // hover colour matches the panels' StyleMouseOver background, so the button looks the
            // same with the pointer on the label or on the panel.
            DevComponents.DotNetBar.PanelEx dotNetBarPanel = (e == this.acceptLabel) ? this.acceptPanel : this.cancelPanel;
            dotNetBarPanel.Style.BackColor1.Color = Color.FromArgb(155, 186, 237);
            dotNetBarPanel.Style.BackColor2.Color = Color.FromArgb(155, 186, 237);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ButtonMouseLeave(object e, System.EventArgs h)
        {
            DevComponents.DotNetBar.PanelEx dotNetBarPanel = (e == this.acceptLabel) ? this.acceptPanel : this.cancelPanel;
            // Restores the two-stop gradient that InitializeComponent sets as the panels' Style
            // colours. Changing those colours in only one place makes a button look different
            // after its first hover.
            dotNetBarPanel.Style.BackColor1.Color = Color.FromArgb(187, 187, 162);
            dotNetBarPanel.Style.BackColor2.Color = Color.FromArgb(242, 241, 235);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DialogVisibleChanged(object e, System.EventArgs h)
        {
            // VisibleChanged also fires when the form hides. Texts are rebuilt only on showing, so
            // each display picks up the current translation.
            if (this.Visible)
            {
                this.UpdateTexts();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool e)
        {
            // components is released only on an explicit Dispose call, when e is true.
            if (e && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(e);
        }

        /// <summary>
        /// Layout is suspended while the controls are set up and resumed at the end, so the many
        /// Size and Location assignments lead to a single layout pass.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseInfoDialog));
            this.descriptionLabel = new System.Windows.Forms.Label();
            this.acceptPanel = new DevComponents.DotNetBar.PanelEx();
            this.acceptLabel = new System.Windows.Forms.Label();
            this.cancelPanel = new DevComponents.DotNetBar.PanelEx();
            this.cancelLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.contentPanel = new System.Windows.Forms.Panel();
            this.acceptPanel.SuspendLayout();
            this.cancelPanel.SuspendLayout();
            this.contentPanel.SuspendLayout();
            this.SuspendLayout();
            // descriptionLabel
            this.descriptionLabel.AutoSize = false;
            this.descriptionLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(27644), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descriptionLabel.Location = new System.Drawing.Point(12, 57);
            this.descriptionLabel.MaximumSize = new System.Drawing.Size(271, 84);
            this.descriptionLabel.Name = StringTable.StringTable.GetString2(27688);
            this.descriptionLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 10);
            this.descriptionLabel.Size = new System.Drawing.Size(271, 49);
            this.descriptionLabel.TabIndex = 18;
            this.descriptionLabel.Text = StringTable.StringTable.GetString2(27704);
            // acceptPanel
            this.acceptPanel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.acceptPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.acceptPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.acceptPanel.Controls.Add(this.acceptLabel);
            this.acceptPanel.Location = new System.Drawing.Point(12, 12);
            this.acceptPanel.Name = StringTable.StringTable.GetString2(27946);
            this.acceptPanel.Size = new System.Drawing.Size(119, 31);
            this.acceptPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.acceptPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.acceptPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.acceptPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.acceptPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.acceptPanel.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(27962), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.acceptPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.acceptPanel.Style.GradientAngle = 90;
            this.acceptPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.acceptPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.acceptPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.acceptPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.acceptPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.acceptPanel.TabIndex = 20;
            this.acceptPanel.Text = StringTable.StringTable.GetString2(28006);
            this.acceptPanel.Click += new System.EventHandler(this.AcceptClick);
            // acceptLabel
            this.acceptLabel.Location = new System.Drawing.Point(0, 13);
            this.acceptLabel.Name = StringTable.StringTable.GetString2(28030);
            this.acceptLabel.Size = new System.Drawing.Size(119, 18);
            this.acceptLabel.TabIndex = 0;
            this.acceptLabel.Text = StringTable.StringTable.GetString2(28046);
            this.acceptLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.acceptLabel.Click += new System.EventHandler(this.AcceptClick);
            this.acceptLabel.MouseEnter += new System.EventHandler(this.ButtonMouseEnter);
            this.acceptLabel.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // cancelPanel
            this.cancelPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cancelPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.cancelPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cancelPanel.Controls.Add(this.cancelLabel);
            this.cancelPanel.Location = new System.Drawing.Point(160, 12);
            this.cancelPanel.Name = StringTable.StringTable.GetString2(28080);
            this.cancelPanel.Size = new System.Drawing.Size(119, 31);
            this.cancelPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.cancelPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(187)))), ((int)(((byte)(162)))));
            this.cancelPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(241)))), ((int)(((byte)(235)))));
            this.cancelPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cancelPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(146)))), ((int)(((byte)(118)))));
            this.cancelPanel.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(28104), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cancelPanel.Style.ForeColor.Color = System.Drawing.Color.Black;
            this.cancelPanel.Style.GradientAngle = 90;
            this.cancelPanel.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.cancelPanel.StyleMouseOver.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.cancelPanel.StyleMouseOver.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(186)))), ((int)(((byte)(237)))));
            this.cancelPanel.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.cancelPanel.StyleMouseOver.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(106)))), ((int)(((byte)(197)))));
            this.cancelPanel.TabIndex = 21;
            this.cancelPanel.Text = StringTable.StringTable.GetString2(28148);
            this.cancelPanel.Click += new System.EventHandler(this.CancelClick);
            // cancelLabel
            this.cancelLabel.Location = new System.Drawing.Point(0, 13);
            this.cancelLabel.Name = StringTable.StringTable.GetString2(28176);
            this.cancelLabel.Size = new System.Drawing.Size(119, 18);
            this.cancelLabel.TabIndex = 0;
            this.cancelLabel.Text = StringTable.StringTable.GetString2(28188);
            this.cancelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cancelLabel.Click += new System.EventHandler(this.CancelClick);
            this.cancelLabel.MouseEnter += new System.EventHandler(this.ButtonMouseEnter);
            this.cancelLabel.MouseLeave += new System.EventHandler(this.ButtonMouseLeave);
            // headerLabel
            this.headerLabel.AutoSize = false;
            this.headerLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(28224), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.Location = new System.Drawing.Point(12, 57);
            this.headerLabel.Name = StringTable.StringTable.GetString2(28268);
            this.headerLabel.Size = new System.Drawing.Size(38, 13);
            this.headerLabel.TabIndex = 19;
            this.headerLabel.Text = StringTable.StringTable.GetString2(28294);
            // contentPanel
            this.contentPanel.AutoSize = false;
            this.contentPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.contentPanel.Controls.Add(this.cancelPanel);
            this.contentPanel.Controls.Add(this.headerLabel);
            this.contentPanel.Controls.Add(this.acceptPanel);
            this.contentPanel.Controls.Add(this.descriptionLabel);
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 0);
            this.contentPanel.MinimumSize = new System.Drawing.Size(276, 92);
            this.contentPanel.Name = StringTable.StringTable.GetString2(28308);
            this.contentPanel.Size = new System.Drawing.Size(291, 110);
            this.contentPanel.TabIndex = 22;
            // LicenseInfoDialog
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = false;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ClientSize = new System.Drawing.Size(291, 110);
            this.Controls.Add(this.contentPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringTable.StringTable.GetString2(28324))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.StringTable.GetString2(28348);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.StringTable.GetString2(28368);
            this.Load += new System.EventHandler(this.DialogLoad);
            this.VisibleChanged += new System.EventHandler(DialogVisibleChanged);
            this.acceptPanel.ResumeLayout(false);
            this.cancelPanel.ResumeLayout(false);
            this.contentPanel.ResumeLayout(false);
            this.contentPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
