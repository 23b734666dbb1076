/*
 * Sets up one shared Options date-range dialog in the static constructor, before any
 * CombinationForm is created or any static member is used.
 */
using System.Windows.Forms;
using DateRangeDialog;
using CalleDor._5;


namespace App.Combinations
{
    internal partial class CombinationForm : LBUC
    {
        static CombinationForm()
        {
            Options = new DateRangeForm(true, true, true);
        }
    }
}
