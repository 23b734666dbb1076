/*
 * Holds one advice entry's flags, numeric limits and text keys. GetAdviceText and Advice translate
 * AdviceKey and AdviceText through TranslateWithFallback on every call, so results follow the
 * active translation.
 */
using System;

using Localization;

namespace AdviceModels
{
    class AdviceItem
    {
        internal String Title;
        internal String AdviceKey;
        internal String Category;
        internal Boolean IsEnabled;
        internal Boolean IsRequired;
        internal Boolean IsHidden;
        internal Boolean IsDefault;
        internal String AdviceText;
        internal double MinValue;
        /// <summary>
        /// Threshold starts as NaN, which compares false against every number until a value is
        /// assigned.
        /// </summary>
        internal double Threshold = Double.NaN;
        internal int Priority;
        internal double MaxValue;
        internal Boolean IsVisible;

        internal String GetAdviceText()
        {
            return LocalizationManager.TranslateWithFallback(AdviceKey);
        }

        internal String Advice
        {
            get
            {
                return LocalizationManager.TranslateWithFallback(AdviceText);
            }
        }
    }
}
