using System;
using System.Collections.Generic;
using System.Xml;
using AdviceModels;
using App.Dashboard;
using App.Dashboard2;
using DateRangeDialog;
using HandStakeAnalysis;
using CalleDor.Shell;
using CalleDor._5;
using LeakReport.Persistence;
using Localization;
using PlayerSession;
using LeakTracking;

namespace StatSaves
{
    /// <summary>
    /// A saved coaching snapshot together with the functions that read and write it
    /// in the settings document.
    /// </summary>
    internal class SaveSnapshot
    {
        internal List<AdviceItem> Entries;
        internal double Amount;
        internal double Line;
        internal float Ratio;
        internal int Tier;
        internal int Level;
        internal int Period;
        internal List<string> Notes;
        internal string Timestamp;
        internal DateRangeForm Info;
        internal StakeLevelAnalyzer.StakeLevel Status;
        internal bool IsActive;

        // statistic key, lower bound, upper bound (matched by equality)
        private static readonly int[,] SessionRanges =
        {
            { 731268, -1800, 20 },
            { 731282, -1750, 80 },
            { 731294, -1450, 440 },
            { 731326, -1590, 260 },
            { 731340, -1630, 180 },
            { 731370, -1530, 360 },
            { 731394, -1570, 280 },
            { 731406, -1730, 120 },
            { 731420, -1950, -100 },
            { 731434, -1930, -20 },
            { 731448, -1850, -5 },
            { 731458, -1850, -5 },
            { 731470, -1610, 240 },
            { 731492, -1610, 200 },
            { 731514, -1650, 200 },
            { 731538, -1590, 260 },
            { 731562, -450, 1000 },
            { 731602, -1430, 460 },
            { 731626, -1630, 220 },
            { 731664, -1710, 140 },
            { 731706, -1550, 250 },
            { 731728, -1510, 280 },
            { 731756, -1510, 340 },
            { 731786, -1350, 540 },
            { 731816, -1410, 480 },
            { 731846, -1410, 360 },
            { 731868, -1400, 350 },
            { 731928, -1910, -60 },
            { 731974, -1510, 380 },
            { 732010, -1350, 540 },
            { 732046, -1490, 400 },
            { 732082, -1350, 540 }
        };

        // statistic key prefix, lower bound, upper bound (matched by prefix)
        private static readonly int[,] LifetimeRanges =
        {
            { 732118, -1800, 50 },
            { 732132, -1750, 100 },
            { 732144, -1450, 440 },
            { 732176, -1590, 260 },
            { 732190, -1630, 220 },
            { 732220, -1530, 360 },
            { 732244, -1570, 280 },
            { 732256, -1730, 120 },
            { 732270, -1950, -100 },
            { 732284, -1930, -80 },
            { 732298, -1850, 0 },
            { 732308, -1850, 0 },
            { 732320, -1610, 240 },
            { 732342, -1610, 200 },
            { 732364, -1650, 200 },
            { 732388, -1590, 260 },
            { 732412, -450, 1000 },
            { 732452, -1430, 460 },
            { 732476, -1630, 220 },
            { 732514, -1710, 140 },
            { 732556, -1550, 300 },
            { 732578, -1510, 340 },
            { 732606, -1510, 340 },
            { 732636, -1350, 540 },
            { 732666, -1410, 480 },
            { 732696, -1410, 480 },
            { 732718, -1400, 490 },
            { 732778, -1910, -60 },
            { 732824, -1510, 380 },
            { 732860, -1350, 540 },
            { 732896, -1490, 400 },
            { 732932, -1350, 540 },
            { 732968, -1610, 240 }
        };

        public SaveSnapshot()
        {
            Entries = new List<AdviceItem>();
            Notes = new List<string>();
            Status = StakeLevelAnalyzer.StakeLevel.Finished;
        }

        #region Helpers

        private static string Text(int id)
        {
            return StringTable.StringTable.GetString2(id);
        }

        private static XmlElement FindRoot(XmlDocument doc, Stake stake, bool useFirst, int firstName, int secondName)
        {
            if (stake == null)
                return (XmlElement)doc.GetElementsByTagName(useFirst ? Text(firstName) : Text(secondName))[0];
            return XmlStore.FindStakeElement(doc, stake);
        }

        private static XmlElement FirstElement(XmlElement parent, int nameId)
        {
            return (XmlElement)parent.GetElementsByTagName(Text(nameId))[0];
        }

