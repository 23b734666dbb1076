/*
 * Reads, filters and writes numeric offer records kept in a shared XML store, and turns them into
 * leak entries for display. Each record sits under a root picked either by the six-max flag or by
 * a stake element. Its first attribute is the id and its second is a comma list: price, min price,
 * max price, limit and a stored previous limit. FindOffer and SaveOffer work on single records,
 * and BuildLeaks reads another container. ReadGroups and FindCombinations read grouped ids from an
 * encrypted file, and FindCombinations checks each member id against the store through FindOffer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;
namespace Trading.Offers
{
    /// <summary>
    /// Holds one record's numbers; FindOffer fills it from the store, BuildLeaks uses it as context
    /// with only Id and Detail set, and SaveOffer writes it back.
    /// </summary>
    class Offer
    {
        internal int Id;
        /// <summary>
        /// Only BuildLeaks sets this, with the run record read from that node; the constructors
        /// leave it null.
        /// </summary>
        internal DateRangeDialog.DateRangeForm Detail;
        /// <summary>
        /// FindCombinations keeps an offer only when this is below zero and sums it into the group
        /// total.
        /// </summary>
        internal double Price;
        internal double Limit;
        internal double MinPrice;
        internal double MaxPrice;
        /// <summary>
        /// Neither constructor sets this, so it stays 0 unless a caller assigns it before SaveOffer
        /// writes it out.
        /// </summary>
        internal int Level;
        /// <summary>
        /// FindOffer passes a fresh empty list and BuildLeaks passes null, so code reading it must
        /// allow for both.
        /// </summary>
        private List<HoldemHandFilters.PreflopHandFilters> hands;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Offer() { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Offer(int id, double price, double limit, double minPrice, double maxPrice, List<HoldemHandFilters.PreflopHandFilters> allHands) {
            this.Id = id;
            this.Price = price;
            this.MinPrice = minPrice;
            this.MaxPrice = maxPrice;
            this.Limit = limit;
            this.hands = allHands;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Offer FindOffer(int id, bool isSixMax, CalleDor._5.Stake stake) {
            try
            {
                // The document is reloaded on every call, so a record saved by SaveOffer is seen
                // by the next lookup without any cache.
                XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                XmlElement root;
                if (stake == null) { root = (XmlElement)document.GetElementsByTagName(isSixMax ? StringTable.StringTable.GetString2(747284) : StringTable.StringTable.GetString2(747276))[0]; }
                else { root = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake); }
                // Walks the record container linearly and builds an Offer for each child until the
                // id matches; children before the match are parsed too, so a malformed earlier
                // node ends the search through the catch below.
                foreach (XmlNode node in ((XmlElement)root.GetElementsByTagName(StringTable.StringTable.GetString2(747298))[0]).ChildNodes)
                {
                    // Reads the list by position: index 0 price, 1 min, 2 max, 3 limit; any later
                    // field is ignored here.
                    string[] values = node.Attributes[1].Value.ToString().Split(new char[] { ',' });
                    // Values are rounded to two decimals, e.g. 1.23456 becomes 1.23, so the
                    // returned offer can differ slightly from the stored text.
                    double price = System.Math.Round(double.Parse(values[0], CultureInfo.InvariantCulture), 2);
                    double minPrice = System.Math.Round(double.Parse(values[1], CultureInfo.InvariantCulture), 2);
                    double maxPrice = System.Math.Round(double.Parse(values[2], CultureInfo.InvariantCulture), 2);
                    double limit = System.Math.Round(double.Parse(values[3], CultureInfo.InvariantCulture), 2);
                    Offer offer = new Offer(int.Parse(node.Attributes[0].Value),
                        price, limit, minPrice, maxPrice, new List<HoldemHandFilters.PreflopHandFilters>());
                    if (offer.Id == id) { return offer; }
                }
            }
            catch (System.Exception) { }
            // A missing id, a missing container or any parse error all end up here as null.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<LeakTracking.Leak> BuildLeaks(bool isSixMax, CalleDor._5.Stake stake) {
            List<LeakTracking.Leak> leaks = new List<LeakTracking.Leak>();
            try {
                // Groups are loaded once before the loop so each node's advice lookup does not
                // reread the encrypted file.
                List<object[]> groups = ReadGroups(isSixMax, stake);
                XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                XmlElement root;
                if (stake == null)
                { root = (XmlElement)document.GetElementsByTagName(isSixMax ? StringTable.StringTable.GetString2(747320) : StringTable.StringTable.GetString2(747312))[0]; }
                else
                { root = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake); }
                foreach (XmlNode node in ((XmlElement)root.GetElementsByTagName(StringTable.StringTable.GetString2(747334))[0]).ChildNodes)
                {
                    // The level attribute doubles as the Offer id below and as a one-based index
                    // into the range names.
                    int level = int.Parse(node.Attributes[StringTable.StringTable.GetString2(747348)].Value);
                    DateRangeDialog.DateRangeForm detail = LeakReport.Persistence.XmlStore.ReadRunRecord((XmlElement)node);
                    Offer offer = new Offer(level, 0d, 0d, 0d, 0d, null);
                    offer.Detail = detail;
                    LeakTracking.Leak leak = new LeakTracking.Leak(PlayerSession.SessionState.Registered);
                    leak.SetKey(StringTable.StringTable.GetString2(747356));
                    // Level 1 maps to range name index 0; a level of 0 or one past the list
                    // throws, and the catch then ends the whole loop.
                    leak.SetKey(CalleDor._5.UCStep7.Instance.GetRangeNames()[level - 1]);
                    leak.StakeLevel = stake;
                    // With a stake the stake's own six-max setting wins over the isSixMax
                    // argument.
                    leak.isMarked = stake == null ? isSixMax : stake.Is6Max;
                    leak.HandCount = int.Parse(node.Attributes[StringTable.StringTable.GetString2(747378)].Value);
                    double baseEv;
                    double otherEv;
                    // Each group whose id list contains this level adds its name as advice, so one
                    // leak can collect several entries.
                    foreach (object[] group in groups) {
                        if (((List<int>)group[3]).Contains(level))
                        { leak.Advice.Add(group[1].ToString()); }
                    }
                    string[] values = node.Attributes[1].Value.ToString().Split(new char[] { ',' });
                    // Here index 3 and 4 of the list are used, not the 0..3 layout FindOffer
                    // reads.
                    baseEv = double.Parse(values[3], CultureInfo.InvariantCulture);
                    otherEv = double.Parse(values[4], CultureInfo.InvariantCulture);
                    leak.BaseEv = baseEv;
                    leak.Severity = otherEv;
                    leak.Notes = CalleDor.Shell.Mainf.FormatStakeLabel(level);
                    leak.Context = offer;
                    leak.Category = 7;
                    leaks.Add(leak);
                }
            }
            catch (System.Exception) { }
            // Because leaks are added inside the try, an exception part way through returns the
            // entries built so far rather than an empty list.
            return leaks;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<object[]> ReadGroups(bool isSixMax, CalleDor._5.Stake stake) {
            try
            {
                List<object[]> groups = new List<object[]>();
                // The file path is the session data folder plus a fixed name, decrypted with the
                // shared key before parsing.
                string content = Localization.LocalizationManager.ReadEncryptedFile(PlayerSession.SessionState.DataFolder + StringTable.StringTable.GetString2(747402), Localization.LocalizationManager.EncryptionKey);
                XmlDocument document = new XmlDocument();
                // With no resolver set, external entities and DTD references in the decrypted text
                // are not fetched.
                document.XmlResolver = null;
                document.LoadXml(content);
                foreach (XmlElement group in ((XmlElement)((XmlElement)document.GetElementsByTagName(StringTable.StringTable.GetString2(747428))[0]).GetElementsByTagName(StringTable.StringTable.GetString2(747446))[0]).ChildNodes)
                {
                    // The first attribute is a comma list of ids; e.g. "2,5" yields levels [2, 5]
                    // and a label with one entry per id.
                    string[] ids = group.Attributes[0].Value.Split(new char[] { ',' });
                    double total = 0d;
                    string label = "";
                    List<int> levels = new List<int>();
                    string name;
                    foreach (string id in ids) {
                        label += StringTable.StringTable.GetString2(747474) + id + StringTable.StringTable.GetString2(747492);
                        levels.Add(int.Parse(id));
                    }
                    name = group.Attributes[StringTable.StringTable.GetString2(747500)].Value;
                    // Entries use the same layout as FindCombinations: total, name, label, id
                    // list; total is left at 0 here.
                    groups.Add(new object[] { total, name, label, levels });
                }
                return groups;
            }
            catch (System.Exception) { }
            return new List<object[]>();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static List<object[]> FindCombinations(bool isSixMax, CalleDor._5.Stake stake) {
            try
            {
                List<object[]> combinations = new List<object[]>();
                string content = Localization.LocalizationManager.ReadEncryptedFile(PlayerSession.SessionState.DataFolder + StringTable.StringTable.GetString2(747516), Localization.LocalizationManager.EncryptionKey);
                XmlDocument document = new XmlDocument();
                document.XmlResolver = null;
                document.LoadXml(content);
                foreach (XmlElement group in ((XmlElement)((XmlElement)document.GetElementsByTagName(StringTable.StringTable.GetString2(747542))[0]).GetElementsByTagName(StringTable.StringTable.GetString2(747560))[0]).ChildNodes)
                {
                    string[] ids = group.Attributes[0].Value.Split(new char[] { ',' });
                    bool allFound = true;
                    double total = 0d;
                    bool withinBounds = true;
                    string label = "";
                    List<int> offerIds = new List<int>();
                    // A group is kept only if every id passes; the first id that fails stops the
                    // scan of that group.
                    foreach (string idText in ids) {
                        label += StringTable.StringTable.GetString2(747588) + idText + StringTable.StringTable.GetString2(747606);
                        offerIds.Add(int.Parse(idText));
                        // Each id triggers a full document load inside FindOffer, so cost grows
                        // with the number of ids across all groups.
                        Offer offer = FindOffer(int.Parse(idText), isSixMax, stake);
                        // Missing offers and offers with a price of zero or above reject the
                        // group.
                        if (offer == null || offer.Price >= 0d)
                        {
                            allFound = false; break;
                        }
                        // Any attribute on the group with one of the two bound names is checked
                        // against this offer; one bound name compares the min price and the other
                        // compares the max price.
                        foreach (XmlAttribute attribute in group.Attributes) {
                            if (attribute.Name.Equals(StringTable.StringTable.GetString2(747614)) ||
                                attribute.Name.Equals(StringTable.StringTable.GetString2(747624)))
                            {
                                // The first character picks the direction and the rest is the
                                // number; e.g. a value of the upper-bound form with 0.5 rejects an
                                // offer whose compared price is 0.6.
                                bool isUpperBound = attribute.Value.StartsWith(StringTable.StringTable.GetString2(747636));
                                double bound = double.Parse(attribute.Value.Substring(1));
                                double value = attribute.Name.Equals(StringTable.StringTable.GetString2(747642)) ? offer.MinPrice : offer.MaxPrice;
                                if (isUpperBound && value > bound || !isUpperBound && value < bound)
                                {
                                    withinBounds = false; break;
                                }
                            }
                        }
                        if (!withinBounds) { break; }
                        // Totals sum negative prices, e.g. prices -1.5 and -0.25 give -1.75.
                        total += offer.Price;
                    }
                    if (allFound && withinBounds)
                    {
                        // Drops the last two characters of the label when it ends with the
                        // separator text.
                        if (label.EndsWith(StringTable.StringTable.GetString2(747652))) { label = label.Substring(0, label.Length - 2); }
                        string name = group.Attributes[StringTable.StringTable.GetString2(747660)].Value;
                        combinations.Add(new object[] { total, name, label, offerIds });
                    }
                }
                // Selection sort on the total, ascending, so the most negative group comes first;
                // equal totals may change their relative order.
                for (int current = 0; current < combinations.Count - 1; current++) {
                    int smallest = current;
                    for (int next = current + 1; next < combinations.Count; next++) {
                        if ((double)combinations[next][0] < (double)combinations[smallest][0])
                        { smallest = next; }
                    }
                    if (smallest != current) { object[] swap = combinations[smallest]; combinations[smallest] = combinations[current]; combinations[current] = swap; }
                }
                return combinations;
            }
            catch (System.Exception) { }
            return new List<object[]>();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SaveOffer(Offer offer, CalleDor._5.Stake stake, string runName, bool option, int runCount, bool isSixMax, bool flag, System.DateTime from, System.DateTime to) {
            // Writes happen only when the store reports that the run arguments match; otherwise
            // the call does nothing.
            if (!LeakReport.Persistence.XmlStore.IsRunMatching(stake, runName, option, runCount, isSixMax, flag, from, to)) { return; }
            // On the first failure the store is reset to its default document and the write
            // retried once; a second failure is rethrown to the caller.
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    if (stake != null) { LeakReport.Persistence.XmlStore.RegisterStake(stake); }
                    XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                    XmlElement root;
                    if (stake == null)
                    { root = (XmlElement)document.GetElementsByTagName(isSixMax ? StringTable.StringTable.GetString2(747684) : StringTable.StringTable.GetString2(747676))[0]; }
                    else { root = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake); }
                    XmlElement container = (XmlElement)root.GetElementsByTagName(StringTable.StringTable.GetString2(747698))[0];
                    XmlElement element = null;
                    foreach (XmlNode node in container.ChildNodes) {
                        // Matches records by comparing the first attribute text with the id, so
                        // the new element below must add the id attribute first.
                        if (node.Attributes[0].Value.Equals(offer.Id.ToString())) { element = (XmlElement)node; break; }
                    }
                    // Read before this write, so the fifth list field keeps the limit from the
                    // previously saved record, or NaN when none exists.
                    Offer saved = FindOffer(offer.Id, isSixMax, stake);
                    if (element == null) {
                        // Attributes are appended id first and the value list second, the
                        // positions FindOffer and the lookup above read by index.
                        element = document.CreateElement(StringTable.StringTable.GetString2(747712));
                        XmlAttribute idAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(747728));
                        idAttribute.Value = offer.Id.ToString(); element.Attributes.Append(idAttribute);
                        XmlAttribute valuesAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(747736));
                        valuesAttribute.Value = offer.Price.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(747758) + offer.MinPrice.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(747764) + offer.MaxPrice.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(747770) + offer.Limit.ToString(CultureInfo.InvariantCulture) +
                            StringTable.StringTable.GetString2(747776) + (saved == null ? double.NaN : saved.Limit).ToString(CultureInfo.InvariantCulture); element.Attributes.Append(valuesAttribute);
                        XmlAttribute levelAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(747782));
                        levelAttribute.Value = offer.Level.ToString(); element.Attributes.Append(levelAttribute); container.AppendChild(element);
                    } else
                    {
                        // An existing record keeps its element and gets its value list and level
                        // overwritten in place.
                        element.Attributes[StringTable.StringTable.GetString2(747806)].Value = offer.Price.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(747828) + offer.MinPrice.ToString(CultureInfo.InvariantCulture) +
                            StringTable.StringTable.GetString2(747834) + offer.MaxPrice.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(747840) + offer.Limit.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(747846) + (saved == null ? double.NaN : saved.Limit).ToString(CultureInfo.InvariantCulture);
                        element.Attributes[StringTable.StringTable.GetString2(747852)].Value = offer.Level.ToString();
                    }
                    // The run data is attached to the element before saving, so one save covers
                    // both the record and its run entry.
                    LeakReport.Persistence.XmlStore.AppendRunElement(document, element, runName, option, runCount, flag, from, to); LeakReport.Persistence.XmlStore.SaveDocument(document);
                } catch (System.Exception ex) {
                    if (attempt == 2) { throw ex; }
                    // The default document replaces the store before the retry, so records saved
                    // earlier in it are not carried into that attempt.
                    LeakReport.Persistence.XmlStore.CreateDefaultDocument(); CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(747876) + ex.ToString()); continue;
                }
                break;
            }
        }
    }
}
