/*
 * Wraps a card code string and loads images. Face images come from embedded resources named
 * "EquityTrainer." plus the code plus ".gif", while the card back and dealer images come from
 * project resources.
 */
using System.Drawing;
using System.Windows.Forms;

namespace HoleCardModels
{
    class PlayingCard
    {
        public string Code;

        public PlayingCard()
        {
            Code = "";
        }

        public PlayingCard(string code)
        {
            Code = code;
        }

        internal PlayingCard Clone()
        {
            PlayingCard copy = new PlayingCard();
            copy.Code = Code;
            return copy;
        }

        public int RankValue()
        {
            // The rank comes only from the first character of Code, so an empty Code, as left by
            // the default constructor, throws here.
            return OddsAndOuts.GameRules.GetNumberByCardName(Code[0].ToString());
        }

        internal static Image LoadResourceImage(string value)
        {
            // For example, "Ah" looks up "EquityTrainer.Ah.gif". If no such resource exists the
            // stream is null and Image.FromStream throws.
            return Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EquityTrainer." + value + ".gif"));
        }

        public Image GetImage()
        {
            return Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("EquityTrainer." + Code + ".gif"));
        }

        public static Image GetCardBackImage()
        {
            return global::EquityTrainer.Properties.Resources.cardback;
        }

        public static Image GetDealerImage()
        {
            return global::EquityTrainer.Properties.Resources.dealer;
        }
    }
}
