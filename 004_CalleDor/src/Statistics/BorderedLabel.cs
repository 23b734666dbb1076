/*
 * A label that draws a thin black outline when ShowBorder is true, then lets the base label paint
 * its text over it.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Statistics
{
    class BorderedLabel : Label
    {
        public bool ShowBorder = false;
        protected override void OnPaint(PaintEventArgs e)
        {
            if (ShowBorder == true)
            {   
                // Subtracting 3 from Width and Height keeps the outline's right and bottom edges
                // inside the label's area.
                using (Pen p = new Pen(Brushes.Black))
                    e.Graphics.DrawRectangle(p, 0, 0, this.Width - 3, this.Height - 3);
            }

            base.OnPaint(e);
        }
    
    }
  }
