/*
 * Entry points that parse an XML hand history, run preflop and then three postflop analyses, and
 * report figures from the last street result. Every public entry except the multiplier setter
 * calls CheckSecurity first, which throws unless the entry assembly's name has an allowed prefix
 * and the fixed key matches. The top-pair check works directly on the given cards without a
 * history. Multipliers set through SetOpponentHandRangeMult are static and shape every later
 * analysis.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
    public class Main
    {
        /// <summary>
        /// One-time flag so the static Init calls run only on the first analysis in the process.
        /// </summary>
        static bool init = true;
        public static double[] GetEquity(string HH, string ID, out List<string> StrongestOpponentHands, out string StrongestOpponentName)
        {
            // The input must contain the marker attribute present in the standardized XML form;
            // any other text throws before parsing.
            if (!HH.Contains("fromAPD")) throw new Exception();
            List< HandStreetResult> H = AnalyzeHandHistory(HH, ID, out StrongestOpponentHands, out StrongestOpponentName);
            if (H.Count > 0) {
                // Index 0 is PotEquityOpponent and index 1 is PotEquityAll, both taken from the
                // last street result; with no results both are 0.
                return new double[2]{H[H.Count-1].PotEquityOpponent, H[H.Count-1].PotEquityAll}; }
            else {
                return new double[2]{0,0};
            }
        }
        /// <summary>
        /// Writes static multipliers on HandAnalyzer, narrowed to float, that change the opponent
        /// range adjustments for all later analyses.
        /// </summary>
        public static void SetOpponentHandRangeMult(double singleRaisedMult, double unraisedMult, double reraisedMult, double pairedBoardMult, double threeToAFlushMult, double fourBetPreflop)
        {
            HandAnalyzer.ModMultOpponentReRaised = (float)reraisedMult;
            HandAnalyzer.ModMultOpponentSingleRaised = (float)singleRaisedMult;
            HandAnalyzer.ModMultOpponentUnraised = (float)unraisedMult;
            HandAnalyzer.ModMultOpponentPairedBoard = (float)pairedBoardMult;
            HandAnalyzer.ModMultOpponentThreeToAFlush = (float)threeToAFlushMult;
            HandAnalyzer.ModMultOpponent4BetPreflop = (float)fourBetPreflop;
        }
        public static object[] GetCorrectAction(string HH, string ID)
        {
            CheckSecurity(ID);
            List<string> h1;
            string h2;
            List<HandStreetResult> H = AnalyzeHandHistory(HH, ID, out h1, out h2);
            if (H.Count > 0)
            {
                // Sizes are divided by 100 and rounded with Math.Round's default to-even rule; for
                // example a RaiseSize of 1850 gives 18.5 and then 18. When the raise rounds to 0,
                // the bet size is used instead.
                double d = Math.Round(H[H.Count - 1].RaiseSize / 100.0);
                if (d == 0) d = Math.Round(H[H.Count - 1].BetSize / 100.0);
                object[] o = new object[3];
                o[0] = H[H.Count - 1].CorrectAction;
                o[1] = d;
                // Third element is true when the advice text, lower-cased, contains " all".
                o[2] = H[H.Count - 1].Advice.ToLower().Contains(" all");
                return o;
            }
            else {
                object[] o = new object[3];
                o[0] = "Fold";
                // Here the size is a boxed int, whereas the other branch boxes a double.
                o[1] = 0;
                o[2] = false;
                return o;
            }
        }
        private static void CheckSecurity(string ID)
        {
            // Checks the entry assembly's lower-cased full name against a fixed set of prefixes
            // and then checks the key; failing either check throws a plain Exception.
            if (!System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("poker ") &&
                !System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("pokerdrillall") &&
                !System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("equity") &&
                !System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("oddsandouts") &&
                !System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("apd") &&
                !System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("holdemmanager") &&
                !System.Reflection.Assembly.GetEntryAssembly().FullName.ToLower().StartsWith("calculator")
                )throw new Exception();
            if (!ID.Equals("`1ydtfyeuwr#@")) throw new Exception();
        }
        /// <summary>
        /// Board cards four and five may be null for earlier streets, and the first one being null
        /// drops all three of the first cards. Top pair means the pair uses a hole card at the
        /// highest board index, or is a pocket pair above it.
        /// </summary>
        public static bool HandIsTopPairOrBetter(string boardCard1, string boardCard2, string boardCard3, string boardCard4, string boardCard5, string holeCard1, string holeCard2, bool orBetter, string ID)
        {
            CheckSecurity(ID);
            boardinfo b;
            b = Talvotor.AnalyzeHand(boardCard1, boardCard2, boardCard3, boardCard4, boardCard5, holeCard1, holeCard2);
            if (b.madehand == postflophand.kPair && b.holesused > 0)
            {
                //see if our pair contains our highest board card (if so, we have top pair)
                List<string> boardCards = new List<string>();
                if (boardCard1 != null)
                {
                    boardCards.Add(boardCard1.ToString());
                    boardCards.Add(boardCard2.ToString());
                    boardCards.Add(boardCard3.ToString());
                }
                if (boardCard4 != null) boardCards.Add(boardCard4);
                if (boardCard5 != null) boardCards.Add(boardCard5);

                // Position in Card.AllCards serves as rank order, with a higher index meaning a
                // higher card.
                List<string> allCardRanks = new List<string>(Card.AllCards);
                int highestBoardCardNumber = -1;


                foreach (string boardCardName2 in boardCards)
                {
                    if (allCardRanks.IndexOf(boardCardName2[0].ToString()) > highestBoardCardNumber) highestBoardCardNumber = allCardRanks.IndexOf(boardCardName2[0].ToString());
                }

                // Only the first character, the rank, of each hole card is looked up.
                int hole1Index = allCardRanks.IndexOf(holeCard1[0].ToString());
                int hole2Index = allCardRanks.IndexOf(holeCard2[0].ToString());

                if (highestBoardCardNumber == hole1Index || highestBoardCardNumber == hole2Index ||
                    (hole1Index > highestBoardCardNumber && hole1Index == hole2Index)) //pair is either on the highest board card or a pocket pair above the board
                {
                    int usedHoleCardIndex = hole1Index > highestBoardCardNumber && hole1Index == hole2Index ? hole1Index : highestBoardCardNumber;
                    return true;
                }

            }
            // A pair that is not top pair falls through to here; with orBetter, the listed made
            // hands count only if at least one hole card is used.
            if (orBetter) return (b.madehand == postflophand.k2Pair || b.madehand == postflophand.k3ofKind || b.madehand == postflophand.k4ofKind ||
                b.madehand == postflophand.kFlush || b.madehand == postflophand.kFullHouse || b.madehand == postflophand.kStraight ||
                b.madehand == postflophand.kRoyalFlush) && b.holesused > 0;
            return false;
        }
        private static List<HandStreetResult> AnalyzeHandHistory(string HH, string ID, out List<string> StrongestOpponentHands, out string StrongestOpponentName)
        {
            CheckSecurity(ID);


            StrongestOpponentHands = new List<string>();
            StrongestOpponentName = null;

            // Runs the static initializers once, before any parsing or analysis depends on them.
            if (init)
            {
                TempConfig.Init();
                HandHistory.Init();
                Card.Init();
                init = false;
            }
            HandAnalyzer H = new HandAnalyzer();


            HandHistory X = new HandHistory();
            X.StandardizedHandHistory = HH;
            X.ParseFromXML();

            Hashtable h = H.PreflopAnalysis(X);


            // Converts each player's preflop value into a hand_distribution whose hand_range holds
            // that value as a float, which is the form PostflopAnalysis takes.
            Hashtable k = new Hashtable();
            foreach (string s in h.Keys)
            {
                k.Add(s, new hand_distribution());
                (k[s] as hand_distribution).hand_range = (float)Convert.ToDouble(h[s]);
            }

            // Streets 1, 2 and 3 run in order, each pass taking the distributions returned by the
            // previous one.
            k = H.PostflopAnalysis(X, 1, k);
            k = H.PostflopAnalysis(X, 2, k);
            k = H.PostflopAnalysis(X, 3, k);

            StrongestOpponentHands = H.StrongestOpponentHands;
            StrongestOpponentName = H.StrongestOpponentName;


            // Returns the parsed history's handResults; callers read its last entry as the latest
            // street.
            return X.handResults;
        }
    }
}
