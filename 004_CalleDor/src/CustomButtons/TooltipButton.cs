/*
 * A WinForms button that paints its own face bitmap, chosen by size, hover and selection, and
 * shows its caption through a transparent child label filling the whole button. Because the label
 * covers the face, its mouse events are forwarded to the button's enter, leave, hover and click
 * handling. Those handlers set the hover flag and the Selected state; the Selected setter calls
 * Refresh, and OnPaint draws the face and copies Text into the label.
 */
using CalleDor._5;
using System.Drawing;

using System.Windows.Forms;
namespace CustomButtons
{
    class TooltipButton : System.Windows.Forms.Button
    {
        Label captionLabel;
        public bool Selectable;
        public bool SelectedState;
        bool hovered;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.ToolTip toolTip;
        /// <summary>
        /// InitializeComponent must run before any other setup here, because it creates the tooltip
        /// that the mouse handlers and SetTooltipText use.
        /// </summary>
        public TooltipButton()
        {
            Selectable = true;
            this.InitializeComponent();
            captionLabel = new Label();
            this.Controls.Add(captionLabel);
            captionLabel.BackColor = System.Drawing.Color.Transparent;
            captionLabel.Location = new System.Drawing.Point(0, 0);
            captionLabel.Size = this.Size;
            captionLabel.Text =

            (StringTable.StringTable.GetString2(610894)) + System.Environment.NewLine + (StringTable.StringTable.GetString2(610910));
            captionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            captionLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            captionLabel.MouseEnter += OnLabelMouseEnter;
            captionLabel.MouseLeave += OnLabelMouseLeave;
            captionLabel.MouseClick += this.OnLabelMouseClick;
            captionLabel.MouseHover += OnLabelMouseHover;
        }
        private void OnLabelMouseHover(object sender, System.EventArgs args)
        {
            OnMouseHover(args);
        }
        /// <summary>
        /// Click is raised whenever the button is Enabled, but selection also needs Selectable and
        /// a Tag that parses as an int: Tag "3" selects the button, while Tag "a" or null only
        /// clicks.
        /// </summary>
        private void OnLabelMouseClick(object sender, System.Windows.Forms.MouseEventArgs args)
        {
            if (!this.Enabled)
                return;
            base.OnClick(args);
            var tagValue = 0;
            if (!Selectable || this.Tag == null || !int.TryParse(this.Tag.ToString(), out tagValue))
                return;
            this.Selected = true;
            // Clearing hover means a later deselect repaints the normal face, not the hover face.
            hovered = false;
        }
        /// <summary>
        /// Enabled is left unchanged, so a grayed button still raises Click but gets no hover
        /// feedback or selection.
        /// </summary>
        public void SetEnabledLook(bool enabled)
        {
            captionLabel.ForeColor = enabled ? System.Drawing.Color.Black : System.Drawing.Color.Gray;
            this.Selectable = enabled;
        }
        public bool Selected
        {
            get
            {
                return SelectedState;
            }
            set
            {
                SelectedState = value;
                Refresh();
            }
        }
        private void OnLabelMouseLeave(object sender, System.EventArgs args)
        {
            if (!this.Enabled || !Selectable)
                return;
            captionLabel.ForeColor = Color.Black;
            hovered = false;
            this.OnMouseLeave(args);
        }
        internal void SetTooltipText(string text)
        {
            toolTip.SetToolTip(this, text);
            toolTip.SetToolTip(this.captionLabel, text);
        }
        /// <summary>
        /// The tooltip's Active flag follows the static setting before the guard, so it applies
        /// even to disabled or unselectable buttons.
        /// </summary>
        private void OnLabelMouseEnter(object sender, System.EventArgs args)
        {
            toolTip.Active = CalleDor._5.UCStep1New.ShowTooltips;
            if (!this.Enabled || !Selectable)
                return;
            this.captionLabel.ForeColor = Color.White;
            hovered = true;
            this.OnMouseEnter(args);
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            this.Text.Contains(StringTable.StringTable.GetString2(610928));
            // While selected, hover is ignored. For example, a hovered 300-wide button gets
            // button_select_big, a hovered 40x40 one button_select_small, a hovered 40x60 one
            // button_select, and an unhovered 40-wide one button_normal_small.
            System.Drawing.Bitmap image = Selected ?

                (this.Width <= 50 && this.Height <= 50 ? CalleDor._5.Properties.Resources.button_select_small :
                CalleDor._5.Properties.Resources.button_press) :
                (hovered ? (this.Width >= 260 ? CalleDor._5.Properties.Resources.button_select_big :

                    (this.Width <= 50 && this.Height <= 50 ? CalleDor._5.Properties.Resources.button_select_small :
                    (this.Width <= 20 ? CalleDor._5.Properties.Resources.button_select_ver :
                    CalleDor._5.Properties.Resources.button_select))) :
                    (this.Width >= 260 ? CalleDor._5.Properties.Resources.button_normal_big :
                    (this.Width <= 20 ? CalleDor._5.Properties.Resources.button_normal_vert :
                    (this.Width < 50 ? CalleDor._5.Properties.Resources.button_normal_small :
                    CalleDor._5.Properties.Resources.button_normal))));
            // Selected buttons always show white text; otherwise the color set by the enter and
            // leave handlers is kept.
            captionLabel.ForeColor = Selected ? Color.White : captionLabel.ForeColor;
            e.Graphics.DrawImage(image, 0, 0, this.Width, this.Height);
            image.Dispose();
            // The image is drawn centered at half the width and two thirds of the height: a 100x60
            // button draws it at (25, 10), sized 50x40.
            if (this.BackgroundImage != null)
                e.Graphics.DrawImage(this.BackgroundImage, this.Width / 2 - (this.Width / 4), this.Height / 2 - (this.Height * 2 / 6), this.Width / 2, this.Height * 2 / 3);
            captionLabel.Text = this.Text;
        }
        protected override void Dispose(bool disposing)
        {
            // components owns the tooltip, so disposing it also releases the tooltip.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            
            this.Font = new Font((StringTable.StringTable.GetString2(610944)), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(204)));
            this.ResumeLayout(false);
        }
    }
}
