/*
 * The table data the other Bootstrapper parts declare and PreflopTable and Answer read: image
 * sizes, the six-max positions, the opponents' limit tendencies per table style, the 52 card names
 * with rank and suit, and the strategy grids. The real grids come with the range charts, which
 * are not in the repo: they start empty (every cell 0).
 */
namespace App.Bootstrap
{
    internal partial class Bootstrapper
    {
        static Bootstrapper()
        {
            // Card 50 x 70; chips for 1 and for 2 to 3; dealer button.
            MaxRowIndex = 50; MaxColumnIndex = 70;
            CurrentLevel = 20; SkipCount = 20;
            ErrorCode = 20; LineCount = 20;
            BaseOffset = 20; FlagMask = 20;
            // Six-max seats in table order: button, small blind, big blind, early, middle, cutoff.
            CodeList = new int[] { 0, 1, 2, 3, 5, 8 };
            // Per ScenarioIndex (normal, loose passive, loose aggressive, tight passive, tight
            // aggressive): chance to put in 5 after 4, 4 after 3, 3 after 2, and 2 at all.
            WeightGrid = new float[,] {
                { 0.3f, 0.3f, 0.3f, 0.3f },
                { 0.1f, 0.1f, 0.1f, 0.6f },
                { 0.4f, 0.4f, 0.5f, 0.6f },
                { 0.1f, 0.1f, 0.1f, 0.2f },
                { 0.4f, 0.4f, 0.5f, 0.2f } };
            // Names as FixedCard1 takes them (rank then suit); Slot is the rank 2 to 14, Index the
            // suit s 0, c 1, h 2, d 3.
            LabelNames = new string[52];
            TemplateGrid = new int[52, 2];
            for (int k = 0; k < 52; k++)
            {
                LabelNames[k] = "23456789TJQKA"[k / 4].ToString() + "schd"[k % 4];
                TemplateGrid[k, 0] = k / 4 + 2;
                TemplateGrid[k, 1] = k % 4;
            }
            // Answer.GetRowIndex gives rows up to ScenarioIndex 4 + 150; the 76 hand classes are
            // the columns.
            CellGrid = new int[155, 76];
            ScratchGrid = new int[155, 76];
        }
    }
}
