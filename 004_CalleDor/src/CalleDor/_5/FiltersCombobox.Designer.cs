namespace CalleDor._5
{
    partial class FiltersCombobox
    {

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx headerPanel;
        private System.Windows.Forms.Label headerLabel;
        private DevComponents.DotNetBar.PanelEx arrowPanel;
        private System.Windows.Forms.PictureBox arrowPictureBox;
        private DevComponents.DotNetBar.PanelEx itemsPanel;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.headerPanel = new DevComponents.DotNetBar.PanelEx();
            this.headerLabel = new System.Windows.Forms.Label();
            this.arrowPanel = new DevComponents.DotNetBar.PanelEx();
            this.arrowPictureBox = new System.Windows.Forms.PictureBox();
            this.itemsPanel = new DevComponents.DotNetBar.PanelEx();
            this.headerPanel.SuspendLayout();
            this.arrowPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.arrowPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // headerPanel
            // 
            this.headerPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.headerPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.headerPanel.Controls.Add(this.headerLabel);
            this.headerPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631424), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Location = new System.Drawing.Point(0, 0);
            this.headerPanel.Name = StringTable.StringTable.GetString2(631468);
            this.headerPanel.Size = new System.Drawing.Size(226, 32);
            this.headerPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.headerPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44))))); ;
            this.headerPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44))))); ;
            this.headerPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.headerPanel.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631496), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.headerPanel.Style.GradientAngle = 90;
            this.headerPanel.TabIndex = 30;
            this.headerPanel.Tag = StringTable.StringTable.GetString2(631502);
            // 
            // headerLabel
            // 
            this.headerLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.headerLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631524), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.headerLabel.ForeColor = System.Drawing.Color.White;
            this.headerLabel.Location = new System.Drawing.Point(0, 0);
            this.headerLabel.Name = StringTable.StringTable.GetString2(631568);
            this.headerLabel.Size = new System.Drawing.Size(226, 32);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = StringTable.StringTable.GetString2(631584);
            this.headerLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // arrowPanel
            // 
            this.arrowPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.arrowPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.arrowPanel.Controls.Add(this.arrowPictureBox);
            this.arrowPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631678), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrowPanel.Location = new System.Drawing.Point(226, 0);
            this.arrowPanel.Name = StringTable.StringTable.GetString2(631722);
            this.arrowPanel.Size = new System.Drawing.Size(26, 32);
            this.arrowPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.arrowPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44))))); ;
            this.arrowPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44))))); ;
            this.arrowPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.arrowPanel.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631742), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.arrowPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.arrowPanel.Style.GradientAngle = 90;
            this.arrowPanel.TabIndex = 31;
            this.arrowPanel.Tag = StringTable.StringTable.GetString2(631748);
            // 
            // arrowPictureBox
            // 
            this.arrowPictureBox.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.arrowPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arrowPictureBox.Image = global::CalleDor._5.Properties.Resources.arrowDown1;
            this.arrowPictureBox.Location = new System.Drawing.Point(0, 0);
            this.arrowPictureBox.Name = StringTable.StringTable.GetString2(631770);
            this.arrowPictureBox.Size = new System.Drawing.Size(26, 32);
            this.arrowPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.arrowPictureBox.TabIndex = 2;
            this.arrowPictureBox.TabStop = false;
            // 
            // itemsPanel
            // 
            this.itemsPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.itemsPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemsPanel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631806), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemsPanel.Location = new System.Drawing.Point(0, 32);
            this.itemsPanel.Name = StringTable.StringTable.GetString2(631850);
            this.itemsPanel.Size = new System.Drawing.Size(226, 115);
            this.itemsPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.itemsPanel.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44))))); ;
            this.itemsPanel.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44))))); ;
            this.itemsPanel.Style.BorderColor.Color = System.Drawing.Color.Black;
            this.itemsPanel.Style.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(631870), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.itemsPanel.Style.ForeColor.Color = System.Drawing.Color.White;
            this.itemsPanel.Style.GradientAngle = 90;
            this.itemsPanel.TabIndex = 32;
            this.itemsPanel.Tag = StringTable.StringTable.GetString2(631876);
            // 
            // FiltersCombobox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.itemsPanel);
            this.Controls.Add(this.arrowPanel);
            this.Controls.Add(this.headerPanel);
            this.Name = StringTable.StringTable.GetString2(631898);
            this.Size = new System.Drawing.Size(275, 150);
            this.headerPanel.ResumeLayout(false);
            this.arrowPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.arrowPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
