// The calculator's jobs: the example start, the entry checks, equity, advice and range multipliers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Xunit;

namespace Calculator.Tests
{
    public class AnalysisTests
    {
        [Fact]
        public void ExampleStartPassesTheChecksAndPrintsItsResult()
        {
            Process example = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(Main).Assembly.Location + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
            string output = example.StandardOutput.ReadToEnd();
            Assert.True(example.WaitForExit(120000));
            Assert.Equal(0, example.ExitCode);
            Assert.Matches(@"^[\d.]+% pot equity against Player\d, [\d.]+% against all\r?\n$", output);
        }

        public class Copyable : BaseObject
        {
            public string Name;
            public int[] Numbers;
            public List<string> Items = new List<string>();
            public Dictionary<string, string> Map = new Dictionary<string, string>();
        }

        [Fact]
        public void CloneCopiesNullFieldsListsAndDictionaries()
        {
            Copyable source = new Copyable();
            source.Items.AddRange(new[] { "a", "b" });
            source.Map["k"] = "v";
            Copyable copy = (Copyable)source.Clone();
            Assert.Null(copy.Name);
            Assert.Null(copy.Numbers);
            Assert.Equal(new[] { "a", "b" }, copy.Items);
            Assert.NotSame(source.Items, copy.Items);
            Assert.Equal("v", copy.Map["k"]);
        }

        [Fact]
        public void EntryPointsRefuseAnotherHostAndKey()
        {
            string xml = Hands.Read(Hands.TopPair).StandardizedHandHistory;
            List<string> hands;
            string name;
            Assert.ThrowsAny<Exception>(() => Main.GetEquity(xml, "AsKd", out hands, out name));
            Assert.ThrowsAny<Exception>(() => Main.GetEquity(xml.Replace("fromAPD", "from"), "AsKd", out hands, out name));
            Assert.ThrowsAny<Exception>(() => Main.GetCorrectAction(xml, "AsKd"));
            Assert.ThrowsAny<Exception>(() => Main.HandIsTopPairOrBetter("Qh", "7c", "2d", null, null, "As", "Qd", false, "AsKd"));
        }

        [Fact]
        public void RiverEquityIsTheShareOfTheOpponentRangeBeaten()
        {
            HandAnalyzer analyzer = new HandAnalyzer();
            Hashtable ranges;
            HandHistory hand = Hands.Analyze(Hands.TopPair, analyzer, out ranges);
            HandStreetResult river = hand.handResults[hand.handResults.Count - 1];
            Assert.Equal(3, river.Street);
            Assert.Equal("Villain", analyzer.StrongestOpponentName);

            // each hand of the range against hero's top pair
            int hero = Talvotor.AnalyzeHand("Qh", "7c", "2d", "5s", "9h", "As", "Qd").weight;
            double won = 0, count = 0;
            foreach (string h in analyzer.StrongestOpponentHands)
            {
                int villain = Talvotor.AnalyzeHand("Qh", "7c", "2d", "5s", "9h", h.Substring(0, 2), h.Substring(2, 2)).weight;
                count++;
                won += hero > villain ? 1 : hero == villain ? 0.5 : 0;
            }
            Assert.True(count > 20);
            Assert.Equal(100 * won / count, river.PotEquityOpponent, 3);
            Assert.InRange(river.PotEquityOpponent, 50, 95);
        }

