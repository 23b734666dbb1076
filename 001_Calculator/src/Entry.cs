/*
 * Converts a raw text hand history (the common site text: "Seat 1: name ($200 in chips)",
 * "name: posts small blind $1", "Dealt to name [Ah Kd]", "name: raises $4 to $6",
 * "*** FLOP *** [..]", "name: shows [..]", "name collected $40 from pot", "Uncalled bet ($12)
 * returned to name"; reading stops at "*** SUMMARY", players sitting out are left out) into the
 * standardized XML: <HandDetails fromAPD="True" ...><DetailLines> with one DetailLine per seat,
 * post, card deal and action (amounts in currency units, an action's amount being what it adds to
 * the pot), then <Nodes> with the known hole cards and the board, as 003's ExtractInfos reads them.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace NordeVio.Shared.Conversion
{
    public class Entry
    {
        public string StandardizedHandHistory { get; private set; }

        /// <param name="rawHH">the raw hand history text</param>
        /// <param name="siteName">the SiteName written to the XML</param>
        public Entry(string rawHH, string siteName)
        {
            XElement lines = new XElement("DetailLines"), nodes = new XElement("Nodes");
            XElement details = new XElement("HandDetails", new XAttribute("SiteName", siteName ?? ""), new XAttribute("GameNumber", ""),
                new XAttribute("PokerGame", "TexasHoldem"), new XAttribute("fromAPD", "True"), new XAttribute("PokerGameType", "NLHoldem"),
                new XAttribute("BigBlindAmount", "0"), new XAttribute("SmallBlindAmount", "0"), new XAttribute("Ante", "0"),
                new XAttribute("ButtonSeat", "0"), new XAttribute("MaxSeats", "0"), lines, nodes);
            Dictionary<string, string> seats = new Dictionary<string, string>();
            Dictionary<string, decimal> committed = new Dictionary<string, decimal>();
            HashSet<string> shown = new HashSet<string>();
            foreach (string rawLine in rawHH.Split('\n'))
            {
                string line = rawLine.Trim();
                Match m;
                if (line.StartsWith("*** SUMMARY")) break;
                if (line.Contains("sitting out")) continue;
                if ((m = Regex.Match(line, @"Hand #(\d+).*\(\$?([\d.]+)/\$?([\d.]+)")).Success)
                {
                    details.SetAttributeValue("GameNumber", m.Groups[1].Value);
                    details.SetAttributeValue("SmallBlindAmount", m.Groups[2].Value);
                    details.SetAttributeValue("BigBlindAmount", m.Groups[3].Value);
                }
                else if ((m = Regex.Match(line, @"(\d+)-max Seat #(\d+) is the button")).Success)
                {
                    details.SetAttributeValue("MaxSeats", m.Groups[1].Value);
                    details.SetAttributeValue("ButtonSeat", m.Groups[2].Value);
                }
                else if ((m = Regex.Match(line, @"^Seat (\d+): (.+?) \(\$?([\d.]+) in chips")).Success)
                {
                    seats[m.Groups[2].Value] = m.Groups[1].Value;
                    committed[m.Groups[2].Value] = 0;
                    lines.Add(Line(m.Groups[2].Value, "Seat", new XAttribute("SeatNumber", m.Groups[1].Value), new XAttribute("StackSize", m.Groups[3].Value)));
                }
                else if ((m = Regex.Match(line, @"^(.+?): posts (small blind|big blind|the ante) \$?([\d.]+)")).Success)
                {
                    string post = m.Groups[2].Value == "small blind" ? "PostedSB" : m.Groups[2].Value == "big blind" ? "PostedBB" : "PostedAnte";
                    if (post != "PostedAnte") committed[m.Groups[1].Value] += Amount(m.Groups[3].Value);
                    else details.SetAttributeValue("Ante", m.Groups[3].Value);
                    lines.Add(Line(m.Groups[1].Value, post, new XAttribute("Amount", m.Groups[3].Value)));
                }
                else if (line.StartsWith("*** HOLE CARDS"))
                    lines.Add(new XElement("DetailLine", new XAttribute("Action", "DealingDownCards")));
                else if ((m = Regex.Match(line, @"^Dealt to (.+?) \[(\S\S) (\S\S)\]")).Success)
                {
                    lines.Add(Line(m.Groups[1].Value, "HeroCards", new XAttribute("Cards", m.Groups[2].Value + m.Groups[3].Value)));
                    shown.Add(m.Groups[1].Value);
                    nodes.Add(Node("Hero", seats[m.Groups[1].Value], m.Groups[2].Value + m.Groups[3].Value));
                }
                else if ((m = Regex.Match(line, @"^\*\*\* (FLOP|TURN|RIVER) \*\*\*.*\[([^\]]+)\]$")).Success)
                {
                    string street = m.Groups[1].Value[0] + m.Groups[1].Value.Substring(1).ToLower(), cards = m.Groups[2].Value.Replace(" ", "");
                    lines.Add(new XElement("DetailLine", new XAttribute("Action", "Dealing" + street), new XAttribute("Cards", cards)));
                    nodes.Add(Node(street, null, cards));
                    foreach (string name in seats.Keys) committed[name] = 0;
                }
                else if ((m = Regex.Match(line, @"^(.+?): (folds|checks|calls|bets|raises)(?: \$?([\d.]+))?(?: to \$?([\d.]+))?")).Success)
                {
                    string name = m.Groups[1].Value;
                    decimal amount = m.Groups[4].Success ? Amount(m.Groups[4].Value) - committed[name] : m.Groups[3].Success ? Amount(m.Groups[3].Value) : 0;
                    committed[name] += amount;
                    string action = m.Groups[2].Value.Substring(0, 1).ToUpper() + m.Groups[2].Value.Substring(1);
                    lines.Add(Line(name, action, new XAttribute("Amount", amount.ToString(CultureInfo.InvariantCulture))));
                }
                else if ((m = Regex.Match(line, @"^Uncalled bet \(\$?([\d.]+)\) returned to (.+)$")).Success)
                {
                    committed[m.Groups[2].Value] -= Amount(m.Groups[1].Value);
                    lines.Add(Line(m.Groups[2].Value, "Returns", new XAttribute("Amount", m.Groups[1].Value)));
                }
                else if ((m = Regex.Match(line, @"^(.+?): shows \[(\S\S) (\S\S)\]")).Success)
                {
                    lines.Add(Line(m.Groups[1].Value, "ShowsCards", new XAttribute("Cards", m.Groups[2].Value + m.Groups[3].Value)));
                    if (shown.Add(m.Groups[1].Value))
                        nodes.Add(Node("Villain", seats[m.Groups[1].Value], m.Groups[2].Value + m.Groups[3].Value));
                }
                else if ((m = Regex.Match(line, @"^(.+?) collected \$?([\d.]+)")).Success)
                    lines.Add(Line(m.Groups[1].Value, "Wins", new XAttribute("Amount", m.Groups[2].Value)));
            }
            StandardizedHandHistory = details.ToString();
        }

        static decimal Amount(string value)
        {
            return decimal.Parse(value, CultureInfo.InvariantCulture);
        }

        static XElement Line(string playerName, string action, params XAttribute[] attributes)
        {
            return new XElement("DetailLine", new XAttribute("PlayerName", playerName), new XAttribute("Action", action), attributes);
        }

        static XElement Node(string type, string seat, string cards)
        {
            XElement node = new XElement("Node", new XAttribute("type", type), new XAttribute("cards", cards), new XElement("Cards", cards));
            if (seat != null) node.Add(new XAttribute("seat", seat));
            return node;
        }
    }
}
