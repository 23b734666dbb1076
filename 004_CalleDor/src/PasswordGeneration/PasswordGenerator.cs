/*
 * Builds random strings from four configurable character sets (uppercase, lowercase, numeric,
 * symbol), taking every random index from a cryptographic random source. The constructor loads the
 * sets through property setters, which keep the combined pool allCharacters in step with the
 * enabled flags. Later changes to a set or a flag rebuild that pool the same way. Each public
 * generate call goes through BuildString, which validates its input and then uses one of three
 * strategies: a per-position pattern, plain random draws from the pool, or minimum counts per set
 * followed by a shuffle. Accepted results go into a history list that can be used to reject
 * repeats.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace PasswordGeneration
{
    internal class PasswordGenerator
    {

        #region Constructors

        public PasswordGenerator(bool includeUppercase = true,
                                 bool includeLowercase = true,
                                 bool includeNumeric = true,
                                 bool includeSpecial = true)
        {
            // The flags are assigned before the set properties below because each set setter reads
            // its flag to decide whether to add that set to the pool.
            this.includeUppercase = includeUppercase;
            this.includeLowercase = includeLowercase;
            this.includeNumeric = includeNumeric;
            this.includeSpecial = includeSpecial;

            // The pool starts empty so the first set assignment can concatenate onto it. The
            // setters below add a set only when its flag is on.
            allCharacters = new char[0];

            UppercaseChars = StringTable.StringTable.GetString2(4610).ToCharArray();
            LowercaseChars = StringTable.StringTable.GetString2(4666).ToCharArray();
            NumberChars = StringTable.StringTable.GetString2(4722).ToCharArray();
            SymbolChars = StringTable.StringTable.GetString2(4746).ToCharArray();

            // With all four counts at zero, BuildString uses plain random draws instead of
            // count-based generation.
            SymbolCount = 0;
            NumberCount = 0;
            LowercaseCount = 0;
            UppercaseCount = 0;

            this.AllowDuplicates = true;

            this.usePattern = false;

            Pattern = "";

            // Every random index in the class comes from this provider through NextRandom.
            prngCsp = new RNGCryptoServiceProvider();

            this.generatedStringList = new List<string>();
        }

        #endregion Constructors

        #region Accessors

        public bool UseUppercase
        {
            get 
            { 
                return includeUppercase; 
            }

            // Removes the current uppercase set from the pool, then adds it back only when
            // enabling, so repeated enabling does not duplicate it. Except also reduces the pool
            // to distinct characters and drops any character that another set shares.
            set 
            {
                if (uppercaseCharacters != null)
                { allCharacters = allCharacters.Except(uppercaseCharacters).ToArray(); }

                if (value)
                { allCharacters = allCharacters.Concat(uppercaseCharacters).ToArray(); }
                
                includeUppercase = value;
            }
        }

        public char[] UppercaseChars
        {
            get { return uppercaseCharacters; }

            // When the set is enabled, the old characters in the pool are replaced by the new
            // ones. When it is disabled, only the stored array changes, and the new set enters the
            // pool once UseUppercase is set to true.
            set 
            {
                if (UseUppercase)
                {
                    if (uppercaseCharacters != null)
                    { allCharacters = allCharacters.Except(uppercaseCharacters).ToArray(); }
                    
                    allCharacters = allCharacters.Concat(value).ToArray();
                }

                uppercaseCharacters = value;
            }
        }

        public bool UseLowercase
        {
            get 
            { 
                return includeLowercase; 
            }

            // Uses the same remove-then-add pool update as UseUppercase, for the lowercase set.
            set 
            {
                if (lowercaseCharacters != null)
                { allCharacters = allCharacters.Except(lowercaseCharacters).ToArray(); }

                if (value)
                { allCharacters = allCharacters.Concat(lowercaseCharacters).ToArray(); }

                includeLowercase = value;
            }
        }

        public char[] LowercaseChars
        {
            get { return lowercaseCharacters; }

            set 
            {
                if (UseLowercase)
                {
                    if (lowercaseCharacters != null)
                    { allCharacters = allCharacters.Except(lowercaseCharacters).ToArray(); }
                    
                    allCharacters = allCharacters.Concat(value).ToArray();
                }

                lowercaseCharacters = value;
            }
        }

        public bool UseNumbers
        {
            get 
            { 
                return includeNumeric; 
            }

            // Uses the same remove-then-add pool update as UseUppercase, for the numeric set.
            set 
            {
                if (numericCharacters != null)
                { allCharacters = allCharacters.Except(numericCharacters).ToArray(); }

                if (value)
                { allCharacters = allCharacters.Concat(numericCharacters).ToArray(); }

                includeNumeric = value;
            }
        }

        public char[] NumberChars
        {
            get { return numericCharacters; }

            set 
            {
                if (UseNumbers)
                {
                    if (numericCharacters != null)
                    { allCharacters = allCharacters.Except(numericCharacters).ToArray(); }
                    
                    allCharacters = allCharacters.Concat(value).ToArray();
                }

                numericCharacters = value;
            }
        }

        public bool UseSymbols
        {
            get 
            { 
                return includeSpecial; 
            }

            // Uses the same remove-then-add pool update as UseUppercase, for the symbol set.
            set 
            {
                if (specialCharacters != null)
                { allCharacters = allCharacters.Except(specialCharacters).ToArray(); }

                if (value)
                { allCharacters = allCharacters.Concat(specialCharacters).ToArray(); }

                includeSpecial = value;
            }
        }

        public char[] SymbolChars
        {
            get { return specialCharacters; }

            set 
            {
                if (UseSymbols)
                {
                    if (specialCharacters != null)
                    { allCharacters = allCharacters.Except(specialCharacters).ToArray(); }
                    
                    allCharacters = allCharacters.Concat(value).ToArray();
                }

                specialCharacters = value;
            }
        }


        /// <summary>
        /// Sets the minimum number of uppercase characters in count mode. A nonzero value in any of
        /// the four counts switches BuildString to GenerateWithCounts.
        /// </summary>
        public int UppercaseCount
        {
            get { return uppercaseCount; }
            set { uppercaseCount = value; }
        }

        public int LowercaseCount
        {
            get { return lowercaseCount; }
            set { lowercaseCount = value; }
        }

        public int NumberCount
        {
            get { return numberCount; }
            set { numberCount = value; }
        }

        public int SymbolCount
        {
            get { return symbolCount; }
            set { symbolCount = value; }
        }

        /// <summary>
        /// Only GenerateFromPattern sets this. Any non-empty value turns on pattern mode in
        /// BuildString, and the empty string turns it off.
        /// </summary>
        private string Pattern
        {
            get { return pattern; }

            set
            {
                if (!value.Equals(string.Empty))
                {
                    usePattern = true;
                }
                else
                {
                    usePattern = false;
                }

                pattern = value;
            }
        }

        #endregion Accessors

        // For setting the password pattern
        private string pattern;

        // Flag - whether duplicates are allowed, {elements, items}. True by default
        public bool AllowDuplicates;

        // Flag - whether a string already generated before must be generated again
        public bool RejectPreviousResults;

        bool includeUppercase;
        bool includeLowercase;
        bool includeNumeric;
        bool includeSpecial;

        int uppercaseCount;
        int lowercaseCount;
        int numberCount;
        int symbolCount;

        // Flag - whether the pattern is used to build the string
        bool usePattern;

        char[] uppercaseCharacters;
        char[] lowercaseCharacters;
        char[] numericCharacters;
        char[] specialCharacters;        

        char[] allCharacters;

        // Cryptographically secure pseudorandom numbers generator provider
        RNGCryptoServiceProvider prngCsp;

        /// <summary>
        /// Holds every string accepted by BuildString. When RejectPreviousResults is set,
        /// BuildString checks new results against it.
        /// </summary>
        List<string> generatedStringList;

        #region Generation

        /// <summary>
        /// Pattern mode lasts only for this call: the finally block clears Pattern even if
        /// generation throws, so later Generate calls use the other modes. The pattern length is
        /// passed as the length, so BuildString's checks apply to the pattern size.
        /// </summary>
        public string GenerateFromPattern(string pattern)
        {
            Pattern = pattern;
            try
            {
                return BuildString(pattern.Length);
            }
            finally
            {
                Pattern = "";
            }
        }

        public string GenerateInRange(int minLength, int maxLength)
        {
            if (maxLength < minLength)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(4806));
            }

            // Adds a random offset in 0..(max-min) to minLength. For 8 and 12 the span is 5, so a
            // random value of 1234 gives 1234 % 5 = 4 and a length of 12.
            int length = minLength == maxLength
                ? minLength
                : minLength + NextRandom() % (maxLength - minLength + 1);
            return BuildString(length);
        }

        public string Generate(int length)
        {
            return BuildString(length);
        }

        private string BuildString(int length)
        {
            if (length == 0)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(4898));
            }

            if (!UseUppercase && !UseLowercase && !UseNumbers && !UseSymbols)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(4990));
            }

            // Without duplicates, every character must be distinct, so the pool needs at least
            // length characters. For example, length 20 with a 10-character pool throws here.
            if (!AllowDuplicates && allCharacters.Length < length)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5092));
            }

            string result = "";

            // A pattern takes priority over counts. Counts apply only when at least one is
            // nonzero.
            if (usePattern)
            {
                result = GenerateByPattern(Pattern);
            }
            else if (UppercaseCount == 0 && LowercaseCount == 0 && NumberCount == 0 && SymbolCount == 0)
            {
                result = GenerateRandom(length);
            }
            else
            {
                result = GenerateWithCounts(length);
            }

            // A rejected repeat reruns the whole build with the same length, recursing until an
            // unseen string comes out. Only the accepted result is recorded.
            if (RejectPreviousResults && generatedStringList.Contains(result))
            {
                return BuildString(length);
            }

            RecordHistory(result);
            return result;
        }

        /// <summary>
        /// Each pattern character selects the set for its position: L uppercase, l lowercase, n
        /// numeric, s symbol, and * the combined pool. For example, "Llnn" yields one uppercase
        /// letter, one lowercase letter and two numbers, in that order. Any other character throws.
        /// </summary>
        private string GenerateByPattern(string pattern)
        {
            string result = "";
            List<char> used = new List<char>();

            foreach (char symbol in pattern.ToCharArray())
            {
                char picked = ' ';

                switch (symbol)
                {
                    case 'L':
                        picked = PickChar(uppercaseCharacters, used);
                        break;
                    case 'l':
                        picked = PickChar(lowercaseCharacters, used);
                        break;
                    case 'n':
                        picked = PickChar(numericCharacters, used);
                        break;
                    case 's':
                        picked = PickChar(specialCharacters, used);
                        break;
                    case '*':
                        picked = PickChar(allCharacters, used);
                        break;
                    default:
                        throw new Exception(string.Concat(StringTable.StringTable.GetString2(5226),
                                                          symbol.ToString(),
                                                          StringTable.StringTable.GetString2(5260)));
                }

                // Earlier picks are tracked so PickChar can avoid them when duplicates are
                // disallowed.
                used.Add(picked);
                result += picked.ToString();
            }

            return result;
        }

        private string GenerateRandom(int length)
        {
            string result = "";

            for (int i = 0; i < length; i++)
            {
                // The index is the random value modulo the pool size, so it always falls inside
                // the pool.
                char next = allCharacters[NextRandom() % allCharacters.Length];

                // With duplicates disallowed, drawing repeats until a character not yet in the
                // result appears.
                if (!AllowDuplicates && result.Contains(next))
                {
                    do
                    {
                        next = allCharacters[NextRandom() % allCharacters.Length];
                    }
                    while (result.Contains(next));
                }

                result += next.ToString();
            }

            return result;
        }

        private string GenerateWithCounts(int length)
        {
            // The fixed counts must fit within the length. For example, counts 2, 2, 2 and 1 need
            // at least 7 characters.
            if (UppercaseCount + LowercaseCount + NumberCount + SymbolCount > length)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5300));
            }

            // Without duplicates, a set cannot supply more distinct characters than it holds.
            if (!AllowDuplicates && UppercaseCount > uppercaseCharacters.Length)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5550));
            }

            if (!AllowDuplicates && LowercaseCount > lowercaseCharacters.Length)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5686));
            }

            if (!AllowDuplicates && NumberCount > numericCharacters.Length)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5822));
            }

            if (!AllowDuplicates && SymbolCount > specialCharacters.Length)
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5954));
            }

            // Positions the counts leave over are filled from the combined pool. For example,
            // length 10 with counts 2, 2, 2 and 1 leaves 3.
            int remaining = length - UppercaseCount - LowercaseCount - NumberCount - SymbolCount;
            string result = "";
            List<char> chosen = new List<char>();

            // Characters are collected set by set. Each pick is checked against everything chosen
            // so far, so no-duplicate mode applies across all sets.
            for (int i = 0; i < UppercaseCount; i++)
            {
                chosen.Add(PickChar(UppercaseChars, chosen));
            }

            for (int i = 0; i < LowercaseCount; i++)
            {
                chosen.Add(PickChar(LowercaseChars, chosen));
            }

            for (int i = 0; i < NumberCount; i++)
            {
                chosen.Add(PickChar(NumberChars, chosen));
            }

            for (int i = 0; i < SymbolCount; i++)
            {
                chosen.Add(PickChar(SymbolChars, chosen));
            }

            for (int i = 0; i < remaining; i++)
            {
                chosen.Add(PickChar(allCharacters, chosen));
            }

            // The collected characters are grouped by set, so this loop emits them in random
            // order. Each step removes one random element, for example at index NextRandom() % 10
            // while 10 remain.
            for (int i = 0; i < length; i++)
            {
                int index = NextRandom() % chosen.Count;
                char next = chosen[index];
                chosen.RemoveAt(index);
                result += next.ToString();
            }

            return result;
        }

        /// <summary>
        /// BuildString also calls this for every accepted result.
        /// </summary>
        public void RecordHistory(string generated)
        {
            generatedStringList.Add(generated);
        }

        /// <summary>
        /// Reads two non-zero random bytes as a signed 16-bit value and negates negative values, so
        /// the result is always between 1 and 32768. Callers reduce it with a modulo.
        /// </summary>
        private int NextRandom()
        {
            byte[] bytes = new byte[2];
            prngCsp.GetNonZeroBytes(bytes);

            int value = BitConverter.ToInt16(bytes, 0);
            if (value < 0)
            {
                value = -value;
            }

            return value;
        }

        /// <summary>
        /// In no-duplicate mode, this throws up front when every character of source is already
        /// used, so the retry loop below always has an unused character to reach. With duplicates
        /// allowed, the first draw is returned.
        /// </summary>
        private char PickChar(char[] source, List<char> existentItems)
        {
            char picked = ' ';

            if (!AllowDuplicates && source.All(c => existentItems.Contains(c)))
            {
                throw new ArgumentException(StringTable.StringTable.GetString2(5092));
            }

            do
            {
                picked = source[NextRandom() % source.Length];
            }
            while (!AllowDuplicates && existentItems.Contains(picked));

            return picked;
        }

        #endregion Generation

    }
}
