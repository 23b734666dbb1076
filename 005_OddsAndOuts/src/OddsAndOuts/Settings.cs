/*
 * A fixed-size settings dialog, centred on its parent and derived from PokerDrillBridge.FrmDPI,
 * that InitializeComponent fills with five labelled NumericUpDown fields showing two decimal
 * places and an OK button. The button's DialogResult of OK closes the dialog with that result when
 * it is shown modally.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace OddsAndOuts
{
    /// <summary>
    /// Summary description for Settings.
    /// </summary>
    public class Settings : PokerDrillBridge.FrmDPI
    {
  
        private System.ComponentModel.IContainer components;

        public Settings()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

        }

        void btOk_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit Dispose, not from a finalizer, while the
            // base call runs in both cases.
            if( disposing )
            {
                if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.nuRange1 = new System.Windows.Forms.NumericUpDown();
            this.btOk = new System.Windows.Forms.Button();
            this.lbSetings1 = new System.Windows.Forms.Label();
            this.lbSettings2 = new System.Windows.Forms.Label();
            this.nuRange2 = new System.Windows.Forms.NumericUpDown();
            this.nuRange3 = new System.Windows.Forms.NumericUpDown();
            this.lbSettings3 = new System.Windows.Forms.Label();
            this.nuRange4 = new System.Windows.Forms.NumericUpDown();
            this.lbSettings4 = new System.Windows.Forms.Label();
            this.nuRange5 = new System.Windows.Forms.NumericUpDown();
            this.lbSettings5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange5)).BeginInit();
            this.SuspendLayout();
            // 
            // nuRange1
            // 
            this.nuRange1.DecimalPlaces = 2;
            this.nuRange1.Location = new System.Drawing.Point(176, 7);
            this.nuRange1.Name = "nuRange1";
            this.nuRange1.Size = new System.Drawing.Size(87, 20);
            this.nuRange1.TabIndex = 0;
            this.nuRange1.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOk.Location = new System.Drawing.Point(95, 163);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(87, 23);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // lbSetings1
            // 
            this.lbSetings1.AutoSize = true;
            this.lbSetings1.Location = new System.Drawing.Point(3, 9);
            this.lbSetings1.Name = "lbSetings1";
            this.lbSetings1.Size = new System.Drawing.Size(118, 13);
            this.lbSetings1.TabIndex = 2;
            this.lbSetings1.Text = "Too fewe outs: above ";
            // 
            // lbSettings2
            // 
            this.lbSettings2.AutoSize = true;
            this.lbSettings2.Location = new System.Drawing.Point(3, 38);
            this.lbSettings2.Name = "lbSettings2";
            this.lbSettings2.Size = new System.Drawing.Size(156, 13);
            this.lbSettings2.TabIndex = 3;
            this.lbSettings2.Text = "Fold outs between percentage:";
            // 
            // nuRange2
            // 
            this.nuRange2.DecimalPlaces = 2;
            this.nuRange2.Location = new System.Drawing.Point(176, 36);
            this.nuRange2.Name = "nuRange2";
            this.nuRange2.Size = new System.Drawing.Size(87, 20);
            this.nuRange2.TabIndex = 4;
            this.nuRange2.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // nuRange3
            // 
            this.nuRange3.DecimalPlaces = 2;
            this.nuRange3.Location = new System.Drawing.Point(176, 67);
            this.nuRange3.Name = "nuRange3";
            this.nuRange3.Size = new System.Drawing.Size(87, 20);
            this.nuRange3.TabIndex = 5;
            this.nuRange3.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // lbSettings3
            // 
            this.lbSettings3.AutoSize = true;
            this.lbSettings3.Location = new System.Drawing.Point(3, 69);
            this.lbSettings3.Name = "lbSettings3";
            this.lbSettings3.Size = new System.Drawing.Size(137, 13);
            this.lbSettings3.TabIndex = 6;
            this.lbSettings3.Text = "Each out with higher odds";
            // 
            // nuRange4
            // 
            this.nuRange4.DecimalPlaces = 2;
            this.nuRange4.Location = new System.Drawing.Point(176, 96);
            this.nuRange4.Name = "nuRange4";
            this.nuRange4.Size = new System.Drawing.Size(87, 20);
            this.nuRange4.TabIndex = 7;
            this.nuRange4.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // lbSettings4
            // 
            this.lbSettings4.AutoSize = true;
            this.lbSettings4.Location = new System.Drawing.Point(3, 98);
            this.lbSettings4.Name = "lbSettings4";
            this.lbSettings4.Size = new System.Drawing.Size(120, 13);
            this.lbSettings4.TabIndex = 8;
            this.lbSettings4.Text = "Each out with percent: ";
            // 
            // nuRange5
            // 
            this.nuRange5.DecimalPlaces = 2;
            this.nuRange5.Location = new System.Drawing.Point(176, 124);
            this.nuRange5.Name = "nuRange5";
            this.nuRange5.Size = new System.Drawing.Size(87, 20);
            this.nuRange5.TabIndex = 9;
            this.nuRange5.Value = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            // 
            // lbSettings5
            // 
            this.lbSettings5.AutoSize = true;
            this.lbSettings5.Location = new System.Drawing.Point(3, 126);
            this.lbSettings5.Name = "lbSettings5";
            this.lbSettings5.Size = new System.Drawing.Size(123, 13);
            this.lbSettings5.TabIndex = 10;
            this.lbSettings5.Text = "Each out with percent:";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(275, 195);
            this.Controls.Add(this.lbSettings5);
            this.Controls.Add(this.nuRange5);
            this.Controls.Add(this.lbSettings4);
            this.Controls.Add(this.nuRange4);
            this.Controls.Add(this.lbSettings3);
            this.Controls.Add(this.nuRange3);
            this.Controls.Add(this.nuRange2);
            this.Controls.Add(this.lbSettings2);
            this.Controls.Add(this.lbSetings1);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.nuRange1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.nuRange1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nuRange5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        /// <summary>
        /// Each of the five inputs starts at 0.3. The decimal constructor gets 3 with scale 1
        /// (65536 is 1 &lt;&lt; 16), and the field displays it as 0.30.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nuRange1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Label lbSetings1;
        private System.Windows.Forms.Label lbSettings2;
        private System.Windows.Forms.NumericUpDown nuRange2;
        private System.Windows.Forms.NumericUpDown nuRange3;
        private System.Windows.Forms.Label lbSettings3;
        private System.Windows.Forms.NumericUpDown nuRange4;
        private System.Windows.Forms.Label lbSettings4;
        private System.Windows.Forms.NumericUpDown nuRange5;
        private System.Windows.Forms.Label lbSettings5;
        #endregion
    }
}
