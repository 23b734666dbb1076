namespace EquityTrainer
{
    /// <summary>
    /// The font family of the window's texts.
    /// </summary>
    static class FontRes
    {
        internal const string CurrentFont = "Microsoft Sans Serif";
    }
}
