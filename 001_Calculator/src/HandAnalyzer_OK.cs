/*
 * Adds an internal string field and a private method to the partial HandAnalyzer_OK class.
 */
namespace Calculator
{
    partial class HandAnalyzer_OK
    {
        internal string StrongestOpponentName;

        private void Debug(string msg)
        {
        }
    }
}
