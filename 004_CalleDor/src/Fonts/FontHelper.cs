/*
 * Loads two font files embedded in the main form's assembly into one shared private font
 * collection, then lets callers change the font family of given controls while keeping each
 * control's size and style. LoadEmbeddedFonts must run before ApplyFontVariant, or the collection
 * holds no families and no control changes. ApplyFontFamily looks fonts up by family name and does
 * not use the collection.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Drawing.Text;
using System.Runtime.InteropServices;
namespace Fonts
{
    internal class FontHelper
    {

        /// <summary>
        /// Created once by the static constructor and filled only by LoadEmbeddedFonts.
        /// </summary>
        internal static System.Drawing.Text.PrivateFontCollection privateFonts;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LoadEmbeddedFonts(CalleDor.Shell.Mainf form)
        {
            try
            {
                foreach (string s in new string[] { StringTable.StringTable.GetString2(631932), StringTable.StringTable.GetString2(631952)})
                {

                    // Each resource name is a fixed prefix joined with one file name from the
                    // array.
                    Stream stream = form.GetType().Assembly.GetManifestResourceStream(StringTable.StringTable.GetString2(631976) + s);
                    byte[] data = new byte[stream.Length];
                    stream.Read(data, 0, (int)stream.Length);
                    stream.Close();
                    // AddMemoryFont takes a pointer and a length, so the bytes are copied into
                    // unmanaged memory first.
                    IntPtr pData = Marshal.AllocCoTaskMem(data.Length);
                    Marshal.Copy(data, 0, pData, data.Length);
                    privateFonts.AddMemoryFont(pData, data.Length);


                }
            }
            catch
            {
                // Any failure, such as a missing resource whose null stream throws on Length,
                // skips the remaining fonts and is only logged.
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(632030));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyFontVariant(Control[] controls, FontVariant variant)
        {
            FontFamily ff = null;
            foreach (FontFamily o in privateFonts.Families)
            {

                // Takes the first family whose name matches the text for the requested variant; if
                // none matches, the method returns without changing any control.
                if ((o.Name.Equals(StringTable.StringTable.GetString2(632056)) && variant == FontVariant.DINCond) || (o.Name.Equals(StringTable.StringTable.GetString2(632076)) && variant == FontVariant.Titillium))
                {
                    ff = o;
                    break;
                }
            }
            if (ff == null) return;
            // Each new Font copies the control's current size and style, so only the family
            // changes.
            foreach (Control g in controls)
                g.Font = new Font(ff, g.Font.Size ,g.Font.Style);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ApplyFontFamily(Control[] controls, string familyName)
        {
            foreach (Control g in controls)
                g.Font = new Font(familyName, g.Font.Size ,g.Font.Style);
        }
        internal enum FontVariant : int
        {
            DINCond,
            Titillium
        }


        static FontHelper()
        {
            privateFonts = new System.Drawing.Text.PrivateFontCollection();
        }
    }
}
