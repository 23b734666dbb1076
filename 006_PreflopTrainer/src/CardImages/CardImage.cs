/*
 * Loads card pictures from images embedded in the executing assembly, and returns the fixed
 * card-back and dealer pictures from the project resources. Embedded resource names are built by
 * joining strings from StringTable.KB3vBS8y2b with a name or a number.
 */
using Resources2;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace CardImages
{
    class CardImage
    {
        public int Slot;
        public int Index;
        public string ResourceName;

        public CardImage()
        {
            Index = 0;
            Slot = 0;
            ResourceName = "";
        }

        /// <summary>
        /// The manifest name is a fixed prefix, then ResourceName, then a fixed suffix. Nothing is
        /// caught here, so a name that matches no embedded resource throws to the caller.
        /// </summary>
        public Image LoadImage()
        {
            return Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.KB3vBS8y2b(2874) + ResourceName + StringTable.KB3vBS8y2b(2928)));
        }

        public static Image CardBackImage()
        {
            return PreflopTrainer.Properties.Resources.cardback;
        }

        /// <summary>
        /// Numbers below 4, negatives included, take one suffix and all others a different one, so
        /// 3 and 4 map to differently suffixed names. Any failure returns the noPic picture instead
        /// of throwing.
        /// </summary>
        public static Image LoadCard(int number)
        {
            try
            {
                if (number < 4)
                    return Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.KB3vBS8y2b(2940) + number.ToString() + StringTable.KB3vBS8y2b(2928)));
                else
                    return Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(StringTable.KB3vBS8y2b(2940) + number.ToString() + StringTable.KB3vBS8y2b(3000)));
            }
            catch (Exception)
            {
                return PreflopTrainer.Properties.Resources.noPic;
            }
        }

        public static Image DealerImage()
        {
            return PreflopTrainer.Properties.Resources.dealer;
        }
    }
}
