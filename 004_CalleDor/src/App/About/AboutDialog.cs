namespace App.About {
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	
	internal class AboutDialog : System.Windows.Forms.Form {
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label titleLabel;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.Label headingLabel;
		private System.Windows.Forms.Label messageLabel;
		private CustomButtons.TooltipButton okButton;
		
		internal AboutDialog() {
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDialog));
			titleLabel = new System.Windows.Forms.Label();
			headingLabel = new System.Windows.Forms.Label();
			messageLabel = new System.Windows.Forms.Label();
			logoPictureBox = new System.Windows.Forms.PictureBox();
			okButton = new CustomButtons.TooltipButton();
			((System.ComponentModel.ISupportInitialize) (logoPictureBox)).BeginInit();
			this.SuspendLayout();
			titleLabel.AutoSize = false;
			titleLabel.Location = new System.Drawing.Point(96, 12);
			titleLabel.Name = StringTable.StringTable.GetString2(699574);
			titleLabel.Size = new System.Drawing.Size(312, 13);
			titleLabel.TabIndex = 0;
			titleLabel.Text = StringTable.StringTable.GetString2(699590);
			headingLabel.AutoSize = false;
			headingLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(699722), 8.25f, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			headingLabel.Location = new System.Drawing.Point(90, 35);
			headingLabel.Name = StringTable.StringTable.GetString2(699766);
			headingLabel.Size = new System.Drawing.Size(136, 13);
			headingLabel.TabIndex = 2;
			headingLabel.Text = StringTable.StringTable.GetString2(699782);
			messageLabel.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(699832), 8f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			messageLabel.Location = new System.Drawing.Point(96, 49);
			messageLabel.Name = StringTable.StringTable.GetString2(699876);
			messageLabel.Size = new System.Drawing.Size(329, 40);
			messageLabel.TabIndex = 3;
			messageLabel.Text = StringTable.StringTable.GetString2(699892);
			logoPictureBox.Image = ((System.Drawing.Image) (CalleDor._5.Properties.Resources.logo_small1));
			logoPictureBox.Location = new System.Drawing.Point(12, 12);
			logoPictureBox.Name = StringTable.StringTable.GetString2(700144);
			logoPictureBox.Size = new System.Drawing.Size(80, 65);
			logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			logoPictureBox.TabIndex = 1;
			logoPictureBox.TabStop = false;
			okButton.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom));
			okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			okButton.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(700170), 8.25f, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			okButton.Location = new System.Drawing.Point(173, 89);
			okButton.Name = StringTable.StringTable.GetString2(700214);
			okButton.Selected = false;
			okButton.Size = new System.Drawing.Size(76, 23);
			okButton.TabIndex = 4;
			okButton.Text = StringTable.StringTable.GetString2(700226);
			okButton.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(422, 116);
			this.Controls.Add(okButton);
			this.Controls.Add(messageLabel);
			this.Controls.Add(headingLabel);
			this.Controls.Add(logoPictureBox);
			this.Controls.Add(titleLabel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.StringTable.GetString2(700234))));
			this.Name = StringTable.StringTable.GetString2(700258);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = StringTable.StringTable.GetString2(700296);
			((System.ComponentModel.ISupportInitialize) (logoPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
