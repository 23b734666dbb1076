/*
 * Holds one flat record of numeric percentages, encoded strings, flags and paired lists of numbers
 * and double arrays, with getters that present the stored data. The string getters pass the stored
 * encoded text through LocalizationManager.TranslateWithFallback, so the fields keep the encoded
 * form and callers receive the translated one. The "Active" getters pick between two stored lists
 * or values based on IsSecondaryFilterActive, so a caller sets that flag first and then reads
 * through the getters instead of the fields. The constructor creates every list field empty, so
 * the list getters return empty lists rather than null until a caller reassigns a field.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Localization;

namespace Catalog
{
    /// <summary>
    /// A mutable holder with public fields and no validation: any caller can overwrite a field, and
    /// nothing here keeps the fields consistent with one another.
    /// </summary>
    internal class HandHistoryData
    {
        /// <summary>
        /// Stored untranslated; GetPlayerName returns the translated form, so read it through the
        /// getter wherever the text is shown.
        /// </summary>
        public string EncodedPlayerName;
        public string EncodedSiteName;
        public double VpipPercent;
        public double PfrPercent;
        public double AggressionFactor;
        /// <summary>
        /// The GetActiveMinimumEquity and GetActiveMaximumEquity getters return this CBet pair when
        /// IsSecondaryFilterActive is true, and the Wtsd pair below when it is false.
        /// </summary>
        public double CBetPercentRaw;
        public double CBetPercentFiltered;
        public double WtsdPercentRaw;
        public double WtsdPercentFiltered;
        public double ThreeBetPercent;
        public double FoldToThreeBetPercent;
        public double SteelPercent;
        public double LimpPercent;
        public double CheckRaisePercent;
        public double DonkBetPercent;
        public double RiverAggressionPercent;
        public double TurnAggressionPercent;
        public double FlopAggressionPercent;
        public double AllInPercent;
        public double ContinuationBetPercent;
        public double FoldToStealPercent;
        public string HeroNameCipher;
        public string TableNameData;
        public string HandIdData;
        public string StakesData;
        public string CurrencyData;
        public string DateData;
        public string TimeData;
        public string FilterNameData;
        /// <summary>
        /// Set only by callers; nothing in this class keeps it in step with the length of
        /// SeatIndexes or any other list.
        /// </summary>
        public int PlayerCount;
        public List<int> SeatIndexes;
        public List<int> ButtonIndexes;
        public bool IsShowdownFiltered;
        /// <summary>
        /// Each list here is one side of a pair, and the Active getters below choose the side from
        /// IsSecondaryFilterActive.
        /// </summary>
        public List<double> FilteredStackValues;
        public List<double> RawStackValues;
        public List<double> FilteredPotValues;
        public List<double> UnfilteredPotValues;
        public List<double> RawEquityValues;
        public List<double> FilteredEquityValues;
        public List<double[]> SecondaryHandBlocksA;
        public List<double[]> RawHandBlocksA;
        public List<double[]> FilteredHandBlocksA;
        public List<double[]> FilteredHandBlocksC;
        public List<double[]> RawHandBlocksB;
        public List<double[]> RawHandBlocksC;
        /// <summary>
        /// These two flags are combined only by IsFirstSetOrNotSecond and IsSecondSetOrNotFirst.
        /// </summary>
        public bool IsFirstSetActive;
        public bool IsSecondSetActive;
        public string FilterDescription;
        public double MinimumEquity;
        public double MaximumEquity;
        public double EquityStep;
        public bool IsHandFilterEnabled;
        public bool IsActionFilterEnabled;
        /// <summary>
        /// The switch for every Active getter; it starts false, so a fresh instance serves the
        /// raw-side lists and values.
        /// </summary>
        public bool IsSecondaryFilterActive;
        public bool ApplyBE2;
        public string EncodedTableFilter;
        public string EncodedGameFilter;
        public string EncodedSessionFilter;
        /// <summary>
        /// NoInlining only keeps each method as a separate call for the JIT and does not change
        /// what it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetPlayerName()
        {
            // Translates again on every call, because this class stores no cached result.
            return LocalizationManager.TranslateWithFallback(this.EncodedPlayerName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetSiteName()
        {
            return LocalizationManager.TranslateWithFallback(this.EncodedSiteName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetTableName()
        {
            return LocalizationManager.TranslateWithFallback(this.TableNameData);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetHandId()
        {
            return LocalizationManager.TranslateWithFallback(this.HandIdData);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetStakes()
        {
            return LocalizationManager.TranslateWithFallback(this.DateData);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetCurrency()
        {
            return LocalizationManager.TranslateWithFallback(this.TimeData);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool HasAnyFilter()
        {
            // Equivalent to IsHandFilterEnabled || IsActionFilterEnabled, so the result is false
            // only when both flags are off.
            if (!this.IsHandFilterEnabled)
            {
                return this.IsActionFilterEnabled;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsFirstSetOrNotSecond()
        {
            // Equivalent to First || !Second, so the result is false only when the first set is
            // off and the second is on; when both flags are equal it returns true.
            if (!this.IsFirstSetActive)
            {
                return !this.IsSecondSetActive;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal bool IsSecondSetOrNotFirst()
        {
            // The mirror of IsFirstSetOrNotSecond: it is false only when the second set is off and
            // the first is on, so the two methods never both return false.
            if (!this.IsSecondSetActive)
            {
                return !this.IsFirstSetActive;
            }
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double[]> GetActiveHandBlocksA()
        {
            // Returns the field's own list instance rather than a copy, so anything a caller adds
            // or removes changes this record's data.
            if (!this.IsSecondaryFilterActive)
            {
                return this.RawHandBlocksA;
            }
            return this.SecondaryHandBlocksA;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double[]> GetActiveHandBlocksB()
        {
            if (!this.IsSecondaryFilterActive)
            {
                return this.RawHandBlocksB;
            }
            return this.FilteredHandBlocksA;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double[]> GetActiveHandBlocksC()
        {
            if (!this.IsSecondaryFilterActive)
            {
                return this.RawHandBlocksC;
            }
            return this.FilteredHandBlocksC;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double> GetActiveStackValues()
        {
            // Same pattern as the block getters: flag false gives RawStackValues, flag true gives
            // FilteredStackValues.
            if (!this.IsSecondaryFilterActive)
            {
                return this.RawStackValues;
            }
            return this.FilteredStackValues;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double> GetActiveEquityValues()
        {
            if (!this.IsSecondaryFilterActive)
            {
                return this.RawEquityValues;
            }
            return this.FilteredPotValues;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<double> GetActivePotValues()
        {
            if (!this.IsSecondaryFilterActive)
            {
                return this.FilteredEquityValues;
            }
            return this.UnfilteredPotValues;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetActiveMinimumEquity()
        {
            if (!this.IsSecondaryFilterActive)
            {
                return this.WtsdPercentRaw;
            }
            return this.CBetPercentRaw;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public double GetActiveMaximumEquity()
        {
            if (!this.IsSecondaryFilterActive)
            {
                return this.WtsdPercentFiltered;
            }
            return this.CBetPercentFiltered;
        }

        /// <summary>
        /// Filter strings follow the same rule as the names: they are stored encoded and translated
        /// only when read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetEncodedTableFilter()
        {
            return LocalizationManager.TranslateWithFallback(this.EncodedTableFilter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetEncodedGameFilter()
        {
            return LocalizationManager.TranslateWithFallback(this.EncodedGameFilter);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public HandHistoryData()
        {
            // Every list starts empty. The flags default to false and the doubles to zero, so
            // HasAnyFilter returns false on a new instance.
            this.SeatIndexes = new List<int>();
            this.ButtonIndexes = new List<int>();
            this.FilteredStackValues = new List<double>();
            this.RawStackValues = new List<double>();
            this.FilteredPotValues = new List<double>();
            this.UnfilteredPotValues = new List<double>();
            this.RawEquityValues = new List<double>();
            this.FilteredEquityValues = new List<double>();
            this.SecondaryHandBlocksA = new List<double[]>();
            this.RawHandBlocksA = new List<double[]>();
            this.FilteredHandBlocksA = new List<double[]>();
            this.FilteredHandBlocksC = new List<double[]>();
            this.RawHandBlocksB = new List<double[]>();
            this.RawHandBlocksC = new List<double[]>();
        }
    }
}
