namespace App.SupportRequest {
	using System;
	using System.IO;
	using System.Net;
	using System.Text;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using System.Drawing.Imaging;
	
	internal class SupportRequestForm : System.Windows.Forms.Form {
	
		private int reportKind;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.CheckBox includeDetailsCheckBox;
		private System.Windows.Forms.CheckBox mailCheckBox;
		private System.Windows.Forms.Button sendButton;
		private System.Windows.Forms.Button cancelButton;
		private System.ComponentModel.BackgroundWorker uploadWorker;
		private System.Windows.Forms.PictureBox loaderPictureBox;
		private System.Windows.Forms.Label progressLabel;
		private System.Windows.Forms.Timer timer;
		
		internal SupportRequestForm(int kind) {
			reportKind = kind;
			InitializeComponent();
		}
		
		private string UploadImage(System.Drawing.Image image, string serial, string mail, string hash) {
			try {
				System.Net.WebClient client = new System.Net.WebClient();
				string url = StringTable.StringTable.GetString2(698042) + (PlayerSession.SessionState.Registered ? StringTable.StringTable.GetString2(698190) + serial + StringTable.StringTable.GetString2(698208) + mail + StringTable.StringTable.GetString2(698224) + hash : StringTable.StringTable.GetString2(698174));
				image.Save(StringTable.StringTable.GetString2(698240), System.Drawing.Imaging.ImageFormat.Jpeg);
				byte[] response = client.UploadFile(url, StringTable.StringTable.GetString2(698270));
				try {
					System.IO.File.Delete(StringTable.StringTable.GetString2(698300));
				} catch (System.Exception) {}
				return System.Text.Encoding.ASCII.GetString(response);
			} catch (System.Exception ex) {
				ExceptionReporting.ExceptionDialog.ReportWithSource(ex, StringTable.StringTable.GetString2(698330));
			}
			try {
				System.IO.File.Delete(StringTable.StringTable.GetString2(698356));
			} catch (System.Exception) {}
			return null;
		}
		
		internal static void ShowForm(int kind) {
			SupportRequestForm form = new SupportRequestForm(kind);
			if (kind == 2 || PlayerSession.SessionState.Registered) {
				form.ConfigureOptions();
				form.ShowDialog();
				return;
			} else {
				form.ShowProgress();
				form.Show();
				form.StartUpload();
				return;
			}
		}
		
		private void ConfigureOptions() {
			if (reportKind == 2 && PlayerSession.SessionState.Registered) {
				mailCheckBox.Text = StringTable.StringTable.GetString2(698386) + CalleDor.Shell.Mainf.instance.GetRegisteredMail() + StringTable.StringTable.GetString2(698414);
				return;
			} else {
				if (reportKind == 2) {
					this.Height = 97;
					mailCheckBox.Hide();
				} else {
					if (reportKind == 3 || reportKind == 4 || reportKind == 5) {
						if (PlayerSession.SessionState.Registered) {
							mailCheckBox.Text = StringTable.StringTable.GetString2(698420) + CalleDor.Shell.Mainf.instance.GetRegisteredMail() + StringTable.StringTable.GetString2(698448);
							mailCheckBox.Location = includeDetailsCheckBox.Location;
							includeDetailsCheckBox.Hide();
							this.Height = 97;
						}
						
					}
					
				}
				
			}
			
		}
		
		private void ShowProgress() {
			mailCheckBox.Hide();
			includeDetailsCheckBox.Hide();
			sendButton.Hide();
			cancelButton.Hide();
			this.Height = 97;
			progressLabel.Show();
			loaderPictureBox.Show();
			System.Windows.Forms.Application.DoEvents();
		}
		
		private void SendButton_Click(object sender, System.EventArgs args) {
			StartUpload();
		}
		
		internal void StartUpload() {
			ShowProgress();
			uploadWorker.RunWorkerAsync();
		}
		
		private void UploadWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs args) {
			bool mailChecked = mailCheckBox.Checked;
			bool detailsChecked = includeDetailsCheckBox.Checked;
			string serial = null;
			string mail = null;
			if (PlayerSession.SessionState.Registered) {
				serial = CalleDor.Shell.Mainf.instance.GetRegisteredSerial();
				mail = CalleDor.Shell.Mainf.instance.GetRegisteredMail();
			}
			System.Drawing.Image image = null;
			if (reportKind == 2) {
				image = App.Dashboard2.DashboardPanel.Instance.BuildReportImage(detailsChecked, mailChecked);
			} else {
				if (reportKind == 3) {
					image = App.Dashboard.FilterPanel.Instance.RenderReportImage(mailChecked);
				} else {
					if (reportKind == 4) {
						image = CalleDor.Shell.Mainf.instance.ReportPanel.RenderReportImage(mailChecked);
					} else {
						if (reportKind == 5) {
							image = CalleDor.Shell.Mainf.instance.ResultsPanel.RenderReportImage(mailChecked);
						}
					}
					
				}
				
			}
			
			string hash = App.Remote.KeyFetcher.FetchSaltedHash(serial);
			args.Result = (object) UploadImage(image, serial, mail, hash);
		}
		
