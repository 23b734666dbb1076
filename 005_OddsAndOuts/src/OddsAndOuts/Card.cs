/*
 * Represents a card by its name string, from which its Value and its embedded image are derived.
 */
using System.Drawing;
using System.Reflection;

namespace OddsAndOuts
{
    public class Card
    {
        public string Name;

        public Card() { Name = ""; }
        public Card(string name) { Name = name; }
        /// <summary>
        /// Reads only the first character. An empty Name, which the parameterless constructor sets,
        /// throws IndexOutOfRangeException.
        /// </summary>
        public int Value { get { return GameRules.GetNumberByCardName(Name[0].ToString()); } }
        public Image GetCardImage()
        {
            // Name must match an embedded resource named OddsAndOuts.img.<Name>.gif; otherwise the
            // stream is null and Image.FromStream throws.
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("OddsAndOuts.img." + Name + ".gif"));
        }

        public static Image GetCardImage(string Name)
        {
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream("OddsAndOuts.img." + Name + ".gif"));
        }

        public static Image GetBackCardImage()
        {
            return OddsAndOuts.Properties.Resources.cardback;
        }

        public static Image GetDealerButtonImage()
        {
            return OddsAndOuts.Properties.Resources.dealer;
        }
    }
}
