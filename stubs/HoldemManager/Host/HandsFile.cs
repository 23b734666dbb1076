// Stand-in for the Hold'em Manager 2 host: the hands its database would hold, read from a hands file (XML): the player chosen in
// the host and the hands of every player, e.g.
//   <HandsFile><PlayerName>Hero</PlayerName><Hands><Hand><PlayerName>Hero</PlayerName><GameNumber>1</GameNumber>...</Hand></Hands></HandsFile>
// Each <Hand> element holds HM2PlayerHand properties by name (card = suit * 13 + rank, rank 0 = deuce .. 12 = ace).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace HoldemManager.Host
{
    public class HandsFile
    {
        public string PlayerName { get; set; }

        [XmlArrayItem("Hand")]
        public List<HM2PlayerHand> Hands { get; set; } = new List<HM2PlayerHand>();

        public static HandsFile Load(string path)
        {
            using (StreamReader reader = new StreamReader(path))
                return (HandsFile)new XmlSerializer(typeof(HandsFile)).Deserialize(reader);
        }

        // The host's poker service for this file: its player (ids by order of first appearance) and all its hands.
        public PokerManager CreatePokerManager()
        {
            List<string> names = Hands.Select(h => h.PlayerName).Distinct().ToList();
            return new PokerManager(new Player { Player_ID = names.IndexOf(PlayerName) + 1, PlayerName = PlayerName }, Hands);
        }
    }
}
