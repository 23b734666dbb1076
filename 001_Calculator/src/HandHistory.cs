/*
 * One hand read from the standardized XML (<HandDetails fromAPD=...><DetailLines><DetailLine .../>):
 * players, blinds, the actions of each street with the table state before each action, the board,
 * the pot by street and the analysis results; amounts are in cents. The static tables rank the 169
 * starting-hand groups ("AA", "AKs", "AKo") as percentiles (0..1, smaller is better).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using PokerAssistant.Library;

namespace Calculator
{
    internal class HandHistory
    {
        internal static Hashtable deepstack_percentile, shortstack_percentile, jam_percentile, semibluff_hands, trouble_hands;

        internal string StandardizedHandHistory;
        internal Hashtable Players = new Hashtable();
        internal string HeroName = "", SBName = "", BBName = "";
        internal int SmallBlindAmount, BigBlindAmount, Ante;
        internal bool Is6Max;
        internal List<Action> PreflopActions = new List<Action>();
        /// <summary>Flop, turn and river actions at 1..3; at 0 the preflop actions (PreflopActions) once the flop is played, else empty.</summary>
        internal List<Action>[] PostflopActions = { new List<Action>(), new List<Action>(), new List<Action>(), new List<Action>() };
        /// <summary>Flop (6 chars), turn and river at 1..3, "" while not dealt.</summary>
        internal string[] CommunityCards = { "", "", "", "" };
        /// <summary>The pot at the end of each street, and at 4 the whole pot.</summary>
        internal int[] PotSizeByStreet = new int[5];
        internal int MissedBets;
        internal List<HandStreetResult> handResults = new List<HandStreetResult>();
        /// <summary>Hole cards ("Ah2c", both orders) to their percentile among all hands on the board.</summary>
        internal Hashtable absolute_percentile = new Hashtable();

        const string Ranks = "23456789TJQKA";

        /// <summary>
        /// Ranks the groups by all-in equity against one random hand (jam), two (short stacks) and
        /// four (deep stacks), from a fixed sample of deals; a group that ranks clearly better deep
        /// than short is a drawing (semi-bluff) hand, the other way round a trouble hand.
        /// </summary>
        internal static void Init()
        {
            List<string> groups = new List<string>();
            Dictionary<string, double[]> equity = new Dictionary<string, double[]>();
            int[] deck = new int[52];
            const int deals = 2000;
            for (int hi = 12; hi >= 0; hi--)
                for (int lo = hi; lo >= 0; lo--)
                    foreach (bool suited in hi == lo ? new[] { false } : new[] { true, false })
                    {
                        string group = Ranks[hi].ToString() + Ranks[lo] + (hi == lo ? "" : suited ? "s" : "o");
                        groups.Add(group);
                        double[] won = new double[3];
                        // the same deals for every group, so their order does not hang on luck
                        Random random = new Random(1);
                        FastEvaluator.init_deck(deck);
                        Swap(deck, 0, FastEvaluator.find_card(hi, 0x8000, deck));
                        Swap(deck, 1, FastEvaluator.find_card(lo, suited ? 0x8000 : 0x4000, deck));
                        for (int d = 0; d < deals; d++)
                        {
                            for (int i = 2; i < 15; i++) Swap(deck, i, random.Next(i, 52));
                            // cards 2..6 the board, then four opponents' hands
                            int[] hand = { deck[0], deck[1], deck[2], deck[3], deck[4], deck[5], deck[6] };
                            short hero = FastEvaluator.eval_7hand(hand);
                            int beaten = 0, tied = 0;
                            for (int o = 0; o < 4; o++)
                            {
                                hand[0] = deck[7 + 2 * o];
                                hand[1] = deck[8 + 2 * o];
                                short score = FastEvaluator.eval_7hand(hand);
                                if (score < hero) beaten++;
                                else if (score == hero) tied++;
                                if (o == 0 || o == 1 || o == 3)
                                    won[o == 0 ? 0 : o == 1 ? 1 : 2] += beaten > 0 ? 0 : 1.0 / (tied + 1);
                            }
                        }
                        equity[group] = won;
                    }
            jam_percentile = Percentiles(groups, equity, 0);
            shortstack_percentile = Percentiles(groups, equity, 1);
            deepstack_percentile = Percentiles(groups, equity, 2);
            semibluff_hands = new Hashtable();
            trouble_hands = new Hashtable();
            foreach (string group in groups)
            {
                float deep = (float)deepstack_percentile[group], shortstack = (float)shortstack_percentile[group];
                semibluff_hands[group] = shortstack - deep > 0.05f;
                trouble_hands[group] = deep - shortstack > 0.05f;
            }
        }

        static void Swap(int[] deck, int i, int j)
        {
            int t = deck[i];
            deck[i] = deck[j];
            deck[j] = t;
        }

        /// <summary>Each group's share of the 1326 hands that rank with it or better.</summary>
        static Hashtable Percentiles(List<string> groups, Dictionary<string, double[]> equity, int column)
        {
            List<string> order = new List<string>(groups);
            order.Sort((a, b) => equity[b][column].CompareTo(equity[a][column]));
            Hashtable table = new Hashtable();
            int combos = 0;
            foreach (string group in order)
            {
                combos += group.Length == 2 ? 6 : group[2] == 's' ? 4 : 12;
                table[group] = combos / 1326f;
            }
            return table;
        }

        /// <summary>"AKs", "AKo" or "AA" for hole cards such as "AhKh".</summary>
        internal string preflop_group(string cards)
        {
            int r1 = Ranks.IndexOf(cards[0]), r2 = Ranks.IndexOf(cards[2]);
            string group = r1 >= r2 ? cards[0].ToString() + cards[2] : cards[2].ToString() + cards[0];
            return r1 == r2 ? group : group + (cards[1] == cards[3] ? "s" : "o");
        }

        /// <summary>
        /// Percentile of every two cards on the board up to the street: the share of the hands not
        /// holding a board card that score as well or better; hands holding a board card get 1.
        /// </summary>
        internal void update_absolute_percentiles(int street)
        {
            string board = "";
            for (int s = 1; s <= street; s++) board += CommunityCards[s];
            int[] deck = new int[52], codes = new int[2 + board.Length / 2];
            FastEvaluator.init_deck(deck);
            for (int i = 0; i < board.Length / 2; i++) codes[2 + i] = Code(board.Substring(2 * i, 2), deck);
            Dictionary<string, short> scores = new Dictionary<string, short>();
            List<short> sorted = new List<short>();
            absolute_percentile = new Hashtable();
            for (int i = 1; i < 52; i++)
                for (int j = 0; j < i; j++)
                {
                    string c1 = Card.CardName[i].ToString() + Card.CardSuit[i], c2 = Card.CardName[j].ToString() + Card.CardSuit[j];
                    if (board.Contains(c1) || board.Contains(c2))
                    {
                        absolute_percentile[c1 + c2] = absolute_percentile[c2 + c1] = 1f;
                        continue;
                    }
                    codes[0] = Code(c1, deck);
                    codes[1] = Code(c2, deck);
                    short score = codes.Length == 5 ? FastEvaluator.eval_5hand(codes) : codes.Length == 6 ? FastEvaluator.eval_6hand(codes) : FastEvaluator.eval_7hand(codes);
                    scores[c1 + c2] = score;
                    sorted.Add(score);
                }
            sorted.Sort();
            foreach (KeyValuePair<string, short> hand in scores)
            {
                int atLeastAsGood = sorted.BinarySearch((short)(hand.Value + 1));
                if (atLeastAsGood < 0) atLeastAsGood = ~atLeastAsGood;
                while (atLeastAsGood > 0 && sorted[atLeastAsGood - 1] > hand.Value) atLeastAsGood--;
                absolute_percentile[hand.Key] = absolute_percentile[hand.Key.Substring(2) + hand.Key.Substring(0, 2)] = atLeastAsGood / (float)sorted.Count;
            }
        }

        static int Code(string card, int[] deck)
        {
            int suit = card[1] == 's' ? 0x1000 : card[1] == 'h' ? 0x2000 : card[1] == 'd' ? 0x4000 : 0x8000;
            return deck[FastEvaluator.find_card(Ranks.IndexOf(card[0]), suit, deck)];
        }

        static int Cents(XmlElement line, string attribute)
        {
            string value = line.GetAttribute(attribute);
            return value == "" ? 0 : (int)Math.Round(double.Parse(value, CultureInfo.InvariantCulture) * 100);
        }

        /// <summary>Reads StandardizedHandHistory.</summary>
        internal void ParseFromXML()
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(StandardizedHandHistory);
            XmlElement details = xml.DocumentElement;
            SmallBlindAmount = Cents(details, "SmallBlindAmount");
            BigBlindAmount = Cents(details, "BigBlindAmount");
            Ante = Cents(details, "Ante");

            List<string> seated = new List<string>();
            Dictionary<string, int> seats = new Dictionary<string, int>();
            Hashtable inHand = new Hashtable(), lastCommitment = new Hashtable(), thisCommitment = new Hashtable(), lastCall = new Hashtable(), thisCall = new Hashtable();
            string attacker = null, defender = null;
            int attackerRisk = 0, antes = 0, street = 0;
            foreach (XmlElement line in details.GetElementsByTagName("DetailLine"))
            {
                string name = line.GetAttribute("PlayerName"), sAction = line.GetAttribute("Action");
                int amount = Cents(line, "Amount");
                Player player = Players[name] as Player;
                switch (sAction)
                {
                    case "Seat":
                        player = new Player();
                        player.PlayerName = name;
                        player.StartingStack = Cents(line, "StackSize");
                        Players[name] = player;
                        seats[name] = int.Parse(line.GetAttribute("SeatNumber"));
                        seated.Add(name);
                        inHand[name] = true;
                        lastCommitment[name] = thisCommitment[name] = lastCall[name] = thisCall[name] = 0;
                        break;
                    case "PostedSB":
                    case "PostedBB":
                        if (sAction == "PostedSB") SBName = name;
                        else
                        {
                            BBName = attacker = name;
                            attackerRisk = amount;
                        }
                        if (sAction == "PostedSB" && SmallBlindAmount == 0) SmallBlindAmount = amount;
                        if (sAction == "PostedBB" && BigBlindAmount == 0) BigBlindAmount = amount;
                        thisCommitment[name] = (int)thisCommitment[name] + amount;
                        break;
                    case "PostedAnte":
                        if (Ante == 0) Ante = amount;
                        antes += amount;
                        break;
                    case "HeroCards":
                        HeroName = name;
                        player.Cards = line.GetAttribute("Cards");
                        break;
                    case "ShowsCards":
                        player.Cards = line.GetAttribute("Cards");
                        player.Showdown = true;
                        break;
                    case "Wins":
                        player.Wins += amount;
                        break;
                    case "DealingFlop":
                    case "DealingTurn":
                    case "DealingRiver":
                        PotSizeByStreet[street] = Pot(lastCommitment, thisCommitment, antes);
                        street = sAction == "DealingFlop" ? 1 : sAction == "DealingTurn" ? 2 : 3;
                        CommunityCards[street] = line.GetAttribute("Cards");
                        foreach (string p in seated)
                        {
                            lastCommitment[p] = (int)lastCommitment[p] + (int)thisCommitment[p];
                            lastCall[p] = thisCall[p];
                            thisCommitment[p] = thisCall[p] = 0;
                        }
                        attacker = defender = null;
                        attackerRisk = 0;
                        break;
                    case "Folds":
                    case "Checks":
                    case "Calls":
                    case "Bets":
                    case "Raises":
                    case "Returns":
                        // the table as the player finds it
                        Action action = new Action(name, sAction, amount);
                        action.Street = street;
                        action.InHand = (Hashtable)inHand.Clone();
                        action.LastStreetCommitment = (Hashtable)lastCommitment.Clone();
                        action.ThisStreetCommitment = (Hashtable)thisCommitment.Clone();
                        action.LastStreetCall = (Hashtable)lastCall.Clone();
                        action.Attacker = attacker;
                        action.Defender = defender;
                        action.AttackerRisk = attackerRisk;
                        (street == 0 ? PreflopActions : PostflopActions[street]).Add(action);

                        thisCommitment[name] = (int)thisCommitment[name] + (sAction == "Returns" ? -amount : amount);
                        if (sAction == "Calls") thisCall[name] = (int)thisCall[name] + amount;
                        if (sAction == "Folds") inHand[name] = false;
                        if (sAction == "Bets" || sAction == "Raises")
                        {
                            // the attacked player: the one whose bet is raised, else the next one in the hand
                            defender = attacker ?? NextInHand(seated, seats, inHand, name);
                            attacker = name;
                            attackerRisk = amount;
                        }
                        break;
                }
            }
            for (int s = street; s < 5; s++) PotSizeByStreet[s] = Pot(lastCommitment, thisCommitment, antes);
            if (PostflopActions[1].Count > 0) PostflopActions[0] = PreflopActions;

            // preflop order: the players after the big blind first, the big blind last
            seated.Sort((a, b) => seats[a].CompareTo(seats[b]));
            int bb = seated.IndexOf(BBName);
            for (int i = 0; i < seated.Count; i++)
                (Players[seated[(bb + 1 + i) % seated.Count]] as Player).Position = i;
            string maxSeats = details.GetAttribute("MaxSeats");
            Is6Max = maxSeats == "" || maxSeats == "0" ? Players.Count <= 6 : int.Parse(maxSeats) <= 6;
        }

        static string NextInHand(List<string> seated, Dictionary<string, int> seats, Hashtable inHand, string name)
        {
            List<string> bySeat = new List<string>(seated);
            bySeat.Sort((a, b) => seats[a].CompareTo(seats[b]));
            for (int i = 1; i < bySeat.Count; i++)
            {
                string next = bySeat[(bySeat.IndexOf(name) + i) % bySeat.Count];
                if ((bool)inHand[next]) return next;
            }
            return null;
        }

        static int Pot(Hashtable lastCommitment, Hashtable thisCommitment, int antes)
        {
            int pot = antes;
            foreach (string p in lastCommitment.Keys) pot += (int)lastCommitment[p] + (int)thisCommitment[p];
            return pot;
        }
    }
}
