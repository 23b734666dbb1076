/*
 * Adds a private message hook to the partial HandAnalyzer_BK class.
 */
namespace Calculator
{
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;

    internal partial class HandAnalyzer_BK
    {
        /// <summary>
        /// The body is empty, so every message passed in is discarded.
        /// </summary>
        private void Debug(string msg)
        {
        }
    }
}
