/*
 * Runs one sample hand history through the equity calculation from a test entry point. A separate
 * routine removes every player's known hole cards from the deck, shuffles the rest and walks
 * five-card boards, scoring each player's hand and adding the hero's share of each board to the
 * static tallies. BaseObject gives subclasses a Clone that copies public fields through reflection
 * and also clones cloneable list and dictionary entries.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Reflection;
namespace Calculator
{
    internal class Testing
    {
        /// <summary>
        /// Running sum of the hero's board wins, with a tie split evenly, so win divided by trials
        /// gives the hero's win share.
        /// </summary>
        static double win;
        /// <summary>
        /// Number of boards scored by Test; like win it is static and never reset, so repeated runs
        /// keep adding to both.
        /// </summary>
        static int trials;
        [STAThread]
        internal static void Main()
        {
            // Sample six-seat hand in the standardized XML form: blinds posted, hero raises, one
            // opponent re-raises, everyone else folds and the hero calls, with no board dealt.
            string HH = @"<?xml version=""1.0"" encoding=""utf-16""?>

<HandDetails SiteName=""Poker Stars"" GameNumber=""25244851802"" PokerGame=""TexasHoldem"" fromAPD=""True"" PokerGameType=""NLHoldem"" BigBlindAmount=""0"" SmallBlindAmount=""0"" Ante=""0"" HandDate=""Feb 22,2009 18:56:41"" TableName=""Pele"" RealMoney=""True"" IsTourney=""False"" TourneyBuyin=""0"" TourneyEntryFee=""0"" TourneyNumber="""" TourneyType="""" TourneyTables=""0"" TourneySize=""0"" TourneySpeed=""0"" ButtonSeat=""3"" MaxSeats=""6"" Currency=""USD"">

<DetailLines>

<DetailLine PlayerName=""Player4"" Action=""Seat"" SeatNumber=""4"" StackSize=""200""/>

<DetailLine PlayerName=""Player5"" Action=""Seat"" SeatNumber=""5"" StackSize=""200""/>

<DetailLine PlayerName=""Player0"" Action=""Seat"" SeatNumber=""0"" StackSize=""200""/>

<DetailLine PlayerName=""Player1"" Action=""Seat"" SeatNumber=""1"" StackSize=""200""/>

<DetailLine PlayerName=""Player2"" Action=""Seat"" SeatNumber=""2"" StackSize=""200""/>

<DetailLine PlayerName=""Player3"" Action=""Seat"" SeatNumber=""3"" StackSize=""200""/>

<DetailLine PlayerName=""Player4"" Action=""PostedSB"" Amount=""1""/>

<DetailLine PlayerName=""Player5"" Action=""PostedBB"" Amount=""2""/>

<DetailLine Action=""DealingDownCards"" />

<DetailLine PlayerName=""Player0"" Action=""HeroCards"" Cards=""7h7c"" />

<DetailLine PlayerName=""Player0"" Action=""Raises"" Amount=""6""/>

<DetailLine PlayerName=""Player1"" Action=""Folds"" Amount=""0""/>

<DetailLine PlayerName=""Player2"" Action=""Folds"" Amount=""0""/>

<DetailLine PlayerName=""Player3"" Action=""Raises"" Amount=""18""/>

<DetailLine PlayerName=""Player4"" Action=""Folds"" Amount=""0""/>

<DetailLine PlayerName=""Player5"" Action=""Folds"" Amount=""0""/>

<DetailLine PlayerName=""Player0"" Action=""Calls"" Amount=""12""/>

</DetailLines></HandDetails>";
            List<string> strongestOpponentHand;
            string strongestOpponentName;
            // Prints the result, the hero's pot equity against the strongest opponent and against
            // all, after parsing and preflop and postflop analysis; the key passed here must match
            // the one CheckSecurity expects.
            double[] equity = Calculator.Main.GetEquity(HH, "`1ydtfyeuwr#@", out strongestOpponentHand, out strongestOpponentName);
            Console.WriteLine("{0}% pot equity against {1}, {2}% against all", equity[0], strongestOpponentName, equity[1]);
        }
        /// <summary>
        /// Expects a HandHistory whose players all have four-character Cards strings, such as
        /// "7h7c", that are split into two two-character cards.
        /// </summary>
        private static void Test(object objHandHistory)
        {
            List<string> sortedCards = new List<string>();
            // Builds the full deck as rank plus suit strings, upper-casing the rank character so
            // the entries match the form of the players' cards that are removed next.
            for (int i = 0; i < Card.CardName.Length; i++)
            {
                sortedCards.Add(Card.CardName[i].ToString().ToUpper() + Card.CardSuit[i].ToString());
            }
            HandHistory handHistory = objHandHistory as HandHistory;
            foreach (String playerName in handHistory.Players.Keys)
            {
                Player thisPlayer = handHistory.Players[playerName] as Player;
                sortedCards.Remove(thisPlayer.Cards.Substring(0, 2));
                sortedCards.Remove(thisPlayer.Cards.Substring(2, 2));
            }

            Player heroPlayer = handHistory.Players[handHistory.HeroName] as Player;
            // Shuffling first means the boards reached before the cap below come from a random
            // order of the remaining deck instead of its sorted order.
            sortedCards = MixList<string>(sortedCards);
            string[] cardArray = sortedCards.ToArray();
            // Enumerates five-card combinations of the remaining cards; the loop ends when
            // Successor returns null or when the cap is hit.
            Combination C = new Combination(sortedCards.Count, 5);
            string[] S = new string[5];
            double[] winningsByRaisePot = new double[2];
            List<string> ahandH = new List<string>();
            int n = 0;
            while (C != null)
            {
                S = C.ApplyTo(cardArray);
                foreach (string playerName2 in handHistory.Players.Keys)
                {

                    Player x2 = handHistory.Players[playerName2] as Player;
                    // Scores each player's best hand from the five board cards plus their own two
                    // hole cards; a larger weight is a stronger hand, as the Math.Max below relies
                    // on.
                    x2.HandWeight = Talvotor.AnalyzeHand(S[0], S[1], S[2], S[3], S[4], x2.Cards.Substring(0, 2), x2.Cards.Substring(2, 2)).weight;
                }
                int max4 = heroPlayer.HandWeight;
                foreach (string playerName2 in handHistory.Players.Keys)
                {
                    Player x2 = handHistory.Players[playerName2] as Player;
                    max4 = Math.Max(max4, x2.HandWeight);

                }
                // Counts every player at the top weight, the hero included, so a split pot divides
                // one win among them.
                int numTied = 0;
                foreach (string playerName2 in handHistory.Players.Keys)
                {
                    Player x2 = handHistory.Players[playerName2] as Player;
                    if (x2.HandWeight == max4) numTied++;
                }
                foreach (string playerName2 in handHistory.Players.Keys)
                {
                    Player x2 = handHistory.Players[playerName2] as Player;
                    if (max4 == x2.HandWeight)
                    {
                        // Example: if the hero and two opponents tie at the top weight, numTied is
                        // 3 and the hero gains 1/3; if the hero is beaten, nothing is added.
                        if (x2 == heroPlayer) win += 1.0 / ((float)numTied);
                    }

                }
                trials++;
                C = C.Successor();
                n++;
                // Stops after 10001 boards have been scored, because n is tested only after it is
                // incremented.
                if (n > 10000) return;
            }
        }
        /// <summary>
        /// Fisher–Yates style shuffle by repeated random removal; it empties inputList, so callers
        /// must not reuse the list they passed in.
        /// </summary>
        private static List<E> MixList<E>(List<E> inputList)
        {
            List<E> randomList = new List<E>();

            // A new Random seeded from the clock on each call, so two calls in quick succession
            // can produce the same order.
            Random r = new Random();
            int randomIndex = 0;
            while (inputList.Count > 0)
            {
                randomIndex = r.Next(0, inputList.Count); //Choose a random object in the list
                randomList.Add(inputList[randomIndex]); //add it to the new, random list
                inputList.RemoveAt(randomIndex); //remove to avoid duplicates
            }

            return randomList; //return the new random list
        }
    }
    /// <summary>
    /// Base class that provides a reflection-based copy of its public fields
    /// </summary>
    public abstract class BaseObject : ICloneable
    {
        #region ICloneable Members

        /// <summary>
        /// Creates a copy of a <see cref="BaseObject"/>
        /// </summary>
        /// <returns>The <b>BaseObject</b> copy</returns>
        public object Clone()
        {
            // Needs a public parameterless constructor on the runtime type, because
            // Activator.CreateInstance builds the copy with it.
            object clonedObject = Activator.CreateInstance(this.GetType());

            // Both field arrays come from the same runtime type, so index i lines up with each
            // field of the source in the foreach below.
            FieldInfo[] cF = clonedObject.GetType().GetFields();
            int i = 0;

            foreach (FieldInfo fi in this.GetType().GetFields())
            {
                // Cloneable fields get their own Clone, and one holding null stays null; any other
                // field is copied by reference or value.
                Type t = fi.FieldType.GetInterface("ICloneable", true);
                if (t != null)
                {
                    ICloneable c = (ICloneable)fi.GetValue(this);
                    cF[i].SetValue(clonedObject, c == null ? null : c.Clone());
                }
                else
                {
                    cF[i].SetValue(clonedObject, fi.GetValue(this));
                }

                // Second pass over collections: the field was already set above, and here
                // cloneable elements in the copy are replaced by clones. Strings are IEnumerable
                // but neither IList nor IDictionary, so they skip both branches.
                Type enumerator = fi.FieldType.GetInterface("IEnumerable", true);
                if (enumerator != null && fi.GetValue(this) != null)
                {
                    IEnumerable list = (IEnumerable)fi.GetValue(this);
                    Type ilist = cF[i].FieldType.GetInterface("IList", true);
                    Type idict = cF[i].FieldType.GetInterface("IDictionary", true);

                    int x = 0;
                    if (ilist != null)
                    {
                        // Writes by position x, which assumes the copy holds its elements in the
                        // same order as the source's enumeration.
                        IList a = (IList)cF[i].GetValue(clonedObject);
                        if (object.ReferenceEquals(a, list))
                        {
                            a = (IList)Activator.CreateInstance(list.GetType());
                            foreach (object item in list) a.Add(item);
                            cF[i].SetValue(clonedObject, a);
                        }
                        foreach (object o in list)
                        {
                            t = o.GetType().GetInterface("ICloneable", true);
                            if (t != null)
                            {
                                ICloneable c = (ICloneable)o;
                                a[x] = c.Clone();
                            }
                            x++;
                        }
                    }
                    else if (idict != null)
                    {
                        IDictionary d = (IDictionary)cF[i].GetValue(clonedObject);
                        if (object.ReferenceEquals(d, list))
                        {
                            d = (IDictionary)Activator.CreateInstance(list.GetType());
                            foreach (DictionaryEntry entry in (IDictionary)list) d.Add(entry.Key, entry.Value);
                            cF[i].SetValue(clonedObject, d);
                        }
                        x = 0;

                        foreach (DictionaryEntry de in (IDictionary)list)
                        {
                            t = de.Value.GetType().GetInterface("ICloneable", true);
                            if (t != null)
                            {
                                ICloneable c = (ICloneable)de.Value;
                                // Replaces each cloneable value under the same key in the copied
                                // dictionary, so keys are shared while values are cloned.
                                d[de.Key] = c.Clone();
                            }
                            x++;
                        }
                    }
                }

                i++;
            }

            return clonedObject;
        }

        #endregion
    }
}
