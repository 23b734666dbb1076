// The hand evaluator: made hands in rank order, hole cards used, draws, and the starting-hand tables.
using Xunit;

namespace Calculator.Tests
{
    public class EvaluatorTests
    {
        [Fact]
        public void MadeHandsRankInPokerOrder()
        {
            // board Ts 9s 8s 2c 2h with hole cards from the best hand down to the weakest
            string[] holes = { "JsQs", "2s2d", "TdTc", "8d8c", "As3s", "Jd7c", "7d6c", "2d3c", "9d3c", "AdKc", "5d4c" };
            postflophand[] expected =
            {
                postflophand.kStraightFlush, postflophand.k4ofKind, postflophand.kFullHouse, postflophand.kFullHouse,
                postflophand.kFlush, postflophand.kStraight, postflophand.kStraight, postflophand.k3ofKind,
                postflophand.k2Pair, postflophand.kPair, postflophand.kPair
            };
            int previous = int.MaxValue;
            for (int i = 0; i < holes.Length; i++)
            {
                boardinfo hand = Talvotor.AnalyzeHand("Ts", "9s", "8s", "2c", "2h", holes[i].Substring(0, 2), holes[i].Substring(2));
                Assert.Equal(expected[i], hand.madehand);
                Assert.True(hand.weight < previous, holes[i]);
                previous = hand.weight;
            }

            Assert.Equal(postflophand.kRoyalFlush, Talvotor.AnalyzeHand("Qh", "Jh", "2c", "Th", "3d", "Ah", "Kh").madehand);
            boardinfo wheel = Talvotor.AnalyzeHand("Ah", "2c", "3d", "4s", "Kd", "5c", "9h");
            Assert.Equal(postflophand.kStraight, wheel.madehand);
            Assert.Equal(1, wheel.holesused);
            Assert.True(Talvotor.AnalyzeHand("Ah", "2c", "3d", "4s", "Kd", "5c", "6h").weight > wheel.weight);
        }

        [Fact]
        public void HoleCardsUsedAndTheBoardAlone()
        {
            Assert.Equal(1, Talvotor.AnalyzeHand("Qh", "7c", "2d", null, null, "As", "Qd").holesused);
            Assert.Equal(2, Talvotor.AnalyzeHand("Qh", "7c", "2d", null, null, "Ks", "Kd").holesused);
            boardinfo pairedBoard = Talvotor.AnalyzeHand("Qh", "Qc", "2d", null, null, null, null);
            Assert.Equal(postflophand.kPair, pairedBoard.madehand);
            Assert.Equal(0, pairedBoard.holesused);
            Assert.Equal(0, pairedBoard.weight);
        }

        [Fact]
        public void DrawsNeedAHoleCardAndCardsToCome()
        {
            boardinfo openEnded = Talvotor.AnalyzeHand("9c", "8d", "2h", null, null, "Ts", "Js");
            Assert.True(openEnded.ifstraightdraw);
            Assert.Equal(1, openEnded.drawtype);
            Assert.Equal(2, Talvotor.AnalyzeHand("9c", "7d", "2h", null, null, "Ts", "Js").drawtype);
            boardinfo flushDraw = Talvotor.AnalyzeHand("9c", "4c", "2h", null, null, "Ac", "Kc");
            Assert.True(flushDraw.ifflushdraw);
            Assert.Equal(1, flushDraw.drawflushcardsmissing);
            Assert.Equal(3, flushDraw.drawtype);
            Assert.Equal(0, Talvotor.AnalyzeHand("9c", "4c", "2h", "5d", "Qh", "Ac", "Kc").drawtype);
            Assert.Equal(0, Talvotor.AnalyzeHand("9c", "4d", "2h", null, null, "Ac", "Ks").drawtype);
        }

        [Fact]
        public void StartingHandTablesPutAcesFirst()
        {
            Hands.Read(Hands.TopPair);
            Assert.Equal(6 / 1326f, (float)HandHistory.jam_percentile["AA"]);
            Assert.True((float)HandHistory.shortstack_percentile["AKo"] < (float)HandHistory.shortstack_percentile["76s"]);
            Assert.True((bool)HandHistory.semibluff_hands["54s"]);
        }
    }
}
