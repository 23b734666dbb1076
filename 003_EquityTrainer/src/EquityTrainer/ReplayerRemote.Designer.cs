namespace EquityTrainer
{
    partial class ReplayerRemote
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            } // if

            base.Dispose(disposing);
        } // Dispose

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReplayerRemote));
            this.tmrPlay = new System.Windows.Forms.Timer(this.components);
            this.pbPlay = new System.Windows.Forms.PictureBox();
            this.pbLast = new System.Windows.Forms.PictureBox();
            this.pbNext = new System.Windows.Forms.PictureBox();
            this.pbPrevious = new System.Windows.Forms.PictureBox();
            this.pbFirst = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFirst)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrPlay
            // 
            this.tmrPlay.Interval = 1000;
            this.tmrPlay.Tick += new System.EventHandler(this.tmrPlay_Tick);
            // 
            // pbPlay
            // 
            this.pbPlay.Image = global::EquityTrainer.Properties.Resources.play_white;
            this.pbPlay.Location = new System.Drawing.Point(55, 0);
            this.pbPlay.Name = "pbPlay";
            this.pbPlay.Size = new System.Drawing.Size(28, 31);
            this.pbPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPlay.TabIndex = 24;
            this.pbPlay.TabStop = false;
            this.pbPlay.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbPlay.Click += new System.EventHandler(this.pb_Click);
            this.pbPlay.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // pbLast
            // 
            this.pbLast.Image = ((System.Drawing.Image)(resources.GetObject("pbLast.Image")));
            this.pbLast.Location = new System.Drawing.Point(110, 0);
            this.pbLast.Name = "pbLast";
            this.pbLast.Size = new System.Drawing.Size(28, 31);
            this.pbLast.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLast.TabIndex = 23;
            this.pbLast.TabStop = false;
            this.pbLast.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbLast.Click += new System.EventHandler(this.pb_Click);
            this.pbLast.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // pbNext
            // 
            this.pbNext.Image = ((System.Drawing.Image)(resources.GetObject("pbNext.Image")));
            this.pbNext.Location = new System.Drawing.Point(83, 0);
            this.pbNext.Name = "pbNext";
            this.pbNext.Size = new System.Drawing.Size(28, 31);
            this.pbNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNext.TabIndex = 22;
            this.pbNext.TabStop = false;
            this.pbNext.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbNext.Click += new System.EventHandler(this.pb_Click);
            this.pbNext.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // pbPrevious
            // 
            this.pbPrevious.Image = ((System.Drawing.Image)(resources.GetObject("pbPrevious.Image")));
            this.pbPrevious.Location = new System.Drawing.Point(27, 0);
            this.pbPrevious.Name = "pbPrevious";
            this.pbPrevious.Size = new System.Drawing.Size(28, 31);
            this.pbPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPrevious.TabIndex = 21;
            this.pbPrevious.TabStop = false;
            this.pbPrevious.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbPrevious.Click += new System.EventHandler(this.pb_Click);
            this.pbPrevious.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // pbFirst
            // 
            this.pbFirst.Image = ((System.Drawing.Image)(resources.GetObject("pbFirst.Image")));
            this.pbFirst.Location = new System.Drawing.Point(0, 0);
            this.pbFirst.Name = "pbFirst";
            this.pbFirst.Size = new System.Drawing.Size(28, 31);
            this.pbFirst.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFirst.TabIndex = 20;
            this.pbFirst.TabStop = false;
            this.pbFirst.MouseLeave += new System.EventHandler(this.pb_MouseLeave);
            this.pbFirst.Click += new System.EventHandler(this.pb_Click);
            this.pbFirst.MouseEnter += new System.EventHandler(this.pb_MouseEnter);
            // 
            // ReplayerRemote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbPlay);
            this.Controls.Add(this.pbLast);
            this.Controls.Add(this.pbNext);
            this.Controls.Add(this.pbPrevious);
            this.Controls.Add(this.pbFirst);
            this.Name = "ReplayerRemote";
            this.Size = new System.Drawing.Size(138, 31);
            ((System.ComponentModel.ISupportInitialize)(this.pbPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFirst)).EndInit();
            this.ResumeLayout(false);
        } // InitializeComponent

        private System.Windows.Forms.PictureBox pbFirst;
        private System.Windows.Forms.PictureBox pbPrevious;
        private System.Windows.Forms.PictureBox pbNext;
        private System.Windows.Forms.PictureBox pbLast;
        private System.Windows.Forms.PictureBox pbPlay;
        private System.Windows.Forms.Timer tmrPlay;
    } // ReplayerRemote
} // EquityTrainer
