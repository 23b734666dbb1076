/*
 * Builds display labels for game-type records (currency, blinds in cents, game type ID) and tells
 * whether a record's game type is Hold'em. Both methods read only static tables, so one instance
 * can serve any number of records.
 */
using System.Linq;

namespace NordeVio.Shared.HandRepositories
{
    public class Hm2GameTypeHelper
    {
        /// <summary>
        /// Values 0 to 3 are the indexes into CurrencyNames.
        /// </summary>
        private enum CurrencyType
        {
            USD = 0, 
            EUR = 1, 
            GBP = 2, 
            SEK = 3, 
            Chips = -1, 
        }

        /// <summary>
        /// Values 0 to 30 are the indexes into GameTypeNames, and several appear in
        /// HoldemGameTypes.
        /// </summary>
        private enum GameType
        {
            HoldemNL = 0, 
            HoldemPL = 1, 
            HoldemFL = 2, 
            OmahaNL = 3, 
            OmahaPL = 4, 
            OmahaFL = 5, 
            HoldemNLRush = 6, 
            HoldemPLRush = 7, 
            HoldemFLRush = 8, 
            OmahaNLRush = 9, 
            OmahaPLRush = 10, 
            OmahaFLRush = 11, 
            HoldemNLCAP = 12, 
            OmahaHiLoNL = 13, 
            OmahaHiLoPL = 14, 
            OmahaHiLoFL = 15, 
            OmahaHiLoNLRush = 16, 
            OmahaHiLoPLRush = 17, 
            OmahaHiLoFLRush = 18, 
            OmahaPLCAP = 19, 
            AllHoldem = 20, 
            AllOmaha = 21, 
            HoldemNLZoom = 22, 
            HoldemPLZoom = 23, 
            HoldemFLZoom = 24, 
            OmahaNLZoom = 25, 
            OmahaPLZoom = 26, 
            OmahaFLZoom = 27, 
            OmahaHiLowPLZoom = 28, 
            OmahaHiLoFLZoom = 29, 
            OmahaHiLoNLZoom = 30, 
            AllGames = -1, 
        }

        /// <summary>
        /// Only indexes 0 to 3 are read; the final empty entry is never indexed.
        /// </summary>
        private static readonly string[] CurrencyNames = new string[] {
            "$", 
            "€", 
            "£", 
            "SEK", 
            ""};
        /// <summary>
        /// Includes 20, the all-Hold'em type, and -1, the all-games type, so IsHoldem is true for
        /// both.
        /// </summary>
        private static readonly int[] HoldemGameTypes = new int[] {0, 1, 2, 6, 7, 8, 12, 20, 22, 23, 24, -1};
        private static readonly string[] GameTypeNames = new string[] {
            "NL Hold\'em", 
            "PL Hold\'em", 
            "FL Hold\'em", 
            "NL Omaha", 
            "PL Omaha", 
            "FL Omaha", 
            "NL Hold\'em Rush", 
            "PL Holdem\'em Rush", 
            "FL Hold\'em Rush", 
            "NL Omaha Rush", 
            "PL Omaha Rush", 
            "FL Omaha Rush", 
            "NL Hold\'em Cap", 
            "NL Omaha Hi/Lo", 
            "PL Omaha Hi/Lo", 
            "FL Omaha Hi/Lo", 
            "NL Omaha Hi/Lo Rush", 
            "PL Omaha Hi/Lo Rush", 
            "FL Omaha Hi/Lo Rush", 
            "PL Omaha Cap", 
            "All Hold\'em", 
            "All Omaha", 
            "NL Hold\'em Zoom", 
            "PL Hold\'em Zoom", 
            "FL Hold\'em Zoom", 
            "NL Omaha Zoom", 
            "PL Omaha Zoom", 
            "FL Omaha Zoom", 
            "PL Omaha Hi/Lo Zoom", 
            "FL Omaha Hi/Lo Zoom", 
            "NL Omaha Hi/Lo Zoom"};

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GameTypeDescription(Hm2GameTypeData gameTypeData)
        {
            // Chips (-1) and any other out-of-range ID give no currency symbol, so the label shows
            // bare numbers such as 0.50/1.00.
            string currency = (gameTypeData.CurrencyId >= 0) && (gameTypeData.CurrencyId <= 3) ? CurrencyNames[gameTypeData.CurrencyId] : "";
            // Out-of-range IDs, including -1, give the literal text undefined instead of throwing.
            string gameType = (gameTypeData.PokerGameTypeId >= 0) && (gameTypeData.PokerGameTypeId <= 30) ? GameTypeNames[gameTypeData.PokerGameTypeId] : "undefined";
            // Cents become units with two decimals in the current culture, so the separator may be
            // a comma.
            string smallBlind = (gameTypeData.SmallBlindCents/100f).ToString("F2");
            string bigBlind = (gameTypeData.BigBlindCents/100f).ToString("F2");
            // Example: currency 0, blinds 50 and 100 cents, type 0 give "$0.50/$1.00 NL Hold'em";
            // the symbol is repeated before each blind.
            return string.Format("{0}{1}/{0}{2} {3}", currency, smallBlind, bigBlind, gameType);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsHoldem(Hm2GameTypeData gameTypeData)
        {
            int gtid = gameTypeData.PokerGameTypeId;
            // Linear scan of the twelve listed IDs; any ID not in the table, including
            // out-of-range ones, returns false.
            return HoldemGameTypes.Where(ht => ht == gtid).Any();
        }
    }
}
