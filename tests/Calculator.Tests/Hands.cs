// Hand histories written for the tests (raw site text, converted by Entry), and the analysis that
// Main.AnalyzeHandHistory runs, entered here behind Main's checks.
using System;
using System.Collections;
using Calculator;
using NordeVio.Shared.Conversion;

namespace Calculator.Tests
{
    static class Hands
    {
        const string Table = @"PokerStars Hand #1001:  Hold'em No Limit ($1/$2 USD) - 2024/01/01 12:00:00 ET
Table 'Test' 6-max Seat #4 is the button
Seat 1: P1 ($200 in chips)
Seat 2: P2 ($200 in chips)
Seat 3: P3 ($200 in chips)
Seat 4: {0} ($200 in chips)
Seat 5: P5 ($200 in chips)
Seat 6: {1} ($200 in chips)
P5: posts small blind $1
{1}: posts big blind $2
*** HOLE CARDS ***
Dealt to Hero [{2}]
P1: folds
P2: folds
P3: folds
{0}: raises $4 to $6
P5: folds
{1}: calls $4
";

        // The button raises and the big blind calls; hero makes a royal flush on the turn.
        internal static readonly string RoyalFlush = string.Format(Table, "Hero", "Villain", "Ah Kh") + @"*** FLOP *** [Qh Jh 2c]
Villain: checks
Hero: bets $8
Villain: calls $8
*** TURN *** [Qh Jh 2c] [Th]
Villain: checks
Hero: bets $20
Villain: calls $20
*** RIVER *** [Qh Jh 2c Th] [3d]
Villain: bets $40
Hero: calls $40
*** SHOW DOWN ***
Villain: shows [Qd Qc] (three of a kind, Queens)
Hero collected $149 from pot
";

        // Hero in the big blind calls the button's raise and check-calls with a missed draw.
        internal static readonly string MissedDraw = string.Format(Table, "Villain", "Hero", "7h 6h") + @"*** FLOP *** [Kd 8c 3h]
Hero: checks
Villain: bets $8
Hero: calls $8
*** TURN *** [Kd 8c 3h] [5s]
Hero: checks
Villain: bets $20
Hero: calls $20
*** RIVER *** [Kd 8c 3h 5s] [2c]
Hero: checks
Villain: bets $60
Hero: folds
Uncalled bet ($60) returned to Villain
Villain collected $67 from pot
";

        // Hero on the button bets top pair on the flop and the river.
        internal static readonly string TopPair = string.Format(Table, "Hero", "Villain", "As Qd") + @"*** FLOP *** [Qh 7c 2d]
Villain: checks
Hero: bets $8
Villain: calls $8
*** TURN *** [Qh 7c 2d] [5s]
Villain: checks
Hero: checks
*** RIVER *** [Qh 7c 2d 5s] [9h]
Villain: checks
Hero: bets $15
Villain: folds
Uncalled bet ($15) returned to Hero
Hero collected $31 from pot
";

        // Hero on the button bets the flop and the big blind calls; a king turns, the big blind bets and hero folds.
        internal static readonly string MiddlePair = string.Format(Table, "Hero", "Villain", "Ac Qd") + @"*** FLOP *** [8d 5c 3h]
Villain: checks
Hero: bets $8
Villain: calls $8
*** TURN *** [8d 5c 3h] [Ks]
Villain: bets $20
Hero: folds
Uncalled bet ($20) returned to Villain
Villain collected $31 from pot
";

        // F folds first; hero (the small blind), B (the big blind) and A check the hand down, hero with a royal flush.
        internal static readonly string Multiway = @"PokerStars Hand #1002:  Hold'em No Limit ($1/$2 USD) - 2024/01/01 12:05:00 ET
Table 'Test' 6-max Seat #2 is the button
Seat 1: F ($200 in chips)
Seat 2: A ($200 in chips)
Seat 3: Hero ($200 in chips)
Seat 4: B ($200 in chips)
Hero: posts small blind $1
B: posts big blind $2
*** HOLE CARDS ***
Dealt to Hero [Ah Kh]
F: folds
A: calls $2
Hero: calls $1
B: checks
*** FLOP *** [Qh Jh 2c]
Hero: checks
B: checks
A: checks
*** TURN *** [Qh Jh 2c] [Th]
Hero: checks
B: checks
A: checks
*** RIVER *** [Qh Jh 2c Th] [3d]
Hero: checks
B: checks
A: checks
*** SHOW DOWN ***
Hero: shows [Ah Kh] (a Royal Flush)
Hero collected $6 from pot
";

        static Hands()
        {
            TempConfig.Init();
            HandHistory.Init();
            Card.Init();
        }

        internal static HandHistory Read(string raw)
        {
            HandHistory handHistory = new HandHistory();
            handHistory.StandardizedHandHistory = new Entry(raw, "").StandardizedHandHistory;
            handHistory.ParseFromXML();
            return handHistory;
        }

        /// <summary>Preflop, then flop, turn and river, as Main.AnalyzeHandHistory does.</summary>
        internal static HandHistory Analyze(string raw, HandAnalyzer analyzer, out Hashtable ranges)
        {
            HandHistory handHistory = Read(raw);
            Hashtable preflop = analyzer.PreflopAnalysis(handHistory);
            ranges = new Hashtable();
            foreach (string name in preflop.Keys)
            {
                ranges.Add(name, new hand_distribution());
                (ranges[name] as hand_distribution).hand_range = (float)Convert.ToDouble(preflop[name]);
            }
            for (int street = 1; street <= 3; street++) ranges = analyzer.PostflopAnalysis(handHistory, street, ranges);
            return handHistory;
        }
    }
}
