/*
 * Static WinForms helpers that find the top-level form above the main window, check membership in
 * an array, shrink a label's font until its text fits, and grow a DevComponents PanelEx until its
 * text fits, plus small string formatters. The methods share no state and are called
 * independently. Each measuring method creates a Graphics object, measures in a loop, disposes it,
 * and only then assigns the text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CollectionHelpers
{
    internal class WindowUtilities
    {
        /// <summary>
        /// A P/Invoke into user32; Windows may refuse the request, in which case the call returns
        /// false.
        /// </summary>
        [DllImport("user32.dll")]
        internal static extern bool SetForegroundWindow(IntPtr hWnd);

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Form FindParentForm()
        {
            // Climbs the Parent chain from the main window instance up to the root control; "as
            // Form" yields null if that root is not a Form.
            Control parent = CalleDor.Shell.Mainf.instance;
            while (parent.Parent != null)
            {
                parent = parent.Parent;
            }
            return parent as Form;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsObject(object source, object[] list)
        {
            // List.Contains compares with Equals. A null array makes the List constructor throw
            // ArgumentNullException.
            List<object> list2 = new List<object>(list);
            return list2.Contains(source);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FitLabelFont(string text, float fontSize, System.Windows.Forms.Label label)
        {
            Graphics graphics = System.Drawing.Graphics.FromHwnd(label.Handle);
            Font font = new Font(label.Font.FontFamily, fontSize, label.Font.Style);
            SizeF sizeF;
            bool flag = false;
            while (!flag)
            {
                sizeF = graphics.MeasureString(text, font);
                // The text must fit with a 10-pixel margin. For a 120-pixel label, a 12pt start
                // that measures 115 wide fails, so the loop tries 11.5pt, then 11pt, and so on.
                if (label.Width - 10 >= sizeF.Width)
                {
                    flag = true;
                    break;
                }
                // The size floor: once the size reaches 0.5 the loop stops, and that font is
                // applied even if the text is still too wide.
                if (fontSize <= 0.5f)
                {
                    break;
                }
                fontSize -= 0.5f;
                // Each rejected font is disposed before the next one is created; only the last
                // font survives and goes to the label.
                font.Dispose();
                font = new Font(label.Font.FontFamily, fontSize, label.Font.Style);
            }
            graphics.Dispose();
            label.Font = font;
            label.Text = text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string ToSentenceCase(string text)
        {
            // Null and empty input are returned unchanged, so the indexing below always has a
            // character to read.
            if (text == null)
            {
                return null;
            }
            if (text.Equals(""))
            {
                return "";
            }
            // Uses current-culture casing, for example "hELLO wORLD" becomes "Hello world".
            return text[0].ToString().ToUpper() + text.Substring(1).ToLower();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string WrapText(string text)
        {
            // Splits on single spaces, so runs of spaces produce empty words that are still
            // appended.
            string[] array = text.Split(new char[]
            {
            ' '
            });
            string text1 = "";
            string text2 = "";
            string[] array2 = array;
            for (int i = 0; i < array2.Length; i++)
            {
                string text3 = array2[i];
                // text2 tracks the current line. For example, with a 65-character line and a
                // 6-character word, 71 > 70 starts a new line. A single word longer than 70 is
                // never split.
                if (text2.Length + text3.Length > 70)
                {
                    text1 = text1 + Environment.NewLine + text3;
                    text2 = text3;
                }
                else
                {
                    // A separator is appended only between words on the same line, never at the
                    // start of a line.
                    text1 += ((text1.Equals("") ? "" : StringTable.StringTable.GetString2(673502)) + text3);
                    text2 += ((text2.Equals("") ? "" : StringTable.StringTable.GetString2(673508)) + text3);
                }
            }
            return text1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FormatDateTime(DateTime dateTime)
        {
            // Both parts use the current culture's short-date and long-time formats.
            return dateTime.ToShortDateString() + StringTable.StringTable.GetString2(673514) + dateTime.ToLongTimeString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AutoSizePanelHeight(string text, PanelEx panel)
        {
            Graphics graphics = panel.CreateGraphics();
            Font font = panel.Style.Font;
            SizeF sizeF;
            bool flag = false;
            while (!flag)
            {
                // Measures with the text wrapped at panel.Width minus 140 and adds one pixel of
                // height per pass; for example, a measured height of 53.4 on a 50-pixel panel
                // stops at 54.
                sizeF = graphics.MeasureString(text, font, panel.Width - 140);
                if (panel.Height >= sizeF.Height)
                {
                    flag = true;
                    break;
                }
                panel.Height++;
            }
            graphics.Dispose();
            panel.Text = text;
        }
    }
}
