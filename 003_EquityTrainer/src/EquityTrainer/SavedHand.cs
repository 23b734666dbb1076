using System;
using System.Collections.Generic;

namespace EquityTrainer
{
    /// <summary>
    /// A drill hand kept by "Save Current Session": the table, every action and its answer, so that
    /// MainNew.LoadSavedHand can put it back on the table.
    /// </summary>
    [Serializable]
    class SavedHand
    {
        public bool Is6Max;
        public List<Player> Players = new List<Player>();
        public string HeroCard1;
        public string HeroCard2;
        public List<Action> StreetActions = new List<Action>();
        public bool KnownCards;
        public DateTime SavedDate;
        public Street Street;
        public double Equity;
        public List<Card> CommunityCards = new List<Card>();
        public string StrongestOpponentName;
        public List<string> StrongestOpponentCards;
        public List<double[]> EquityRanges = new List<double[]>();
        public double FoldEquity;
        public string FoldEquityQuestion;
        public List<double> FoldEquityRanges = new List<double>();
        public bool ShouldQuestionFoldEquity;

        public override string ToString()
        {
            return string.Format("{0:g}  {1}  {2}{3}  equity {4}%", SavedDate, Street, HeroCard1, HeroCard2, Equity);
        }
    }
}
