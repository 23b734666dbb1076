/*
 * Holds a playing card's rank, suit and image-name fragment, and loads card, bet-arrow, card-back
 * and dealer-button pictures. Card and bet pictures come from images embedded in the assembly. The
 * card back, dealer button and fallback picture come from the project's resource class.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace PreflopTrainer
{
    class Card
    {
        public int Value;
        public int Suit;
        public string Name;

	    public Card()
	    {
            Suit = 0;
            Value = 0;
            Name = "";
        }

	    public Image GetCardImage()
	    {
            // The resource name is built from Name. GetManifestResourceStream returns null when no
            // resource matches, and unlike GetBetImage there is no fallback here.
            return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(
                "PreflopTrainer.Resources.Cards.Card" + Name + ".jpg"));
	    }

	    public static Image GetBackCardImage()
	    {
            return Properties.Resources.cardback;
	    }

        public static Image GetBetImage(int betNo)
	    {
		    try
		    {
                // Numbers below 4 pick a call arrow and 4 or more a raise arrow: 2 loads
                // CallArrow2.png, 5 loads RaiseArrow5.png.
                if (betNo < 4)
                    return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(
                       "PreflopTrainer.Resources.Bet.CallArrow" + betNo.ToString() + ".png"));
                else
                    return Image.FromStream(Assembly.GetExecutingAssembly().GetManifestResourceStream(
                       "PreflopTrainer.Resources.Bet.RaiseArrow" + betNo.ToString() + ".png"));
		    }
		    catch(Exception ex)
		    {
                // Any failure, including a missing arrow image, yields the noPic placeholder.
                return Properties.Resources.noPic;
		    }
	    }

	    public static Image GetDealerButtonImage()
	    {
		    return Properties.Resources.dealer;
	    }
    }
}
