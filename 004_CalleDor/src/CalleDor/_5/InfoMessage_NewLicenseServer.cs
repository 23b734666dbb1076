/*
 * Shows a fixed tool-window dialog with a warning image, three fixed message lines and four
 * caption/value rows. The caller passes in a name, organization, email and serial, which replace
 * the placeholder texts of the value labels. The OK button only closes the form.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace CalleDor._5
{
    using StringTable;
   public class InfoMessage_NewLicenseServer : Form
   {
      private System.ComponentModel.IContainer components;
      private PictureBox warningPictureBox;
      private Label line1Label;
      private Label line2Label;
      private Label line3Label;
      private Label nameCaptionLabel;
      private Label organizationCaptionLabel;
      private Label emailCaptionLabel;
      private Label serialCaptionLabel;
      private Button okButton;
      private Label nameLabel;
      private Label organizationLabel;
      private Label emailLabel;
      private Label serialLabel;
      [MethodImpl(MethodImplOptions.NoInlining)]
      public InfoMessage_NewLicenseServer(string name, string organization, string email, string serial)
      {
         // This call must come first. It creates the value labels and gives them placeholder
         // texts, which the four assignments below overwrite.
         InitializeComponent();
         nameLabel.Text = name;
         organizationLabel.Text = organization;
         emailLabel.Text = email;
         serialLabel.Text = serial;
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void okButton_Click(object sender, EventArgs e)
      {
         Close();
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
            components.Dispose();
         base.Dispose(disposing);
      }

      [MethodImpl(MethodImplOptions.NoInlining)]
      private void InitializeComponent()
      {
         warningPictureBox = new PictureBox();
         line1Label = new Label();
         line2Label = new Label();
         line3Label = new Label();
         nameCaptionLabel = new Label();
         organizationCaptionLabel = new Label();
         emailCaptionLabel = new Label();
         serialCaptionLabel = new Label();
         okButton = new Button();
         nameLabel = new Label();
         organizationLabel = new Label();
         emailLabel = new Label();
         serialLabel = new Label();
         ((System.ComponentModel.ISupportInitialize)warningPictureBox).BeginInit();
         SuspendLayout();
         warningPictureBox.BackColor = System.Drawing.Color.Transparent;
         warningPictureBox.Image = Properties.Resources.Warning_Icon1;
         warningPictureBox.Location = new System.Drawing.Point(12, 12);
         warningPictureBox.Name = StringTable.GetString2(0x9B57C);
         warningPictureBox.Size = new System.Drawing.Size(37, 37);
         warningPictureBox.SizeMode = PictureBoxSizeMode.AutoSize;
         warningPictureBox.TabIndex = 1;
         warningPictureBox.TabStop = false;
         line1Label.AutoSize = true;
         line1Label.BackColor = System.Drawing.Color.Transparent;
         line1Label.Font = new System.Drawing.Font(StringTable.GetString2(0x9B596), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         line1Label.ForeColor = System.Drawing.Color.WhiteSmoke;
         line1Label.Location = new System.Drawing.Point(71, 15);
         line1Label.Name = StringTable.GetString2(0x9B5C2);
         line1Label.Size = new System.Drawing.Size(506, 13);
         line1Label.TabIndex = 2;
         line1Label.Text = StringTable.GetString2(0x9B5D2);
         line2Label.AutoSize = true;
         line2Label.BackColor = System.Drawing.Color.Transparent;
         line2Label.Font = new System.Drawing.Font(StringTable.GetString2(0x9B684), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         line2Label.ForeColor = System.Drawing.Color.WhiteSmoke;
         line2Label.Location = new System.Drawing.Point(71, 42);
         line2Label.Name = StringTable.GetString2(0x9B6B0);
         line2Label.Size = new System.Drawing.Size(471, 13);
         line2Label.TabIndex = 3;
         line2Label.Text = StringTable.GetString2(0x9B6C0);
         line3Label.AutoSize = true;
         line3Label.BackColor = System.Drawing.Color.Transparent;
         line3Label.Font = new System.Drawing.Font(StringTable.GetString2(0x9B766), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         line3Label.ForeColor = System.Drawing.Color.WhiteSmoke;
         line3Label.Location = new System.Drawing.Point(71, 70);
         line3Label.Name = StringTable.GetString2(0x9B792);
         line3Label.Size = new System.Drawing.Size(505, 13);
         line3Label.TabIndex = 4;
         line3Label.Text = StringTable.GetString2(0x9B7A2);
         nameCaptionLabel.AutoSize = true;
         nameCaptionLabel.BackColor = System.Drawing.Color.Transparent;
         nameCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9B85C), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         nameCaptionLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         nameCaptionLabel.Location = new System.Drawing.Point(71, 114);
         nameCaptionLabel.Name = StringTable.GetString2(0x9B888);
         nameCaptionLabel.Size = new System.Drawing.Size(43, 13);
         nameCaptionLabel.TabIndex = 5;
         nameCaptionLabel.Text = StringTable.GetString2(0x9B898);
         organizationCaptionLabel.AutoSize = true;
         organizationCaptionLabel.BackColor = System.Drawing.Color.Transparent;
         organizationCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9B8A6), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         organizationCaptionLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         organizationCaptionLabel.Location = new System.Drawing.Point(71, 138);
         organizationCaptionLabel.Name = StringTable.GetString2(0x9B8D2);
         organizationCaptionLabel.Size = new System.Drawing.Size(82, 13);
         organizationCaptionLabel.TabIndex = 6;
         organizationCaptionLabel.Text = StringTable.GetString2(0x9B8E2);
         emailCaptionLabel.AutoSize = true;
         emailCaptionLabel.BackColor = System.Drawing.Color.Transparent;
         emailCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9B900), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         emailCaptionLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         emailCaptionLabel.Location = new System.Drawing.Point(71, 162);
         emailCaptionLabel.Name = StringTable.GetString2(0x9B92C);
         emailCaptionLabel.Size = new System.Drawing.Size(41, 13);
         emailCaptionLabel.TabIndex = 7;
         emailCaptionLabel.Text = StringTable.GetString2(0x9B93C);
         serialCaptionLabel.AutoSize = true;
         serialCaptionLabel.BackColor = System.Drawing.Color.Transparent;
         serialCaptionLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9B94C), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         serialCaptionLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         serialCaptionLabel.Location = new System.Drawing.Point(71, 191);
         serialCaptionLabel.Name = StringTable.GetString2(0x9B978);
         serialCaptionLabel.Size = new System.Drawing.Size(90, 13);
         serialCaptionLabel.TabIndex = 8;
         serialCaptionLabel.Text = StringTable.GetString2(0x9B988);
         okButton.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
         okButton.Location = new System.Drawing.Point(512, 229);
         okButton.Name = StringTable.GetString2(0x9B9A8);
         okButton.Size = new System.Drawing.Size(75, 23);
         okButton.TabIndex = 9;
         okButton.Text = StringTable.GetString2(0x9B9BA);
         okButton.UseVisualStyleBackColor = true;
         okButton.Click += okButton_Click;
         nameLabel.AutoSize = true;
         nameLabel.BackColor = System.Drawing.Color.Transparent;
         nameLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9B9D4), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         nameLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         nameLabel.Location = new System.Drawing.Point(188, 114);
         nameLabel.Name = StringTable.GetString2(0x9BA00);
         nameLabel.Size = new System.Drawing.Size(43, 13);
         nameLabel.TabIndex = 10;
         nameLabel.Text = StringTable.GetString2(0x9BA10);
         organizationLabel.AutoSize = true;
         organizationLabel.BackColor = System.Drawing.Color.Transparent;
         organizationLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9BA1E), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         organizationLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         organizationLabel.Location = new System.Drawing.Point(188, 138);
         organizationLabel.Name = StringTable.GetString2(0x9BA4A);
         organizationLabel.Size = new System.Drawing.Size(43, 13);
         organizationLabel.TabIndex = 11;
         organizationLabel.Text = StringTable.GetString2(0x9BA6A);
         emailLabel.AutoSize = true;
         emailLabel.BackColor = System.Drawing.Color.Transparent;
         emailLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9BA78), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         emailLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         emailLabel.Location = new System.Drawing.Point(188, 162);
         emailLabel.Name = StringTable.GetString2(0x9BAA4);
         emailLabel.Size = new System.Drawing.Size(43, 13);
         emailLabel.TabIndex = 12;
         emailLabel.Text = StringTable.GetString2(0x9BAB6);
         serialLabel.AutoSize = true;
         serialLabel.BackColor = System.Drawing.Color.Transparent;
         serialLabel.Font = new System.Drawing.Font(StringTable.GetString2(0x9BAC4), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
         serialLabel.ForeColor = System.Drawing.Color.WhiteSmoke;
         serialLabel.Location = new System.Drawing.Point(188, 191);
         serialLabel.Name = StringTable.GetString2(0x9BAF0);
         serialLabel.Size = new System.Drawing.Size(43, 13);
         serialLabel.TabIndex = 13;
         serialLabel.Text = StringTable.GetString2(0x9BB10);
         AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
         AutoScaleMode = AutoScaleMode.Font;
         BackgroundImage = Properties.Resources.regBack;
         ClientSize = new System.Drawing.Size(599, 261);
         Controls.Add(serialLabel);
         Controls.Add(emailLabel);
         Controls.Add(organizationLabel);
         Controls.Add(nameLabel);
         Controls.Add(okButton);
         Controls.Add(serialCaptionLabel);
         Controls.Add(emailCaptionLabel);
         Controls.Add(organizationCaptionLabel);
         Controls.Add(nameCaptionLabel);
         Controls.Add(line3Label);
         Controls.Add(line2Label);
         Controls.Add(line1Label);
         Controls.Add(warningPictureBox);
         FormBorderStyle = FormBorderStyle.FixedToolWindow;
         Name = StringTable.GetString2(0x9BB1E);
         StartPosition = FormStartPosition.CenterParent;
         Text = StringTable.GetString2(0x9BB5A);
         ((System.ComponentModel.ISupportInitialize)warningPictureBox).EndInit();
         ResumeLayout(false);
         PerformLayout();
      }
   }
}
