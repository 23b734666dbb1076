// The raw-to-standardized converter that 003 loads from Calculator.dll, read back through HandHistory.
using System.Collections.Generic;
using System.Xml.Linq;
using Xunit;

namespace Calculator.Tests
{
    public class ConversionTests
    {
        // 9-max with antes, a limp, a raise, a flop check-raise and an all-in; as 003 passes it, with ' made ‘
        const string Raw = @"PokerStars Hand #1004:  Hold‘em No Limit ($0.50/$1 USD) - 2024/01/01 12:15:00 ET
Table ‘Test‘ 9-max Seat #2 is the button
Seat 1: A1 ($100 in chips)
Seat 2: A2 ($100 in chips)
Seat 3: A3 ($100 in chips)
Seat 4: A4 ($100 in chips)
Seat 5: Hero ($100.10 in chips)
Seat 6: A6 ($40.10 in chips)
Seat 7: A7 ($100 in chips)
Seat 8: A8 ($150 in chips)
Seat 9: A9 ($100 in chips)
A1: posts the ante $0.10
A2: posts the ante $0.10
A3: posts the ante $0.10
A4: posts the ante $0.10
Hero: posts the ante $0.10
A6: posts the ante $0.10
A7: posts the ante $0.10
A8: posts the ante $0.10
A9: posts the ante $0.10
A3: posts small blind $0.50
A4: posts big blind $1
*** HOLE CARDS ***
Dealt to Hero [8s 8d]
Hero: calls $1
A6: raises $3 to $4
A7: folds
A8: calls $4
A9: folds
A1: folds
A2: folds
A3: folds
A4: calls $3
Hero: calls $3
*** FLOP *** [8h 9c Tc]
A4: checks
Hero: checks
A6: bets $10
A8: calls $10
A4: folds
Hero: raises $30 to $40
A6: calls $26 and is all-in
A8: calls $30
*** TURN *** [8h 9c Tc] [2s]
Hero: checks
A8: bets $20
Hero: raises $36 to $56 and is all-in
A8: calls $36
*** RIVER *** [8h 9c Tc 2s] [Jd]
*** SHOW DOWN ***
Hero: shows [8s 8d] (three of a kind, Eights)
A8: shows [Qc Kc] (a straight, Nine to King)
A6: shows [Jh Jc] (three of a kind, Jacks)
A8 collected $245.40 from pot
*** SUMMARY ***
Seat 8: A8 showed [Qc Kc] and won ($245.40)";

        [Fact]
        public void RawHandReadsBackThroughHandHistory()
        {
            HandHistory hand = Hands.Read(Raw);
            Assert.Equal(9, hand.Players.Count);
            Assert.False(hand.Is6Max);
            Assert.Equal(new[] { 50, 100, 10 }, new[] { hand.SmallBlindAmount, hand.BigBlindAmount, hand.Ante });
            Player hero = hand.Players[hand.HeroName] as Player;
            Assert.Equal("Hero", hero.PlayerName);
            Assert.Equal("8s8d", hero.Cards);
            Assert.Equal(10010, hero.StartingStack);
            Assert.Equal(new[] { 0, 6, 7, 8 }, new[] { hero.Position, (hand.Players["A2"] as Player).Position, (hand.Players["A3"] as Player).Position, (hand.Players["A4"] as Player).Position });
            Assert.Equal(new[] { "", "8h9cTc", "2s", "Jd" }, hand.CommunityCards);
            Assert.Equal(new[] { 10, 10, 8, 4, 0 }, new[] { hand.PreflopActions.Count, hand.PostflopActions[0].Count, hand.PostflopActions[1].Count, hand.PostflopActions[2].Count, hand.PostflopActions[3].Count });

            // the table as A8 finds it preflop: A6's raise on the big blind's bet
            Action call = hand.PreflopActions[3];
            Assert.Equal(new object[] { "A8", "Calls", 400, "A6", "A4", 400, 100, 400 },
                new object[] { call.PlayerName, call.SAction, call.Amount, call.Attacker, call.Defender, call.AttackerRisk, call.ThisStreetCommitment["A4"], call.ThisStreetCommitment["A6"] });
            // hero's check-raise on the flop: A6 bet into A8, A4 has folded
            Action raise = hand.PostflopActions[1][5];
            Assert.Equal(new object[] { "Hero", "Raises", 4000, 1, "A6", "A8", 400, 1000, false },
                new object[] { raise.PlayerName, raise.SAction, raise.Amount, raise.Street, raise.Attacker, raise.Defender, raise.LastStreetCommitment["Hero"], raise.ThisStreetCommitment["A8"], raise.InHand["A4"] });
            Assert.Equal(new[] { 1740, 13340, 24540, 24540, 24540 }, hand.PotSizeByStreet);
            Player winner = hand.Players["A8"] as Player;
            Assert.True(winner.Showdown);
            Assert.Equal("QcKc", winner.Cards);
            Assert.Equal(24540, winner.Wins);
        }

        [Fact]
        public void NodesListTheKnownCardsFor003()
        {
            List<string> nodes = new List<string>();
            foreach (XElement node in XDocument.Parse(Hands.Read(Raw).StandardizedHandHistory).Descendants("Node"))
                nodes.Add(node.Attribute("type").Value + " " + (string)node.Attribute("seat") + " " + node.Attribute("cards").Value + " " + node.Element("Cards").Value);
            Assert.Equal(new[] { "Hero 5 8s8d 8s8d", "Flop  8h9cTc 8h9cTc", "Turn  2s 2s", "River  Jd Jd", "Villain 8 QcKc QcKc", "Villain 6 JhJc JhJc" }, nodes);
        }
    }
}
