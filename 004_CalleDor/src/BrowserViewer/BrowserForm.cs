namespace BrowserViewer
{
    using System;
    using System.Windows.Forms;
	using EmbeddedProcessHost;
    using StringTable;

    internal class BrowserForm : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private Button actionButton;
		private EmbeddedProcessForm processHost;

        public BrowserForm()
        {
            InitializeComponent();
            processHost.StartAndEmbed(StringTable.GetString2(678032), StringTable.GetString2(678126), false);
        }

		private void actionButton_Click(object sender, EventArgs e)
		{
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

		private void InitializeComponent()
		{
			actionButton = new Button();
			processHost = new EmbeddedProcessForm();
			SuspendLayout();
			// 
			// actionButton
			// 
			actionButton.Location = new System.Drawing.Point(12, 327);
			actionButton.Name = StringTable.GetString2(678222);
			actionButton.Size = new System.Drawing.Size(75, 23);
			actionButton.TabIndex = 20;
			actionButton.Text = StringTable.GetString2(678240);
			actionButton.UseVisualStyleBackColor = true;
			actionButton.Click += actionButton_Click;
			// 
			// processHost
			// 
			processHost.Dock = DockStyle.Fill;
			processHost.Location = new System.Drawing.Point(0, 0);
			processHost.Name = StringTable.GetString2(678258);
			processHost.Size = new System.Drawing.Size(469, 362);
			processHost.TabIndex = 21;
			// 
			// BrowserForm
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.None;
			ClientSize = new System.Drawing.Size(469, 362);
			Controls.Add(processHost);
			Controls.Add(actionButton);
			Name = StringTable.GetString2(678288);
			Text = StringTable.GetString2(678306);
			ResumeLayout(false);
		}
    }
}