        private static void AppendText(XmlDocument doc, XmlElement parent, int nameId, string text)
        {
            XmlElement child = doc.CreateElement(Text(nameId));
            child.InnerText = text;
            parent.AppendChild(child);
        }

        private static void FindRange(int[,] table, string title, bool prefixMatch, ref double low, ref double high)
        {
            for (int row = 0; row < table.GetLength(0); row++)
            {
                string key = Text(table[row, 0]);
                if (prefixMatch ? title.StartsWith(key) : title.Equals(key))
                {
                    low = table[row, 1];
                    high = table[row, 2];
                    return;
                }
            }
        }

        private static bool IsWithinLimits(XmlElement rule, string limitName, string upperPrefix, double line)
        {
            foreach (XmlAttribute attribute in rule.Attributes)
            {
                if (attribute.Name.Equals(limitName))
                {
                    bool isUpperLimit = attribute.Value.StartsWith(upperPrefix);
                    double limit = double.Parse(attribute.Value.Substring(1));
                    if (isUpperLimit && line > limit || !isUpperLimit && line < limit)
                        return false;
                }
            }
            return true;
        }

        private static List<string> SortByWeight(List<object[]> candidates)
        {
            for (int i = 0; i < candidates.Count - 1; i++)
            {
                int smallest = i;
                for (int j = i + 1; j < candidates.Count; j++)
                {
                    if ((double)candidates[j][0] < (double)candidates[smallest][0])
                        smallest = j;
                }
                if (smallest != i)
                {
                    object[] temp = candidates[smallest];
                    candidates[smallest] = candidates[i];
                    candidates[i] = temp;
                }
            }

            List<string> result = new List<string>();
            foreach (object[] candidate in candidates)
                result.Add(candidate[1].ToString());
            return result;
        }

        private static AdviceItem FindEntry(List<AdviceItem> allStats, string title)
        {
            foreach (AdviceItem item in allStats)
            {
                if (item.Title.Equals(title))
                    return item;
            }
            return null;
        }

        #endregion

        internal static void Preload()
        {
            XmlStore.LoadDocument();
        }

        internal static void ReadSaveInfo(ref int timeout, ref string label, bool isSession, Stake stake)
        {
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                XmlElement root = FindRoot(doc, stake, isSession, 730474, 730466);
                XmlElement info = FirstElement(root, 730488);
                timeout = int.Parse(info.Attributes[Text(730534)].Value);
                label = info.Attributes[Text(730554)].Value;
            }
            catch (Exception)
            {
                timeout = 30;
            }
        }