		private void UploadWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs args) {
			string response = (string) args.Result;
			bool succeeded = false;
			bool rejected = false;
			if (response != null) {
				if (response.ToLower().Contains(StringTable.StringTable.GetString2(698454))) {
					response = response.ToLower().Replace(StringTable.StringTable.GetString2(698462), "");
					string text = StringTable.StringTable.GetString2(698470) + response;
					text = StringTable.StringTable.GetString2(698572) + text + StringTable.StringTable.GetString2(698586);
					text += StringTable.StringTable.GetString2(698606);
					System.Windows.Forms.Clipboard.SetText(text);
					succeeded = true;
				} else {
					if (response.ToLower().Contains(StringTable.StringTable.GetString2(698806))) {
						rejected = true;
					}
					
				}
				
			}
			
			this.Hide();
			if (succeeded) {
				App.About.AboutDialog dialog = new App.About.AboutDialog();
				dialog.ShowDialog();
			} else {
				if (rejected) {
					System.Windows.Forms.MessageBox.Show(StringTable.StringTable.GetString2(698820), StringTable.StringTable.GetString2(698962), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				} else {
					System.Windows.Forms.MessageBox.Show(StringTable.StringTable.GetString2(698976), StringTable.StringTable.GetString2(699110), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				}
				
			}
			
			Close();
		}
		
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportRequestForm));
			includeDetailsCheckBox = new System.Windows.Forms.CheckBox();
			mailCheckBox = new System.Windows.Forms.CheckBox();
			sendButton = new System.Windows.Forms.Button();
			cancelButton = new System.Windows.Forms.Button();
			uploadWorker = new System.ComponentModel.BackgroundWorker();
			progressLabel = new System.Windows.Forms.Label();
			loaderPictureBox = new System.Windows.Forms.PictureBox();
			timer = new System.Windows.Forms.Timer(components);
			((System.ComponentModel.ISupportInitialize) (loaderPictureBox)).BeginInit();
			this.SuspendLayout();
			includeDetailsCheckBox.AutoSize = false;
			includeDetailsCheckBox.Location = new System.Drawing.Point(14, 12);
			includeDetailsCheckBox.Name = StringTable.StringTable.GetString2(699124);
			includeDetailsCheckBox.Size = new System.Drawing.Size(151, 17);
			includeDetailsCheckBox.TabIndex = 0;
			includeDetailsCheckBox.Text = StringTable.StringTable.GetString2(699166);
			includeDetailsCheckBox.UseVisualStyleBackColor = true;
			mailCheckBox.AutoSize = false;
			mailCheckBox.Location = new System.Drawing.Point(14, 35);
			mailCheckBox.Name = StringTable.StringTable.GetString2(699212);
			mailCheckBox.Size = new System.Drawing.Size(103, 17);
			mailCheckBox.TabIndex = 1;
			mailCheckBox.Text = StringTable.StringTable.GetString2(699238);
			mailCheckBox.UseVisualStyleBackColor = true;
			sendButton.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom));
			sendButton.Location = new System.Drawing.Point(46, 69);
			sendButton.Name = StringTable.StringTable.GetString2(699268);
			sendButton.Size = new System.Drawing.Size(75, 23);
			sendButton.TabIndex = 2;
			sendButton.Text = StringTable.StringTable.GetString2(699286);
			sendButton.UseVisualStyleBackColor = true;
			sendButton.Click += new System.EventHandler(SendButton_Click);
			cancelButton.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Bottom));
			cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			cancelButton.Location = new System.Drawing.Point(139, 69);
			cancelButton.Name = StringTable.StringTable.GetString2(699302);
			cancelButton.Size = new System.Drawing.Size(75, 23);
			cancelButton.TabIndex = 3;
			cancelButton.Text = StringTable.StringTable.GetString2(699320);
			cancelButton.UseVisualStyleBackColor = true;
			uploadWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(UploadWorker_DoWork);
			uploadWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(UploadWorker_RunWorkerCompleted);
			progressLabel.AutoSize = false;
			progressLabel.Location = new System.Drawing.Point(87, 47);
			progressLabel.Name = StringTable.StringTable.GetString2(699336);
			progressLabel.Size = new System.Drawing.Size(91, 13);
			progressLabel.TabIndex = 5;
			progressLabel.Text = StringTable.StringTable.GetString2(699362);
			progressLabel.Visible = false;
			loaderPictureBox.Image = ((System.Drawing.Image) (CalleDor._5.Properties.Resources.loader));
			loaderPictureBox.Location = new System.Drawing.Point(68, 26);
			loaderPictureBox.Name = StringTable.StringTable.GetString2(699394);
			loaderPictureBox.Size = new System.Drawing.Size(128, 15);
			loaderPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			loaderPictureBox.TabIndex = 4;
			loaderPictureBox.TabStop = false;
			loaderPictureBox.Visible = false;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.ClientSize = new System.Drawing.Size(258, 99);
			this.Controls.Add(progressLabel);
			this.Controls.Add(loaderPictureBox);
			this.Controls.Add(cancelButton);
			this.Controls.Add(sendButton);
			this.Controls.Add(mailCheckBox);
			this.Controls.Add(includeDetailsCheckBox);
			this.Font = new System.Drawing.Font(StringTable.StringTable.GetString2(699420), 8.25f, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte) (0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon) (resources.GetObject(StringTable.StringTable.GetString2(699464))));
			this.Name = StringTable.StringTable.GetString2(699488);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = StringTable.StringTable.GetString2(699512);
			((System.ComponentModel.ISupportInitialize) (loaderPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
