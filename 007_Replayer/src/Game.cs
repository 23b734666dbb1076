// A hand read from its standardized hand history (the HandDetails XML the suite's other programs write):
// the seated players, the board and every action in order, street by street (0 preflop .. 3 river).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Replayer
{
    internal class Game
    {
        // The DetailLine actions, in the order of Action.action_types, and the labels shown for them.
        static readonly string[] Verbs = { "", "PostedSB", "PostedBB", "Folds", "Checks", "Calls", "Bets", "Raises", "Wins" };
        static readonly string[] Labels = { "", "SB", "BB", "Fold", "Check", "Call", "Bet", "Raise", "Win" };
        static readonly string[] Deals = { "DealingFlop", "DealingTurn", "DealingRiver" };

        internal List<Player> Players = new List<Player>();
        internal List<Action> StreetActions = new List<Action>();
        internal string[] CommunityCards = new string[5];
        internal int ButtonSeat;

        /// <summary>
        /// Reads the hand. With dealSteps, the dealing of each street is a step of its own (an ACTION_NONE
        /// action), so a replay shows the new board before the street's first action.
        /// </summary>
        internal static Game ParseGameByHH(string HH, bool dealSteps)
        {
            Game game = new Game();
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(HH);
            game.ButtonSeat = int.Parse(xml.DocumentElement.GetAttribute("ButtonSeat"));
            Dictionary<string, Player> players = new Dictionary<string, Player>();
            int street = 0;
            foreach (XmlElement line in xml.GetElementsByTagName("DetailLine"))
            {
                string verb = line.GetAttribute("Action"), name = line.GetAttribute("PlayerName"), cards = line.GetAttribute("Cards");
                double amount = line.HasAttribute("Amount") ? double.Parse(line.GetAttribute("Amount"), CultureInfo.InvariantCulture) : 0;
                Player player;
                players.TryGetValue(name, out player);
                if (verb == "Seat")
                {
                    players[name] = player = new Player { Name = name, Seat = int.Parse(line.GetAttribute("SeatNumber")) };
                    player.StartingStack = double.Parse(line.GetAttribute("StackSize"), CultureInfo.InvariantCulture);
                    game.Players.Add(player);
                }
                else if (verb == "HeroCards" || verb == "ShowsCards")
                {
                    player.HandShownInHH = cards;
                    player.Hero |= verb == "HeroCards";
                }
                else if (Array.IndexOf(Deals, verb) >= 0)
                {
                    street = Array.IndexOf(Deals, verb) + 1;
                    for (int c = 0; c < cards.Length / 2; c++) game.CommunityCards[(street == 1 ? 0 : street + 1) + c] = cards.Substring(2 * c, 2);
                    if (dealSteps) game.StreetActions.Add(new Action { Street = street });
                }
                else if (Array.IndexOf(Verbs, verb) > 0)
                {
                    Action action = new Action { Player = player, Street = street, ActionType = (Action.action_types)Array.IndexOf(Verbs, verb) };
                    action.SAction = Labels[(int)action.ActionType];
                    bool win = action.ActionType == Action.action_types.ACTION_WIN;
                    action.Amount = win ? 0 : amount;
                    game.StreetActions.Add(action);
                    action.TotAmount = win ? amount : player.GetTotalBetsOnStreet(game.StreetActions, game.StreetActions.Count - 1);
                }
            }
            game.Players.Sort((a, b) => a.Seat.CompareTo(b.Seat));
            return game;
        }

        /// <summary>The chips put in up to actionIndex; with onlyPreviousStreets, those of the streets before its street.</summary>
        internal double GetPot(int actionIndex, bool onlyPreviousStreets)
        {
            double pot = 0;
            for (int i = 0; i <= actionIndex && i < StreetActions.Count; i++)
                if (!onlyPreviousStreets || StreetActions[i].Street < StreetActions[actionIndex].Street)
                    pot += StreetActions[i].Amount;
            return pot;
        }

        internal List<Action> GetActionsOnStreet(int street)
        {
            return StreetActions.FindAll(a => a.Street == street);
        }
    }
}