        internal static void UpdateAllLevels(int level)
        {
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                foreach (XmlElement element in doc.GetElementsByTagName(Text(730576)))
                    element.Attributes[Text(730622)].Value = level.ToString();
                XmlStore.SaveDocument(doc);
            }
            catch (Exception) { }
        }

        internal static void SetStoredValue(string value, bool isSession, Stake stake)
        {
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                XmlElement root = FindRoot(doc, stake, isSession, 730650, 730642);
                FirstElement(root, 730664).Attributes[Text(730710)].Value = value;
                XmlStore.SaveDocument(doc);
            }
            catch (Exception) { }
        }

        internal static List<AdviceItem> ReadChangedEntries(bool isSession, Stake stake)
        {
            List<AdviceItem> allStats = new List<AdviceItem>();
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                XmlElement root = FindRoot(doc, stake, isSession, 730740, 730732);
                foreach (XmlElement child in FirstElement(root, 730754).ChildNodes)
                {
                    AdviceItem info = new AdviceItem();
                    info.Title = child.Attributes[Text(730800)].Value;
                    info.MinValue = float.Parse(child.Attributes[Text(730812)].Value);
                    info.Threshold = float.Parse(child.Attributes[Text(730826)].Value);
                    if (info.MinValue == info.Threshold) continue;
                    allStats.Add(info);
                }
            }
            catch (Exception) { return new List<AdviceItem>(); }
            return allStats;
        }

        internal static void SaveStatEntries(List<AdviceItem> allStatInfos, bool isSession, int screenCount, Stake stake)
        {
            for (int trycount = 1; trycount <= 2; ++trycount)
            {
                try
                {
                    if (stake != null)
                    {
                        XmlStore.RegisterStake(stake);
                    }

                    XmlDocument doc = XmlStore.LoadDocument();
                    XmlElement root = FindRoot(doc, stake, isSession, 730854, 730846);
                    XmlElement stats = FirstElement(root, 730868);
                    stats.Attributes[Text(730914)].Value = DateTime.Now.ToShortDateString() + Text(730936) + screenCount.ToString();
                    stats.InnerXml = "";
                    foreach (AdviceItem info in allStatInfos)
                    {
                        XmlElement child = doc.CreateElement(Text(730942));
                        XmlAttribute attName = doc.CreateAttribute(Text(730962));
                        attName.Value = info.Title.ToString();
                        child.Attributes.Append(attName);
                        XmlAttribute attThreshold = doc.CreateAttribute(Text(730974));
                        attThreshold.Value = info.Threshold.ToString();
                        child.Attributes.Append(attThreshold);
                        XmlAttribute attMinValue = doc.CreateAttribute(Text(730994));
                        attMinValue.Value = info.MinValue.ToString();
                        child.Attributes.Append(attMinValue);
                        stats.AppendChild(child);
                    }
                    XmlStore.SaveDocument(doc);
                }
                catch (Exception exc)
                {
                    if (trycount == 2) throw exc;
                    XmlStore.CreateDefaultDocument();
                    Logger.Log(Text(731008) + exc);
                    continue;
                }
                break;
            }
        }

        internal static void SetEntryValue(string title, bool isSession, bool useAlternate, bool isRealtime, bool value, Stake stake)
        {
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                XmlElement root = FindRoot(doc, stake, isRealtime, 731098, 731090);
                XmlElement group = isSession ? FirstElement(root, useAlternate ? 731210 : 731178)
                                             : FirstElement(root, useAlternate ? 731144 : 731112);

                foreach (XmlNode child in group.GetElementsByTagName(Text(731244)))
                {
                    if (child.ChildNodes[0].InnerText.Equals(title))
                    {
                        child.ChildNodes[6].InnerText = value.ToString();
                        break;
                    }
                }

                XmlStore.SaveDocument(doc);
            }
            catch (Exception) { }
        }

        internal static SaveSnapshot FindLatestSnapshot(bool isSession, ref bool isPrimary, ref bool isActive, ref string stakeId)
        {
            SaveSnapshot primary = LoadSnapshot(false, isSession, true, null, true);
            if (primary == null)
                primary = LoadSnapshot(true, isSession, true, null, true);

            SaveSnapshot secondary = LoadSnapshot(false, isSession, false, null, true);
            if (secondary == null)
                secondary = LoadSnapshot(true, isSession, false, null, true);

            SaveSnapshot latest = null;
            if (primary == null)
                latest = secondary;
            else if (secondary == null)
                latest = primary;
            else
                latest = DateTime.Parse(primary.Timestamp) > DateTime.Parse(secondary.Timestamp) ? primary : secondary;

            // Check if there are stakes that were played more recently
            stakeId = null;
            foreach (string id in XmlStore.ListGameTypeIds())
            {
                Stake stake = new Stake(id);

                if (latest == null)
                {
                    latest = LoadSnapshot(false, isSession, false, stake, true);
                    if (latest == null)
                        latest = LoadSnapshot(true, isSession, false, stake, true);

                    if (latest != null)
                        stakeId = id;
                }
                else
                {
                    SaveSnapshot candidate = LoadSnapshot(false, isSession, false, stake, true);
                    if (candidate == null)
                        candidate = LoadSnapshot(true, isSession, false, stake, true);

                    if (candidate != null &&
                        DateTime.Parse(candidate.Timestamp) > DateTime.Parse(latest.Timestamp))
                    {
                        latest = candidate;
                        stakeId = id;
                    }
                }
            }

            isPrimary = latest == primary || (stakeId != null && !stakeId.Contains(Text(731256)));
            isActive = latest != null && latest.IsActive;

            return latest;
        }

        internal static List<Leak> BuildBetLines(bool isSession, bool isRealtime, Stake stake, out int period)
        {
            period = 0;
            List<Leak> lines = new List<Leak>();

            SaveSnapshot data = LoadSnapshot(false, isSession, isRealtime, stake, false);
            if (data == null)
                data = LoadSnapshot(true, isSession, isRealtime, stake, false);

            if (data == null) return lines;

            period = data.Period;
            if (data.Status == StakeLevelAnalyzer.StakeLevel.Finished) return lines;

            List<AdviceItem> allStatInfos = data.Entries;
            foreach (AdviceItem info in allStatInfos)
            {
                if (info.MinValue >= 8d) continue;

                bool visible = isSession ? DashboardPanel.IsUnlocked(info.Title)
                                         : FilterPanel.IsAlreadyRegistered(info.Title);

                Leak line = new Leak(visible);
                line.Context = data;
                line.StakeLevel = stake;
                line.Category = isSession ? 2 : 3;
                line.isResolved = info.IsDefault;
                line.isMarked = stake == null ? isRealtime : stake.Is6Max;
                line.Priority = data.Status;
                line.Advice.Add(info.AdviceText);
                line.Notes = info.Category;
                line.Label = info.AdviceKey;
                line.Weight = (float)info.MaxValue;

                double low = 0d, high = 0d;
                if (isSession)
                    FindRange(SessionRanges, info.Title, false, ref low, ref high);
                else
                    FindRange(LifetimeRanges, info.Title, true, ref low, ref high);

                if (info.IsRequired)
                    low -= 200d;

                double step = (high - low) / 12d;
                line.BaseEv = low + 2d * step * info.MinValue;
                line.TargetEv = low + 2d * step * info.Threshold;
                line.SetKey(info.Title);
                line.Category = isSession ? 2 : 3;
                lines.Add(line);
            }
            return lines;
        }

        internal static SaveSnapshot LoadSnapshot(bool useAlternate, bool isSession, bool isRealtime, Stake stake, bool includeDisabled)
        {
            SaveSnapshot data = new SaveSnapshot();
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                XmlElement root = FindRoot(doc, stake, isRealtime, 733006, 732998);
                XmlElement node = isSession ? FirstElement(root, useAlternate ? 733118 : 733086)
                                            : FirstElement(root, useAlternate ? 733052 : 733020);

                data.Info = XmlStore.ReadRunRecord(node);
                try
                {
                    data.IsActive = bool.Parse(node.Attributes[Text(733152)].Value);
                }
                catch (Exception) { }
                data.Timestamp = FirstElement(node, 733168).InnerText;
                data.Amount = Math.Round(double.Parse(FirstElement(node, 733180).InnerText), 2);
                data.Line = Math.Round(double.Parse(FirstElement(node, 733204).InnerText), 2);
                data.Tier = int.Parse(FirstElement(node, 733222).InnerText);
                data.Level = int.Parse(FirstElement(node, 733240).InnerText);
                data.Period = int.Parse(FirstElement(node, 733276).InnerText);
                data.Ratio = float.Parse(FirstElement(node, 733300).InnerText);
                if (node.GetElementsByTagName(Text(733328)).Count == 0)
                    return null;
                data.Status = (StakeLevelAnalyzer.StakeLevel)int.Parse(FirstElement(node, 733358).InnerText);

                foreach (XmlNode child in FirstElement(node, 733388).ChildNodes)
                {
                    AdviceItem info = new AdviceItem();
                    info.Title = child.ChildNodes[0].InnerText;
                    info.IsRequired = bool.Parse(child.ChildNodes[1].InnerText);
                    info.IsHidden = bool.Parse(child.ChildNodes[2].InnerText);
                    info.MinValue = double.Parse(child.ChildNodes[3].InnerText);
                    info.MaxValue = double.Parse(child.ChildNodes[4].InnerText);
                    info.Category = child.ChildNodes[5].InnerText;
                    info.AdviceKey = child.ChildNodes[6].InnerText;
                    info.IsEnabled = bool.Parse(child.ChildNodes[7].InnerText);
                    info.IsDefault = bool.Parse(child.ChildNodes[8].InnerText);
                    info.AdviceText = child.ChildNodes[9].InnerText;
                    info.Threshold = double.Parse(child.ChildNodes[10].InnerText);
                    try
                    {
                        XmlElement flag = XmlStore.FindChildByName(doc, (XmlElement)child, Text(733402));
                        if (flag != null && !bool.Parse(flag.InnerText) && !includeDisabled)
                            continue;
                    }
                    catch (Exception) { }
                    data.Entries.Add(info);
                }
            }
            catch (Exception)
            {
                return null;
            }
            return data;
        }

        internal static List<string> ComputeBetOrder(SaveSnapshot data)
        {
            try
            {
                string content = LocalizationManager.ReadEncryptedFile(SessionState.DataFolder + Text(733426), LocalizationManager.EncryptionKey);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(content);
                XmlElement root = (XmlElement)doc.GetElementsByTagName(Text(733452))[0];
                string header = FirstElement(root, 733470).GetAttribute(Text(733488));
                string list = header.Substring(header.ToLower().IndexOf(Text(733502)));
                string[] names = list.Substring(list.IndexOf(Text(733518)) + 1).Split(new char[] { ',' });
                XmlElement rules = FirstElement(root, 733524);

                List<object[]> candidates = new List<object[]>();
                bool skipNext = false;
                foreach (XmlElement rule in rules.ChildNodes)
                {
                    if (skipNext)
                    {
                        skipNext = false;
                        continue;
                    }

                    string[] references = rule.Attributes[0].Value.Split(new char[] { ',' });
                    skipNext = rule.Attributes.Count > 2 && rule.Attributes[2].Name.Equals(Text(733552));
                    bool allMatched = true;
                    double weight = 0d;
                    foreach (string reference in references)
                    {
                        string statName = names[int.Parse(reference.Substring(0, reference.Length - 1)) - 1];
                        bool found = false;
                        foreach (AdviceItem item in data.Entries)
                        {
                            if (item.Title.ToLower().Equals(statName.ToLower()))
                            {
                                bool wantsDefault = reference.ToUpper().EndsWith(Text(733572));
                                if (!item.IsRequired && !item.IsHidden || item.IsDefault != wantsDefault ||
                                    !SessionState.Registered && !DashboardPanel.IsUnlocked(statName))
                                    break;
                                found = true;
                                weight += item.MinValue;
                                break;
                            }
                        }
                        if (!found)
                        {
                            allMatched = false;
                            break;
                        }
                    }

                    if (allMatched && IsWithinLimits(rule, Text(733578), Text(733592), data.Line))
                    {
                        candidates.Add(new object[] { weight, LocalizationManager.TranslateWithFallback(rule.GetAttribute(Text(733598))) });
                    }
                }

                return SortByWeight(candidates);
            }
            catch (Exception) { }
            return new List<string>();
        }

        internal static List<string> GetTips(SaveSnapshot data)
        {
            try
            {
                string content = LocalizationManager.ReadEncryptedFile(SessionState.DataFolder + Text(733614), LocalizationManager.EncryptionKey);
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(content);
                XmlElement rules = FirstElement((XmlElement)doc.GetElementsByTagName(Text(733646))[0], 733664);

                List<object[]> candidates = new List<object[]>();
                bool skipNext = false;
                foreach (XmlElement rule in rules.ChildNodes)
                {
                    if (skipNext)
                    {
                        skipNext = false;
                        continue;
                    }

                    string[] references = rule.Attributes[0].Value.Split(new char[] { ',' });
                    skipNext = rule.Attributes.Count > 2 && rule.Attributes[2].Name.Equals(Text(733692));
                    bool allMatched = true;
                    double weight = 0d;
                    foreach (string reference in references)
                    {
                        bool found = false;
                        foreach (AdviceItem item in data.Entries)
                        {
                            string statName = reference.Remove(reference.Length - 1);
                            string normalized = item.Title.ToLower()
                                .Replace(Text(733712), Text(733718))
                                .Replace(Text(733724), Text(733750))
                                .Replace(Text(733758), Text(733780))
                                .Replace(Text(733788), Text(733802))
                                .Replace(Text(733810), Text(733826))
                                .Replace(Text(733834), Text(733850))
                                .Replace(Text(733858), Text(733874));
                            if (normalized.Equals(statName.ToLower().Trim()))
                            {
                                bool wantsDefault = reference.ToUpper().EndsWith(Text(733884));
                                if ((item.IsRequired || item.IsHidden) && item.IsDefault == wantsDefault)
                                {
                                    bool registered = FilterPanel.IsAlreadyRegistered(statName);
                                    if (SessionState.Registered || registered)
                                    {
                                        found = true;
                                        weight += item.MinValue;
                                        break;
                                    }
                                }
                            }
                        }
                        if (!found)
                        {
                            allMatched = false;
                            break;
                        }
                    }

                    if (allMatched && IsWithinLimits(rule, Text(733890), Text(733904), data.Line))
                    {
                        candidates.Add(new object[] { weight, LocalizationManager.TranslateWithFallback(rule.GetAttribute(Text(733910))) });
                    }
                }

                return SortByWeight(candidates);
            }
            catch (Exception) { }
            return new List<string>();
        }

        internal static void WriteSnapshot(SaveSnapshot data, bool isSession, Stake stake, string siteId, bool isFinal, int handCount, bool isRealtime, bool isActive, DateTime from, DateTime to)
        {
            if (!XmlStore.IsRunMatching(stake, siteId, isFinal, handCount, isRealtime, isActive, from, to))
                return;

            for (int trycount = 1; trycount <= 2; ++trycount)
            {
                try
                {
                    if (stake != null)
                    {
                        XmlStore.RegisterStake(stake);
                    }

                    XmlDocument doc = XmlStore.LoadDocument();
                    bool isFirst = LoadSnapshot(true, isSession, isRealtime, stake, false) == null;
                    XmlElement root = FindRoot(doc, stake, isRealtime, 733934, 733926);
                    XmlElement node = isSession ? FirstElement(root, isFirst ? 734046 : 734014)
                                                : FirstElement(root, isFirst ? 733980 : 733948);

                    XmlStore.AppendRunElement(doc, node, siteId, isFinal, handCount, isActive, from, to);

                    if (node.Attributes[Text(734080)] == null)
                    {
                        XmlAttribute attActive = doc.CreateAttribute(Text(734096));
                        attActive.Value = isActive.ToString();
                        node.Attributes.Append(attActive);
                    }
                    else
                    {
                        node.Attributes[Text(734112)].Value = isActive.ToString();
                    }

                    FirstElement(node, 734128).InnerText = data.Timestamp;
                    FirstElement(node, 734140).InnerText = data.Amount.ToString();
                    FirstElement(node, 734164).InnerText = data.Line.ToString();
                    FirstElement(node, 734182).InnerText = data.Tier.ToString();
                    FirstElement(node, 734200).InnerText = data.Level.ToString();
                    FirstElement(node, 734236).InnerText = data.Period.ToString();
                    FirstElement(node, 734260).InnerText = data.Ratio.ToString();
                    if (node.GetElementsByTagName(Text(734288)).Count == 0)
                    {
                        XmlElement temp = doc.CreateElement(Text(734318));
                        FirstElement(node, 734348).ParentNode.AppendChild(temp);
                    }
                    FirstElement(node, 734376).InnerText = ((int)data.Status).ToString();

                    XmlElement stats = FirstElement(node, 734406);
                    stats.InnerXml = "";

                    SaveSnapshot previous = LoadSnapshot(false, isSession, isRealtime, stake, false);
                    if (previous == null)
                        previous = LoadSnapshot(true, isSession, isRealtime, stake, false);

                    foreach (AdviceItem info in data.Entries)
                    {
                        XmlElement child = doc.CreateElement(Text(734446));
                        AppendText(doc, child, 734458, info.Title);
                        AppendText(doc, child, 734470, info.IsRequired.ToString());
                        AppendText(doc, child, 734486, info.IsHidden.ToString());
                        AppendText(doc, child, 734520, info.MinValue.ToString());
                        AppendText(doc, child, 734534, info.MaxValue.ToString());
                        AppendText(doc, child, 734548, info.Category);
                        AppendText(doc, child, 734572, info.AdviceKey);
                        AppendText(doc, child, 734598, info.IsEnabled.ToString());
                        AppendText(doc, child, 734616, info.IsDefault.ToString());
                        AppendText(doc, child, 734632, info.AdviceText);

                        // value of this statistic in the previously saved snapshot
                        double previousValue = double.NaN;
                        if (previous != null)
                        {
                            AdviceItem found = FindEntry(previous.Entries, info.Title);
                            previousValue = found == null ? double.NaN : found.MinValue;
                        }
                        AppendText(doc, child, 734648, previousValue.ToString());

                        stats.AppendChild(child);
                    }

                    XmlStore.SaveDocument(doc);
                }
                catch (Exception exc)
                {
                    if (trycount == 2) throw exc;
                    XmlStore.CreateDefaultDocument();
                    Logger.Log(Text(734668) + exc);
                    continue;
                }
                break;
            }
        }
    }
}
