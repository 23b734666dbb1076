/*
 * Builds a user control from three panels: a header with a centred label, a down-arrow image to
 * its right, and an items panel beneath both.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace CalleDor._5
{
    public partial class FiltersCombobox : LBUC
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FiltersCombobox()
        {
            InitializeComponent();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is null unless designer code created a container, so it is disposed only
            // when present, before the base class disposes.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
