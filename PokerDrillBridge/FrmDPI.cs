/*
 * Shrinks the fonts of selected controls by the ratio of screen DPI to 96, so text keeps the pixel
 * size it would have at 96 DPI. On load, the form walks its control tree to pick target controls.
 * It then replaces each target's font with a rescaled copy. DotNetBar panels and grids also get
 * their style or cell font rescaled. FixDPI is public and static, so other control trees can reuse
 * it.
 */
namespace PokerDrillBridge
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using System.Windows.Forms;

    public class FrmDPI : Form
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static List<Control> FixControls(Control e)
        {
            List<Control> ctrllist = new List<Control>();
            AddCtrlToList(e, ctrllist);

            return ctrllist;
        }

        /// <summary>
        /// Works depth first: childless controls are added, and containers are recursed into; after
        /// recursing, only a PanelEx with no Label among its collected descendants, or any
        /// ContextMenuBar, is added itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddCtrlToList(Control e, IList<Control> ctrlList)
        {
            foreach (Control item in ((IEnumerable)(e.Controls)))
            {
                // An exception skips the rest of that child's handling and moves on to the next
                // sibling.
                try
                {
                    if (item.Controls.Count == 0)
                    {
                        ctrlList.Add(item);
                    }
                    else
                    {
                        AddCtrlToList(item, ctrlList);
                        if (((item is PanelEx) || (item is ContextMenuBar)))
                        {
                            // This list is rebuilt only to check for a Label; it adds nothing to
                            // ctrlList itself.
                            var chldrn = FixControls(item);
                            var addctrl = true;
                            foreach (var c in chldrn)
                            {
                                if ((c is Label)) { addctrl = false; break; }
                            }
                            if (addctrl || (item is ContextMenuBar))
                                ctrlList.Add(item);
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FixFonts()
        {
            FixDPI(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FixDPI(Control ctrlParent)
        {
            float dpix;
            // Example: at 144 DPI, dpix / 96 is 1.5, so a 12 pt font becomes 8 pt; at 96 DPI sizes
            // stay unchanged.
            using (var g = ctrlParent.CreateGraphics()) { dpix = g.DpiX; }

            foreach (var control in FixControls(ctrlParent))
            {
                try
                {
                    //default font for controls
                    control.Font = new Font(control.Font.FontFamily,
                                            (control.Font.SizeInPoints / (dpix / 96)),
                                             control.Font.Style);
                    // A PanelEx's Style font and a grid's DefaultCellStyle font are separate from
                    // the Font property, so each is rescaled as well.
                    if ((control is PanelEx))
                    {
                        var panel = ((PanelEx)(control as PanelEx));
                        panel.Style.Font = new Font(panel.Style.Font.FontFamily,
                                                    (panel.Style.Font.SizeInPoints / (dpix / 96)),
                                                     panel.Style.Font.Style);
                    }
                    else if ((control is DataGridViewX))
                    {
                        //exception for grid view font
                        var grid = ((DataGridView)(control as DataGridViewX));
                        var fnt1 = grid.DefaultCellStyle.Font;
                        grid.DefaultCellStyle.Font = new Font(fnt1.FontFamily,
                                                              (fnt1.SizeInPoints / (dpix / 96)),
                                                               fnt1.Style);
                    }

                }
                catch (Exception ex)
                {
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLoad(EventArgs e)
        {
            // Fonts are rescaled before base.OnLoad raises Load, so Load handlers see the new
            // sizes; AutoScaleMode is set to None only afterwards.
            FixFonts();

            base.OnLoad(e);
            AutoScaleMode = AutoScaleMode.None;
        }
    }
}
