/*
 * Adds a string field and a no-op debug method to HandAnalyzer.
 */
namespace Calculator
{
    internal partial class HandAnalyzer
    {
        internal string StrongestOpponentName;
        /// <summary>
        /// The body is empty, so messages are discarded.
        /// </summary>
        private void Debug(string msg)
        {
        }
    }
}
