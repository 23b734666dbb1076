/*
 * Holds a game type's big and small blinds in cents plus currency and game type identifiers, as
 * settable properties with a parameterless constructor.
 */
using NordeVio.Shared.Enums;
using System.Windows.Forms;
using PokerDrillBridge;
using EquityTrainer;
using System.Security.Policy;


namespace NordeVio.Shared.HandRepositories
{
    public class Hm2GameTypeData
    {
        public int BigBlindCents { get; set; }
        public int SmallBlindCents { get; set; }
        public int CurrencyId { get; set; }
        public int PokerGameTypeId { get; set; }

        public Hm2GameTypeData() { }
    } // Hm2GameTypeData
} // NordeVio.Shared.HandRepositories
