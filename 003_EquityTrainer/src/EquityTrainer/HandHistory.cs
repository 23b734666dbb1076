/*
 * Converts a raw hand history into standardized XML through a type loaded by reflection from
 * Calculator.dll in the application folder, then reads players, hole cards and board cards from
 * that XML. GetStandardizedHandHistories fills StandardizedHandHistory for a whole list and loads
 * the assembly only once. GetStandardizedHandHistory does the same for a single string.
 * ExtractInfos parses StandardizedHandHistory and nothing else, so that field must be set before
 * it is called.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using NordeVio.Shared.Enums;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using PokerDrillBridge;

namespace EquityTrainer
{
    class HandHistory
    {
        /// <summary>
        /// Standardized XML text from the loaded converter. It stays null until converted, and the
        /// batch method treats null as the marker for a hand still to convert.
        /// </summary>
        internal string StandardizedHandHistory;
        /// <summary>
        /// Raw hand history text; the batch conversion rewrites its apostrophes in place.
        /// </summary>
        internal string HH;

        internal DateTime TimeStamp;
        internal double NetAmountWon;
        internal string GameTypeDesc;
        public bool IsHoldem = true;

        public double EquityPct = 0;

        private PokerSystemTypes _pokerSystemType;

        public PokerSystemTypes PokerSystemType
        {
            get
            {
                return _pokerSystemType;
            }
            set
            {
                _pokerSystemType = value;
            }
        }

        public string ID;
        
        /// <summary>
        /// Both ref lists are replaced with new ones, so the caller's earlier lists are left
        /// untouched. Every XML element named Node is visited in document order. A seat becomes a
        /// player the first time it appears, and later nodes for that seat reuse the same player. A
        /// Hero or Villain node is expected to carry a seat and a four-character cards value.
        /// </summary>
        internal void ExtractInfos(ref List<Player> players, ref List<string> boardCards)
        {
            players = new List<Player>();
            boardCards = new List<string>();

            XmlDocument xml = new XmlDocument();
            xml.LoadXml(this.StandardizedHandHistory);
            XmlNodeList nodes = xml.GetElementsByTagName("Node");
            List<Player> playersForThisNode = new List<Player>();
            Hashtable playersBySeats = new Hashtable();

            foreach (XmlElement node in nodes)
            {
                // The attribute is detected by searching the node's serialized text rather than
                // the attributes collection; a missing seat yields null.
                string seat = node.OuterXml.Contains(" seat=\"") ? node.Attributes["seat"].Value : null;
                Player player = seat == null ? null : playersBySeats.ContainsKey(seat) ? playersBySeats[seat] as Player : null;

                string cards = node.OuterXml.Contains(" cards=\"") ? node.Attributes["cards"].Value : "";
                string type = node.Attributes["type"].Value;

                if (seat != null && !playersBySeats.ContainsKey(seat))
                {
                    player = new Player();
                    playersBySeats.Add(seat, player);
                }
                
                if (type.Equals("Hero") || type.Equals("Villain"))
                {
                    player.Hand = new Hand();
                    // Each hole card is two characters, so "AhKd" becomes "Ah" and "Kd".
                    player.Hand.Card1 = new Card(cards.Substring(0, 2));
                    player.Hand.Card2 = new Card(cards.Substring(2, 2));

                    if (type.Equals("Hero"))
                        player.Human = true;
                } // if

                // The flop arrives as one six-character string and is split into three cards. Turn
                // and river each carry a single card and are added whole, so boardCards ends up in
                // deal order.
                if (type.Equals("Flop"))
                {
                    boardCards.Add(cards.Substring(0, 2));
                    boardCards.Add(cards.Substring(2, 2));
                    boardCards.Add(cards.Substring(4, 2));
                } // if
                else if (type.Equals("Turn"))
                {
                    boardCards.Add(cards);
                }
                else if (type.Equals("River"))
                {
                    boardCards.Add(cards);
                } // else if
            } // foreach

            // Hashtable enumeration order is unspecified, so the players list does not necessarily
            // follow seat order.
            foreach (object seat in playersBySeats.Keys)
            {
                players.Add(playersBySeats[(String)seat] as Player);
            }
                
        } // ExtractInfos

        /// <summary>
        /// Builds the converter with the constructor (hand history, empty string) and returns its
        /// StandardizedHandHistory property as text. It returns null when the type is absent or
        /// when loading, construction or reading throws.
        /// </summary>
        internal static string GetStandardizedHandHistory(string HH)
        {
            string typename = "NordeVio.Shared.Conversion.Entry";
            string replayerpath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Calculator.dll");

            object[] args = new object[] { HH, string.Empty };
            try
            {
                Assembly eval = Assembly.LoadFile(replayerpath);
                Type t = eval.GetType(typename);
                if (t != null)
                {
                    object o = Activator.CreateInstance(t, args);
                    object holdem = t.GetProperty("StandardizedHandHistory").GetValue(o, null);
                    return holdem.ToString();
                }
            } catch (Exception) { }
            return null;
        } // GetStandardizedHandHistory

        internal static void GetStandardizedHandHistories(List<HandHistory> HHs)
        {
            Logger.Log("GETTING UPDATE SET OF HHs");
            string typename = "NordeVio.Shared.Conversion.Entry";
            string replayerpath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Calculator.dll");

            try
            {
                Assembly eval = Assembly.LoadFile(replayerpath);
                Type t = eval.GetType(typename);

                if (t != null)
                {
                    foreach (HandHistory hh in HHs)
                    {
                        try
                        {
                        // Straight apostrophes become the typographic ‘ before conversion. This
                        // runs for every hand, including ones already standardized.
                        if (hh.HH.Contains("'"))
                            hh.HH = hh.HH.Replace("'", "‘");

                        // Only hands without standardized text are converted, so repeated calls
                        // skip finished work. A failure on one hand is logged and the loop moves
                        // on to the next.
                        if (hh.StandardizedHandHistory == null)
                        {
                            object[] args = new object[] { hh.HH, string.Empty };
                            object o = Activator.CreateInstance(t, args);
                            object holdem = t.GetProperty("StandardizedHandHistory").GetValue(o, null);
                            hh.StandardizedHandHistory = holdem.ToString();
                        } // if
                        }
                        catch (Exception e) { Logger.Log("EXCEPTION: " + e.ToString()); }
                    } // foreach
                } // if
            }
            catch (Exception e) { Logger.Log("EXCEPTION: " + e.ToString()); }
        }
    }
}