        [Fact]
        public void MultiwayEquityIsAgainstThePlayersWhoSawTheRiver()
        {
            try
            {
                // unscaled ranges are capped alike, so A's and B's tie and the strongest is taken from those on the river
                Main.SetOpponentHandRangeMult(1, 1, 1, 1, 1, 1);
                HandAnalyzer analyzer = new HandAnalyzer();
                Hashtable ranges;
                HandHistory hand = Hands.Analyze(Hands.Multiway, analyzer, out ranges);
                HandStreetResult river = hand.handResults[hand.handResults.Count - 1];
                Assert.Equal((ranges["A"] as hand_distribution).hand_range, (ranges["B"] as hand_distribution).hand_range);
                Assert.Contains(analyzer.StrongestOpponentName, new[] { "A", "B" });

                // against all: each hand of the strongest opponent's range with each hand the other may hold
                string[] board = { "Qh", "Jh", "2c", "Th", "3d" };
                List<string> deck = new List<string>();
                foreach (char r in "23456789TJQKA") foreach (char s in "shdc") deck.Add(r.ToString() + s);
                deck.RemoveAll(c => Array.IndexOf(board, c) >= 0 || c == "Ah" || c == "Kh");
                Func<string, string, int> weight = (c1, c2) => Talvotor.AnalyzeHand(board[0], board[1], board[2], board[3], board[4], c1, c2).weight;
                int hero = weight("Ah", "Kh");
                double won = 0, count = 0;
                foreach (string h in analyzer.StrongestOpponentHands)
                    for (int i = 0; i < deck.Count; i++)
                        for (int j = i + 1; j < deck.Count; j++)
                            if (!h.Contains(deck[i]) && !h.Contains(deck[j]))
                            {
                                int best = Math.Max(weight(h.Substring(0, 2), h.Substring(2, 2)), weight(deck[i], deck[j]));
                                count++;
                                won += hero > best ? 1 : hero == best ? 0.5 : 0;
                            }
                Assert.True(count > 0);
                Assert.Equal(100 * won / count, river.PotEquityAll, 3);
            }
            finally
            {
                Main.SetOpponentHandRangeMult(0.3, 0.3, 0.3, 0.3, 0.3, 0.3);
            }
        }

        [Fact]
        public void AdviceFollowsTheHandsStrength()
        {
            Hashtable ranges;
            HandHistory nuts = Hands.Analyze(Hands.RoyalFlush, new HandAnalyzer(), out ranges);
            HandStreetResult river = nuts.handResults[nuts.handResults.Count - 1];
            Assert.Equal(100, river.PotEquityOpponent, 3);
            Assert.True(river.TopHand < 1);
            Assert.Equal("Raise", river.CorrectAction);
            Assert.Contains(" all", river.Advice.ToLower());
            Assert.Equal(16600, river.RaiseSize);

            HandHistory missed = Hands.Analyze(Hands.MissedDraw, new HandAnalyzer(), out ranges);
            river = missed.handResults[missed.handResults.Count - 1];
            Assert.Equal("Folds", river.HeroAction);
            Assert.Equal("Fold", river.CorrectAction);
            Assert.True(river.PotEquityOpponent < 10);
        }

        [Fact]
        public void OpponentRangeMultipliersScaleTheRangesAfterTheFlop()
        {
            try
            {
                Main.SetOpponentHandRangeMult(0, 0, 0, 0, 0, 0);
                HandAnalyzer analyzer = new HandAnalyzer();
                Hashtable ranges;
                Hands.Analyze(Hands.TopPair, analyzer, out ranges);
                Assert.Equal(0f, (ranges["Villain"] as hand_distribution).hand_range);

                Main.SetOpponentHandRangeMult(1, 1, 1, 1, 1, 1);
                Hands.Analyze(Hands.TopPair, analyzer, out ranges);
                Assert.True((ranges["Villain"] as hand_distribution).hand_range > 0);
            }
            finally
            {
                Main.SetOpponentHandRangeMult(0.3, 0.3, 0.3, 0.3, 0.3, 0.3);
            }
        }

        [Fact]
        public void VillainWhoCallsTheFlopAndBetsTheTurnKeepsHisMiddlePairs()
        {
            HandAnalyzer analyzer = new HandAnalyzer();
            Hashtable ranges;
            Hands.Analyze(Hands.MiddlePair, analyzer, out ranges);
            // on 8d 5c 3h Ks, the eights pair the middle card
            Assert.Contains("9c8c", analyzer.StrongestOpponentHands);
            Assert.Contains("Ad8c", analyzer.StrongestOpponentHands);
        }
    }
}
