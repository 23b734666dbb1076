/*
 * Wraps a card name and resolves the card's rank through GameRules from the first character of
 * that name. The image helpers load a GIF embedded under the cards_p72 resource prefix for a given
 * name, or return the card-back and dealer-button bitmaps from the project resources.
 */
using System.Drawing;
using System.Reflection;
using OddsAndOuts;

namespace EquityTrainer
{
    [System.Serializable]
    class Card
    {
        public string Name;

        public Card() { 
            Name = "";
        }

        public Card(string name) { 
            Name = name;
        }

        internal Card CreateCopy()
        {
            return new Card()
            {
                Name = Name
            };
        }

        public int Value
        {
            get
            {
                // Only the first character of Name is used, so a card built with the parameterless
                // constructor (empty Name) throws here on the indexer.
                return GameRules.GetNumberByCardName(Name[0].ToString());
            }
        }

        internal static Image GetCardImage(string name)
        {
            // An unknown name makes GetManifestResourceStream return null, and Image.FromStream
            // then fails rather than returning an image.
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EquityTrainer.cards_p72." + name + ".gif"));
        }

        public Image GetCardImage()
        {
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("EquityTrainer.cards_p72." + Name + ".gif"));
        }
        public static Image GetBackCardImage()
        {
            return EquityTrainer.Properties.Resources.cardback;
        }
        public static Image GetDealerButtonImage()
        {
            return EquityTrainer.Properties.Resources.dealer;
        }
    }
}
