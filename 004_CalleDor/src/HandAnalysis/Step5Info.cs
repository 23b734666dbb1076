/*
 * Stores and reads back per-group action statistics (fold, call, raise, bet and all-in frequencies
 * with their equities), advice strings and hand results in the XML document managed by
 * LeakReport.Persistence.XmlStore. Every method first picks a stake element: FindStakeElement when
 * a Stake is given, otherwise the first element of one of two tags chosen by is6Max. Within that
 * element, a report element holds groups numbered 1 to 4. WriteReport rebuilds those groups, their
 * advice and a hand list, then saves. ReadStep5Info, LoadStep5Infos, LoadAdvices and LoadHands
 * parse the same layout and swallow exceptions, returning null or empty or partial lists instead.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Xml;
using System.Globalization;


using System.ServiceModel;
using CalleDor._5;

namespace HandAnalysis
{
    class Step5Info
    {
        /// <summary>
        /// Set by the group constructor, or by LoadStep5Infos from the loop index 1 to 4; the
        /// parameterless constructor leaves it at its default.
        /// </summary>
        internal HandAnalysisForm.RowGroup Group;
        /// <summary>
        /// Run settings read from the report element by ReadRunRecord; ReadStep5Info also copies
        /// them out through its ref parameters.
        /// </summary>
        internal DateRangeDialog.DateRangeForm Table;
        /// <summary>
        /// Each frequency and equity read back by ReadStep5Info is rounded to two decimals, so
        /// 0.456 is stored here as 0.46.
        /// </summary>
        internal double FoldFrequency;
        internal double FoldEquity;
        internal int HandCount;
        internal double CallFrequency;
        internal double CallEquity;
        internal int Iterations;
        internal double RaiseFrequency;
        internal double RaiseEquity;
        internal int Samples;
        internal double BetFrequency;
        internal double BetEquity;
        internal int Players;
        internal double AllInFrequency;
        internal double AllInEquity;
        internal int Depth;
        /// <summary>
        /// Written by WriteReport as an attribute on the group element; ReadStep5Info does not read
        /// it back.
        /// </summary>
        internal int Order;
        internal string Title;
        private string[] columnKeys;

        /// <summary>
        /// Fills columnKeys with five string-table entries and keeps the row group, leaving every
        /// statistic at zero.
        /// </summary>
        internal Step5Info(HandAnalysisForm.RowGroup group)
        {
            columnKeys = new string[] { StringTable.StringTable.GetString2(748440), StringTable.StringTable.GetString2(748450), StringTable.StringTable.GetString2(748460), StringTable.StringTable.GetString2(748470), StringTable.StringTable.GetString2(748480) };
            Group = group;
        }

        /// <summary>
        /// Used by the read paths, which fill Table, the statistics and sometimes Group afterwards;
        /// it takes a different set of five column keys.
        /// </summary>
        internal Step5Info()
        {
            columnKeys = new string[] { StringTable.StringTable.GetString2(748490), StringTable.StringTable.GetString2(748500), StringTable.StringTable.GetString2(748510), StringTable.StringTable.GetString2(748520), StringTable.StringTable.GetString2(748530) };
        }

        /// <summary>
        /// Returns the hand results stored under the newest report anywhere in the document. Any
        /// failure gives an empty list, including a null report from FindLatestReportElement or one
        /// malformed node, so the hands parsed before the bad node are discarded too.
        /// </summary>
        internal static List<Categories.HandResult> LoadHands()
        {
            try
            {
                List<Categories.HandResult> hands = new List<Categories.HandResult>();

                LeakReport.Persistence.XmlStore.LoadDocument();
                // Only the first element with this tag under the latest report is read; its
                // children are the individual hands.
                XmlElement handsElement = (XmlElement)FindLatestReportElement().GetElementsByTagName(StringTable.StringTable.GetString2(748540))[0];
                foreach (XmlNode node in handsElement.ChildNodes)
                {
                    Categories.HandResult hand = new Categories.HandResult();
                    // Each node's text holds two numbers, net amount then EV amount, parsed with
                    // the invariant culture to match the invariant formatting in WriteReport; text
                    // "1.5,-0.25" gives 1.5 net and -0.25 EV.
                    hand.NetAmountWon = float.Parse(node.InnerText.Split(',')[0], CultureInfo.InvariantCulture);
                    hand.EvAmountWon = float.Parse(node.InnerText.Split(',')[1], CultureInfo.InvariantCulture);
                    hands.Add(hand);
                }
                return hands;
            }
            catch (Exception)
            {
            }
            return new List<Categories.HandResult>();
        }

        /// <summary>
        /// Collects advice text from every matching advice-group element under the stake, across
        /// all groups. Each entry is translated, and duplicates are dropped after translation,
        /// keeping first-seen order. Any exception, such as a missing stake element, returns an
        /// empty list.
        /// </summary>
        internal static List<string> LoadAdvices(bool is6Max, Stake stake)
        {
            try
            {
                XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                XmlElement stakeElement;
                if (stake == null)
                {
                    stakeElement = (XmlElement)document.GetElementsByTagName(is6Max ? StringTable.StringTable.GetString2(748566) : StringTable.StringTable.GetString2(748558))[0];
                }
                else
                {
                    stakeElement = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake);
                }

                List<string> advices = new List<string>();
                foreach (object adviceGroup in stakeElement.GetElementsByTagName(StringTable.StringTable.GetString2(748594)))
                {
                    foreach (XmlNode adviceNode in ((XmlElement)adviceGroup).ChildNodes)
                    {
                        // Deduplication compares translated text, so two stored strings that
                        // translate to the same wording appear only once.
                        string advice = Localization.LocalizationManager.TranslateWithFallback(adviceNode.InnerText);
                        if (!advices.Contains(advice))
                        {
                            advices.Add(advice);
                        }
                    }
                }

                return advices;
            }
            catch (Exception)
            {
            }
            return new List<string>();
        }

        /// <summary>
        /// Searches the whole document, not one stake, for report elements and returns the one
        /// whose date attribute parses to the latest time. Returns null when none qualifies.
        /// </summary>
        internal static XmlElement FindLatestReportElement()
        {
            XmlNodeList reportElements = LeakReport.Persistence.XmlStore.LoadDocument().GetElementsByTagName(StringTable.StringTable.GetString2(748612));
            XmlElement latestElement = null;
            DateTime latestDate = DateTime.MinValue;
            // Elements whose date attribute is missing throw inside the try and are skipped. Dates
            // that do not parse under the current culture are ignored. An equal date does not
            // replace the earlier element, so ties keep the first in document order.
            foreach (XmlElement reportElement in reportElements)
            {
                try
                {
                    DateTime reportDate;
                    if (DateTime.TryParse(reportElement.Attributes[StringTable.StringTable.GetString2(748626)].Value.ToString(), out reportDate))
                    {
                        if (latestElement == null || reportDate > latestDate)
                        {
                            latestElement = reportElement;
                            latestDate = reportDate;
                        }
                    }
                }
                catch
                {
                }
            }
            return latestElement;
        }

        /// <summary>
        /// Reads one group's frequencies and equities from either the stake's first report or, with
        /// useLatest, the newest report in the whole document. It returns null on any failure.
        /// </summary>
        internal static Step5Info ReadStep5Info(int groupIndex, bool is6Max, Stake stake, ref bool isUnbounded, ref int customAmount, ref DateTime rangeStart, ref DateTime rangeEnd, ref string selectedPreset, bool useLatest)
        {
            try
            {
                Step5Info info = new Step5Info();
                XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                XmlElement stakeElement;
                if (stake == null)
                {
                    stakeElement = (XmlElement)document.GetElementsByTagName(is6Max ? StringTable.StringTable.GetString2(748646) : StringTable.StringTable.GetString2(748638))[0];
                }
                else
                {
                    stakeElement = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake);
                }
                XmlElement reportElement = useLatest ? FindLatestReportElement() : (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.GetString2(748660))[0];
                DateRangeDialog.DateRangeForm runRecord = LeakReport.Persistence.XmlStore.ReadRunRecord(reportElement);
                // The ref outputs are assigned before the group is parsed, so a caller sees the
                // stored run settings even when a later step fails and null is returned.
                isUnbounded = runRecord.IsUnbounded;
                customAmount = runRecord.CustomAmount;
                rangeStart = runRecord.RangeStart;
                rangeEnd = runRecord.RangeEnd;
                selectedPreset = runRecord.SelectedPreset;
                info.Table = runRecord;
                // The group element's tag is a string-table prefix followed by the index, so index
                // 3 looks for the prefix with "3" appended.
                XmlElement groupElement = (XmlElement)reportElement.GetElementsByTagName(StringTable.StringTable.GetString2(748674) + groupIndex.ToString())[0];
                // Children are read by position 0 to 4 as fold, call, raise, bet and all-in, the
                // order in which WriteReport appends them.
                info.FoldFrequency = Math.Round(Double.Parse(groupElement.ChildNodes[0].InnerText), 2);
                info.CallFrequency = Math.Round(Double.Parse(groupElement.ChildNodes[1].InnerText), 2);
                info.RaiseFrequency = Math.Round(Double.Parse(groupElement.ChildNodes[2].InnerText), 2);
                info.BetFrequency = Math.Round(Double.Parse(groupElement.ChildNodes[3].InnerText), 2);
                info.AllInFrequency = Math.Round(Double.Parse(groupElement.ChildNodes[4].InnerText), 2);
                // The fold element is written with a previous-equity attribute first, so its own
                // equity is found by name. The other four have a single attribute and are read at
                // index 0.
                info.FoldEquity = Math.Round(Double.Parse(groupElement.ChildNodes[0].Attributes[StringTable.StringTable.GetString2(748938)].Value), 2);
                info.CallEquity = Math.Round(Double.Parse(groupElement.ChildNodes[1].Attributes[0].Value), 2);
                info.RaiseEquity = Math.Round(Double.Parse(groupElement.ChildNodes[2].Attributes[0].Value), 2);
                info.BetEquity = Math.Round(Double.Parse(groupElement.ChildNodes[3].Attributes[0].Value), 2);
                info.AllInEquity = Math.Round(Double.Parse(groupElement.ChildNodes[4].Attributes[0].Value), 2);
                return info;
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Builds one Leak for each of the four groups in the stake's first report, with hand
        /// count, range label, base and target EV, stake, 6-max flag, run settings, group and
        /// deduplicated advice. If parsing fails partway, the leaks already built are still
        /// returned.
        /// </summary>
        internal static List<LeakTracking.Leak> LoadStep5Infos(bool is6Max, Stake stake)
        {
            List<LeakTracking.Leak> leaks = new List<LeakTracking.Leak>();
            try
            {
                XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                XmlElement stakeElement;
                if (stake == null)
                {
                    stakeElement = (XmlElement)document.GetElementsByTagName(is6Max ? StringTable.StringTable.GetString2(748696) : StringTable.StringTable.GetString2(748688))[0];
                }
                else
                {
                    stakeElement = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake);
                }
                XmlElement reportElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.GetString2(748710))[0];
                for (int i = 1; i <= 4; i++)
                {
                    XmlElement groupElement = (XmlElement)reportElement.GetElementsByTagName(StringTable.StringTable.GetString2(748724) + i.ToString())[0];
                    // The argument is true for group 1 in every case and for groups 2 to 4 only
                    // when the session is registered.
                    LeakTracking.Leak leak = new LeakTracking.Leak(i == 1 && !PlayerSession.SessionState.Registered || PlayerSession.SessionState.Registered);
                    leak.HandCount = int.Parse(groupElement.Attributes[StringTable.StringTable.GetString2(748738)].Value);
                    leak.SetKey(HandAnalysisForm.GetRangeLabel(i));
                    XmlElement evElement = (XmlElement)groupElement.GetElementsByTagName(StringTable.StringTable.GetString2(748762))[0];
                    // Base and target EV are read as two attributes of the same child element of
                    // the group.
                    leak.BaseEv = Double.Parse(evElement.GetAttribute(StringTable.StringTable.GetString2(748778)));
                    leak.StakeLevel = stake;
                    leak.TargetEv = Double.Parse(evElement.GetAttribute(StringTable.StringTable.GetString2(748792)));
                    // The stake's own 6-max flag takes precedence; is6Max is used only when no
                    // stake is given.
                    leak.isMarked = leak.isMarked = stake == null ? is6Max : stake.Is6Max;
                    Step5Info context = new Step5Info();
                    context.Table = LeakReport.Persistence.XmlStore.ReadRunRecord(reportElement);
                    // Maps i to the RowGroup value with the same number, so group element 2 yields
                    // RowGroup value 2.
                    context.Group = (HandAnalysisForm.RowGroup)(i == 1 ? 1 : i == 2 ? 2 : i == 3 ? 3 : 4);
                    leak.Context = context;
                    // Advice is matched anywhere below the group element, and repeated text is
                    // added once.
                    foreach (XmlElement adviceElement in groupElement.GetElementsByTagName(StringTable.StringTable.GetString2(748812)))
                    {
                        if (!leak.Advice.Contains(adviceElement.InnerText))
                        {
                            leak.Advice.Add(adviceElement.InnerText);
                        }
                    }
                    // Every leak produced here gets category 5.
                    leak.Category = 5;
                    leaks.Add(leak);
                }
            }
            catch (Exception)
            {
            }
            return leaks;
        }

        /// <summary>
        /// Writes a new run for the stake: the four groups' statistics, their advice and every
        /// hand. Nothing is written unless IsRunMatching accepts the arguments. step5Infos and
        /// allAdvices are indexed by group minus one, so each needs at least four entries.
        /// </summary>
        internal static void WriteReport(List<Step5Info> step5Infos, List<Categories.HandResult> allHands, List<List<string>> allAdvices, Stake stake, string selectedPreset, bool isUnbounded, int customAmount, bool is6Max, bool isFiltered, DateTime rangeStart, DateTime rangeEnd)
        {
            if (!LeakReport.Persistence.XmlStore.IsRunMatching(stake, selectedPreset, isUnbounded, customAmount, is6Max, isFiltered, rangeStart, rangeEnd))
            {
                return;
            }
            // On the first failure the document is replaced by a default one, the error is logged
            // and the whole write runs again. A second failure is only logged. The break after the
            // try ends the loop once a write succeeds.
            for (int attempt = 1; attempt <= 2; attempt++)
            {
                try
                {
                    if (stake != null)
                    {
                        // Runs before the document is loaded so that the stake lookup below works
                        // on a document where the stake has been registered.
                        LeakReport.Persistence.XmlStore.RegisterStake(stake);
                    }
                    XmlDocument document = LeakReport.Persistence.XmlStore.LoadDocument();
                    XmlElement stakeElement;
                    if (stake == null)
                    {
                        stakeElement = (XmlElement)document.GetElementsByTagName(is6Max ? StringTable.StringTable.GetString2(748836) : StringTable.StringTable.GetString2(748828))[0];
                    }
                    else
                    {
                        stakeElement = LeakReport.Persistence.XmlStore.FindStakeElement(document, stake);
                    }
                    XmlElement reportElement = (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.GetString2(748850))[0];
                    LeakReport.Persistence.XmlStore.AppendRunElement(document, reportElement, selectedPreset, isUnbounded, customAmount, isFiltered, rangeStart, rangeEnd);
                    for (int groupIndex = 1; groupIndex <= 4; groupIndex++)
                    {
                        XmlElement groupElement = (XmlElement)reportElement.GetElementsByTagName(StringTable.StringTable.GetString2(748864) + groupIndex.ToString())[0];
                        // Clears the group's child elements before rebuilding. A null entry in
                        // step5Infos leaves that group empty.
                        groupElement.InnerXml = "";
                        Step5Info info = step5Infos[groupIndex - 1];
                        if (info != null)
                        {
                            XmlAttribute orderAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(748878));
                            orderAttribute.Value = info.Order.ToString();
                            groupElement.Attributes.Append(orderAttribute);
                            XmlElement foldElement = document.CreateElement(StringTable.StringTable.GetString2(748902));
                            foldElement.InnerText = info.FoldFrequency.ToString();
                            groupElement.AppendChild(foldElement);
                            // The fold element carries the equity last stored for this group as an
                            // extra attribute, added before its current equity, which is why
                            // ReadStep5Info reads fold equity by name.
                            XmlAttribute previousFoldEquityAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(748918));
                            foldElement.Attributes.Append(previousFoldEquityAttribute);
                            bool previousIsUnbounded = false;
                            string previousPreset = null;
                            DateTime previousDate = DateTime.Now;
                            int previousAmount = -1;
                            // Reads the stored group from the stake's first report, not the newest
                            // report. The ref outputs go to throwaway locals, so this call leaves
                            // the caller's run settings untouched.
                            Step5Info previousInfo = ReadStep5Info(groupIndex, is6Max, stake, ref previousIsUnbounded, ref previousAmount, ref previousDate, ref previousDate, ref previousPreset, false);
                            if (previousInfo != null)
                            {
                                previousFoldEquityAttribute.Value = previousInfo.FoldEquity.ToString();
                            }
                            else
                            {
                                // With no earlier data for the group, the previous fold equity is
                                // stored as the text of NaN.
                                previousFoldEquityAttribute.Value = Double.NaN.ToString();
                            }
                            XmlAttribute foldEquityAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(748938));
                            foldEquityAttribute.Value = info.FoldEquity.ToString();
                            foldElement.Attributes.Append(foldEquityAttribute);
                            XmlElement callElement = document.CreateElement(StringTable.StringTable.GetString2(748952));
                            callElement.InnerText = info.CallFrequency.ToString();
                            groupElement.AppendChild(callElement);
                            XmlAttribute callEquityAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(748972));
                            callEquityAttribute.Value = info.CallEquity.ToString();
                            callElement.Attributes.Append(callEquityAttribute);
                            XmlElement raiseElement = document.CreateElement(StringTable.StringTable.GetString2(748986));
                            raiseElement.InnerText = info.RaiseFrequency.ToString();
                            groupElement.AppendChild(raiseElement);
                            XmlAttribute raiseEquityAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(749008));
                            raiseEquityAttribute.Value = info.RaiseEquity.ToString();
                            raiseElement.Attributes.Append(raiseEquityAttribute);
                            XmlElement betElement = document.CreateElement(StringTable.StringTable.GetString2(749022));
                            betElement.InnerText = info.BetFrequency.ToString();
                            groupElement.AppendChild(betElement);
                            XmlAttribute betEquityAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(749042));
                            betEquityAttribute.Value = info.BetEquity.ToString();
                            betElement.Attributes.Append(betEquityAttribute);
                            XmlElement allInElement = document.CreateElement(StringTable.StringTable.GetString2(749056));
                            allInElement.InnerText = info.AllInFrequency.ToString();
                            groupElement.AppendChild(allInElement);
                            XmlAttribute allInEquityAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(749078));
                            allInEquityAttribute.Value = info.AllInEquity.ToString();
                            allInElement.Attributes.Append(allInEquityAttribute);
                            // The group element is already a child of the report, so AppendChild
                            // moves it to the end; groups 1 to 4 therefore end up last and in
                            // order.
                            reportElement.AppendChild(groupElement);
                            XmlElement advicesElement = LeakReport.Persistence.XmlStore.GetOrCreateElement(document, groupElement, StringTable.StringTable.GetString2(749092), true);
                            // Every advice string becomes its own element carrying one attribute
                            // with a fixed string-table value.
                            foreach (string advice in allAdvices[groupIndex - 1])
                            {
                                XmlElement adviceElement = document.CreateElement(StringTable.StringTable.GetString2(749110));
                                XmlAttribute adviceAttribute = document.CreateAttribute(StringTable.StringTable.GetString2(749126));
                                adviceAttribute.Value = StringTable.StringTable.GetString2(749142);
                                adviceElement.Attributes.Append(adviceAttribute);
                                adviceElement.InnerText = advice.ToString();
                                advicesElement.AppendChild(adviceElement);
                            }
                        }
                    }
                    XmlElement handsElement = LeakReport.Persistence.XmlStore.GetOrCreateElement(document, reportElement, StringTable.StringTable.GetString2(749148), true);
                    foreach (Categories.HandResult hand in allHands)
                    {
                        XmlElement handElement = document.CreateElement(StringTable.StringTable.GetString2(749166));
                        // Net and EV amounts use the invariant culture so LoadHands can parse them
                        // regardless of the user's locale.
                        handElement.InnerText = hand.NetAmountWon.ToString(CultureInfo.InvariantCulture) + StringTable.StringTable.GetString2(749178) + hand.EvAmountWon.ToString(CultureInfo.InvariantCulture);
                        handsElement.AppendChild(handElement);
                    }
                    // Nothing reaches storage until this save, so an exception earlier in the
                    // write leaves the stored document as it was before this attempt.
                    LeakReport.Persistence.XmlStore.SaveDocument(document);
                }
                catch (Exception ex)
                {
                    if (attempt == 2)
                    {
                        CalleDor.Shell.Logger.Log(ex.ToString());
                    }
                    else
                    {
                        LeakReport.Persistence.XmlStore.CreateDefaultDocument();
                        CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(749184) + ex.ToString());
                        continue;
                    }
                }
                break;
            }
        }

        /// <summary>
        /// Static, so one value is shared by every Step5Info and every caller.
        /// </summary>
        public static string Step5 { get; set; }
    }
}
