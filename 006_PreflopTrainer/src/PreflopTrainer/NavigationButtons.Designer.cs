namespace PreflopTrainer
{
    partial class NavigationButtons
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.optionSkipHand = new DevComponents.DotNetBar.ButtonX();
            this.optionNextLevel = new DevComponents.DotNetBar.ButtonX();
            this.ButtonX1 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // optionSkipHand
            // 
            this.optionSkipHand.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.optionSkipHand.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.optionSkipHand.Location = new System.Drawing.Point(3, 3);
            this.optionSkipHand.Name = "optionSkipHand";
            this.optionSkipHand.Size = new System.Drawing.Size(75, 23);
            this.optionSkipHand.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionSkipHand.TabIndex = 0;
            this.optionSkipHand.Text = "Skip Hand";
            // 
            // optionNextLevel
            // 
            this.optionNextLevel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.optionNextLevel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.optionNextLevel.Location = new System.Drawing.Point(84, 3);
            this.optionNextLevel.Name = "optionNextLevel";
            this.optionNextLevel.Size = new System.Drawing.Size(75, 23);
            this.optionNextLevel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.optionNextLevel.TabIndex = 1;
            this.optionNextLevel.Text = "Next Level";
            // 
            // ButtonX1
            // 
            this.ButtonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.ButtonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.ButtonX1.Location = new System.Drawing.Point(165, 3);
            this.ButtonX1.Name = "ButtonX1";
            this.ButtonX1.Size = new System.Drawing.Size(75, 23);
            this.ButtonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ButtonX1.TabIndex = 2;
            this.ButtonX1.Text = "Finish";
            // 
            // NavigationButtons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ButtonX1);
            this.Controls.Add(this.optionNextLevel);
            this.Controls.Add(this.optionSkipHand);
            this.Name = "NavigationButtons";
            this.Size = new System.Drawing.Size(245, 31);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX optionSkipHand;
        private DevComponents.DotNetBar.ButtonX optionNextLevel;
        private DevComponents.DotNetBar.ButtonX ButtonX1;

    }
}
