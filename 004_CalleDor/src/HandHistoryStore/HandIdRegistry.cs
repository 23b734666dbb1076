/*
 * Keeps a set of hand game numbers in a text file under the user's local application data folder
 * and answers whether given ids are already recorded. Each save or lookup rereads the whole file
 * into a HashSet through LoadHandIds and ParseHandIds. A save then rewrites the file with the
 * loaded ids followed by the new ones. The nested helper classes hold the delegates and the loaded
 * set used by the LINQ queries.
 */
#pragma warning disable 1591

namespace HandHistoryStore
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using HoldemManager.Infrastructure.Interfaces.Services.Poker;

    internal class HandIdRegistry : Foundation.IHandStorage
    {
        private const string DataFolderName = "NordeVio";

        private const string DataFileName = "gtorangebuilder.dat";

        private const string Separator = ";";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveHands(IEnumerable<IHM2PlayerHand> hands)
        {
            // Carries the set loaded below so that its IsNotExisting method can serve as the Where
            // predicate.
            ExistingHandFilter filter = new ExistingHandFilter();

            if (hands == null)
            {
                throw new ArgumentNullException(StringTable.StringTable.GetString2(859512));
            }

            string text = GetDataDirectory();

            // Creates the folder first so that the StreamWriter can create the file on a first
            // save.
            if (!Directory.Exists(text))
                Directory.CreateDirectory(text);

            string text2 = GetDataFilePath();
            // The set is reread from disk on every call, so no ids are cached between calls.
            filter.data = LoadHandIds(text2);

            // For example, with 5 and 7 stored and incoming game numbers 7, 9, 9, the result is 5,
            // 7, 9, 9. New ids are checked only against the stored set, not against each other,
            // and stored ids come out in set enumeration order.
            IEnumerable<long> enumerable = filter.data.Select(DelegateCache.Instance.Identity).Concat(hands.Select(DelegateCache.Instance.GetGameNumber).Where(filter.IsNotExisting).ToArray());
            string text3 = string.Join(StringTable.StringTable.GetString2(859526), enumerable.Select(DelegateCache.Instance.ToText));
            // Passing false truncates the file, so the joined text replaces the previous contents
            // entirely.
            using (StreamWriter streamWriter = new StreamWriter(text2, false))
            {
                streamWriter.Write(text3);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveHand(IHM2PlayerHand hand)
        {
            if (hand == null)
            {
                throw new ArgumentNullException(StringTable.StringTable.GetString2(859532));
            }

            // Wraps the single hand in an array so that it goes through the same load, merge and
            // rewrite path as a batch.
            IHM2PlayerHand[] hands = new IHM2PlayerHand[]
            {
                hand
            };
            SaveHands(hands);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool HandExists(long handId)
        {
            // Looks up the one id in the batch result; a one-element input cannot hit the
            // duplicate-key case.
            return HandExists(new long[]
            {
                handId
            })[handId];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public IDictionary<long, bool> HandExists(IEnumerable<long> handIds)
        {
            KnownHandFilter filter = new KnownHandFilter();

            if (handIds == null)
            {
                throw new ArgumentNullException(StringTable.StringTable.GetString2(859544));
            }

            string text = GetDataFilePath();
            filter.data = LoadHandIds(text);
            // Maps each requested id to whether it is in the stored set. ToDictionary throws if
            // the input repeats an id.
            return handIds.ToDictionary(DelegateCache.Instance.SelfKey, filter.Contains);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static HashSet<long> LoadHandIds(string e)
        {
            string s2 = string.Empty;
            // A missing file leaves the text empty, so ParseHandIds returns an empty set and every
            // lookup reports false.
            if (File.Exists(e))
            {
                using (StreamReader streamReader = new StreamReader(e))
                {
                    s2 = streamReader.ReadToEnd();
                }
            }

            return ParseHandIds(s2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static HashSet<long> ParseHandIds(string e)
        {
            HashSet<long> hashSet = new HashSet<long>();
            // Empty or whitespace-only content yields an empty set rather than parse errors.
            if (string.IsNullOrWhiteSpace(e))
            {
                return hashSet;
            }

            // RemoveEmptyEntries drops the gaps left by leading, trailing or doubled separators.
            string[] array = e.Split(new string[]
            {
                StringTable.StringTable.GetString2(859562)
            }, StringSplitOptions.RemoveEmptyEntries);
            string[] array2 = array;
            foreach (string text in array2)
            {
                long result;
                // Entries that do not parse as long are skipped silently rather than failing the
                // load.
                if (long.TryParse(text, out result) && !hashSet.Contains(result))
                {
                    hashSet.Add(result);
                }
            }

            return hashSet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetDataDirectory()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.StringTable.GetString2(859568));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetDataFilePath()
        {
            // Combines the base folder with two table strings into the data file path that is read
            // and written.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), StringTable.StringTable.GetString2(859606), StringTable.StringTable.GetString2(859644));
        }

        /// <summary>
        /// Holds the loaded set so the save query can keep only game numbers not already stored.
        /// </summary>
        private sealed class ExistingHandFilter
        {
            public HashSet<long> data;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool IsNotExisting(long x)
            {
                return !data.Contains(x);
            }
        }

        [Serializable]
        private sealed class DelegateCache
        {
            public static readonly DelegateCache Instance = new DelegateCache();

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal long Identity(long x)
            {
                return x;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal long GetGameNumber(IHM2PlayerHand hand)
            {
                return hand.GameNumber;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal string ToText(long x)
            {
                return x.ToString();
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal long SelfKey(long handId)
            {
                return handId;
            }
        }

        /// <summary>
        /// Holds the loaded set so that the lookup can supply each dictionary value.
        /// </summary>
        private sealed class KnownHandFilter
        {
            public HashSet<long> data;

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal bool Contains(long handId)
            {
                return data.Contains(handId);
            }
        }
    }
}
