/*
 * Shows a fixed-size, always-on-top window, centred on the screen, that says a browser plugin is
 * needed and offers a link. Clicking the link opens a web page with the system's default handler,
 * then closes the window.
 */
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using CalleDor._5.Properties;
using DeployLX.Licensing.v5;


namespace CalleDor._5
{
	[LicenseProvider(typeof(SecureLicenseManager))]
    public class InfoMessage : Form
    {
        private Container components;
        private Label label2;
        private PictureBox pictureBox1;
        private LinkLabel linkLabel1;
        private Label label3;
        private Label label4;
        private Label label5;

        public InfoMessage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Close runs only after Process.Start returns, so if the launch throws, the window stays
        /// open.
        /// </summary>
        void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://www.vendor-site.example/?utm_source=banner&utm_medium=banner&utm_campaign=748x90");
            this.Close();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not on a finalizer pass.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
        }
        
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(InfoMessage));
            this.label2 = new Label();
            this.linkLabel1 = new LinkLabel();
            this.label3 = new Label();
            this.label4 = new Label();
            this.pictureBox1 = new PictureBox();
            this.label5 = new Label();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            base.SuspendLayout();
            this.label2.AutoSize = false;
            this.label2.Font = new Font("verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x75, 0x15);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x15b, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "ZalvoTra requires Adobe Flash Player 10.0 or Higher";
            this.linkLabel1.AutoSize = false;
            this.linkLabel1.Font = new Font("verdana", 8f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.linkLabel1.ForeColor = Color.Red;
            this.linkLabel1.LinkColor = Color.Red;
            this.linkLabel1.Location = new Point(0xf3, 0x33);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new Size(0xac, 13);
            this.linkLabel1.TabIndex = 3;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Get Adobe Flash Player ";
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.label3.AutoSize = false;
            this.label3.Font = new Font("verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x76, 0x55);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x16e, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "It's FREE, works on all platforms and only takes a minute";
            this.label4.AutoSize = false;
            this.label4.Font = new Font("verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new Point(0x76, 0x31);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x7e, 15);
            this.label4.TabIndex = 5;
            this.label4.Text = "If you don't see the Openning";
            this.pictureBox1.Image = Resources.flashplayer100x10zz0;
            this.pictureBox1.Location = new Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 100);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.label5.AutoSize = false;
            this.label5.Font = new Font("verdana", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label5.ForeColor = Color.Red;
            this.label5.Location = new Point(0x19f, 0x31);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x171, 15);
            this.label5.TabIndex = 6;
            this.label5.Text = "Screen on the right, you need to get Adobe Flash Player.";
            this.AutoScaleMode=AutoScaleMode.None;
            this.BackColor = SystemColors.ControlLightLight;
            base.ClientSize = new Size(0x315, 0x7a);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.linkLabel1);
            base.Controls.Add(this.pictureBox1);
            base.Controls.Add(this.label2);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            base.Name = "InfoMessage";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Zalvotra Information";
            base.TopMost = true;
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
    }
}
