namespace EquityTrainer
{
    /// <summary>
    /// Texts of the menu items that the designer takes from here.
    /// </summary>
    static class StringRes
    {
        internal const string RegisterNow = "Register Now";
        internal const string CheckForUpdates = "Check For Updates";
        internal const string ViewPastResults = "View Past Results";
        internal const string PreflopTrainer = "Preflop Trainer";
        internal const string EquityTrainer = "Equity Trainer";
        internal const string OddsAndOutsTrainer = "Odds and Outs Trainer";
        internal const string EquityCalculator = "Equity Calculator";
        internal const string SixMaxPrompt = "6-Max";
        internal const string FullRingPrompt = "Full Ring";
        internal const string ON = "On";
        internal const string OFF = "Off";
        internal const string QuizQuestions = "Quiz Questions";
    }
}
