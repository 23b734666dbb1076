/*
 * Writes leak findings for one stake, or for the report picked by isH when no stake is given, into
 * the XML store, and reads them back. Export stamps the report element, clears its children,
 * writes the run settings and then four filter columns of leak nodes. LoadFilterGroups parses
 * those columns back into four LeakFinding lists, and LoadLeaks turns findings with negative
 * AverageBigBlindsWon into Leak objects. Export calls LoadLeaks before it saves, so baseline
 * values from the stored report are copied onto the new findings. Every value is written by
 * AppendValueElement as an element with a description attribute and a value attribute.
 */
using System;
using System.Xml;
using System.Collections.Generic;

using App.PokerSpots;
using LeakTracking;
using Categories;
using LeakReport.Persistence;
using DateRangeDialog;
using PlayerSession;
using Localization;

namespace FilterExport
{
    class ReportExporter
    {
        internal DateRangeForm Metadata;
        public int GroupIndex;

        /// <summary>
        /// Writes nothing unless XmlStore.IsRunMatching accepts the run parameters. Any exception
        /// is shown in a dialog rather than rethrown, and SaveDocument runs only if every earlier
        /// step succeeds.
        /// </summary>
        internal static void Export(
            List<List<LeakFinding>> filtersData, bool isH, bool is6Max, bool isShortHanded, CalleDor._5.Stake selectedStake, bool isRange,
            int requiredMinimumNumberOfLeakingHands, DateTime vsHMStartDate, DateTime vsHMEndDate, String preflopAction)
        {
            if (!(XmlStore.IsRunMatching(selectedStake, preflopAction, isRange, requiredMinimumNumberOfLeakingHands, isH, is6Max, vsHMStartDate, vsHMEndDate)))
            {
                return;
            }

            try
            {
                XmlDocument doc = XmlStore.LoadDocument();

                // Passing true lets GetReportElement create the report element under the stake
                // element when it is missing. If it returns null, the attribute access below
                // throws and the export is abandoned unsaved.
                XmlElement stake_involvedStake = GetReportElement(doc, isH, selectedStake, true);

                XmlAttribute currentModeTime;
                if (stake_involvedStake.Attributes["currentModeTime"] == null)
                {
                    currentModeTime = doc.CreateAttribute("currentModeTime");
                    stake_involvedStake.Attributes.Append(currentModeTime);
                }
                else
                    currentModeTime = stake_involvedStake.Attributes["currentModeTime"];
                currentModeTime.Value = DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToShortTimeString();

                // Clearing InnerXml removes the previous run's settings and leaks but keeps the
                // report element's attributes, including the timestamp just set. Each export
                // therefore replaces the stored report instead of appending to it.
                stake_involvedStake.InnerXml = "";

                AppendValueElement(doc, stake_involvedStake, "is_isHero", "Is it from ISH perspective", isH);
                AppendValueElement(doc, stake_involvedStake, "is6Max", "Is Six-Max", is6Max);
                AppendValueElement(doc, stake_involvedStake, StringTable.StringTable.GetString2(749340), StringTable.StringTable.GetString2(749358), isRange);
                AppendValueElement(doc, stake_involvedStake, "isShortHanded", "Is Short-Handed", isShortHanded);
                AppendValueElement(doc, stake_involvedStake, "startDate", "Start Date", vsHMStartDate);
                AppendValueElement(doc, stake_involvedStake, "endDate", "End Date", vsHMEndDate);
                AppendValueElement(doc, stake_involvedStake, "preflopAction", "Preflop Action", preflopAction);

                XmlStore.AppendRunElement(doc, stake_involvedStake, preflopAction, isRange, requiredMinimumNumberOfLeakingHands, is6Max, vsHMStartDate, vsHMEndDate);

                XmlElement filteredLeaks = XmlStore.AddChildElement(doc, stake_involvedStake, "filteredLeaks");
                List<Leak> allLeaks = LoadLeaks(isH, selectedStake);
                // Exactly four columns, 0 to 3, are written. If filtersData holds fewer than four
                // lists, the index throws and nothing is saved.
                for (int threadId = 0; threadId <= 3; threadId++)
                {
                    // The returned element becomes the parent for this column's leaks, and its
                    // value attribute carries threadId. LoadFilterGroups uses that value to find
                    // the column again.
                    XmlElement filterColumn = AppendValueElement(doc, filteredLeaks, "filter", "Column Num", threadId);
                    foreach (LeakFinding el in filtersData[threadId])
                    {
                        XmlElement leakNode = XmlStore.AddChildElement(doc, filterColumn, "leak");
                        XmlElement itemlist = XmlStore.AddChildElement(doc, leakNode, "note_items");
                        // Each message line becomes a note_item that keeps its format key in an
                        // attribute and its parameters as ordered child elements, so the key and
                        // array pairs can be rebuilt.
                        foreach (KeyValuePair<String, String[]> kvp in el.MessageLines)
                        {
                            XmlElement note_item = XmlStore.AddChildElement(doc, itemlist, "note_item");
                            XmlStore.AddAttribute(doc, note_item, "note_item_text_format", kvp.Key);
                            XmlElement note_parameters = XmlStore.AddChildElement(doc, note_item, "note_parameters");
                            foreach (String s in kvp.Value)
                            {
                                XmlStore.AddChildElement(doc, note_parameters, "note_parameter").InnerText = s;
                            }
                        }
                        AppendValueElement(doc, leakNode, "leakingHands", "Leaking Hands Count", el.AverageEquity);
                        AppendValueElement(doc, leakNode, "totalHands", "Total Hands Count", el.Hands2.Count);
                        AppendValueElement(doc, leakNode, "totalPotentialWinning", "Actual Leak Size", el.AverageBigBlindsWon);

                        // allLeaks comes from the report already stored. When a stored leak's key
                        // equals this finding's Label, its BaseEv overwrites the caller's finding
                        // BaselineValue before leakSize is written.
                        if (allLeaks != null)
                        {
                            Leak allLeaksForLeak = FindLeak(allLeaks, el.Label);

                            if (allLeaksForLeak != null)
                            {
                                el.BaselineValue = allLeaksForLeak.BaseEv;
                            }
                        }

                        AppendValueElement(doc, leakNode, "leakSize", "Leak Size", el.BaselineValue);
                        AppendValueElement(doc, leakNode, "leakPercentage", "Leak Percentage", el.EquityCount);
                        AppendValueElement(doc, leakNode, "playerNameAndNoteType", "", el.Label);
                        AppendValueElement(doc, leakNode, "effectiveStackBB", "", el.Margin);
                        AppendValueElement(doc, leakNode, "averageLeakSize", "", el.Threshold3);
                        AppendValueElement(doc, leakNode, "instances", "", el.Category);
                        // Example: games 101 and 102 build "101,102,", and the trim below yields
                        // "101,102". A finding with no hands yields an empty string.
                        String handIds = "";
                        foreach (HandResult hd in el.Hands2)
                        {
                            handIds += hd.PlayerHand.GameNumber + ",";
                        }
                        if (handIds.EndsWith(","))
                            handIds = handIds.Substring(0, handIds.Length - 1);
                        AppendValueElement(doc, leakNode, "handSet", "HandIds", handIds);
                    }
                }

                XmlStore.SaveDocument(doc);
            }
            catch (Exception ex)
            {
                ExceptionReporting.ExceptionDialog.ShowException(ex);
            }
        }

        /// <summary>
        /// Scans in order and returns the first leak whose GetKey() equals the given label. Returns
        /// null when nothing matches.
        /// </summary>
        internal static Leak FindLeak(List<Leak> allLeaks, String playerNameAndNoteType)
        {
            foreach (Leak leak in allLeaks)
            {
                if (leak.GetKey().Equals(playerNameAndNoteType))
                    return leak;
            }
            return null;
        }

        /// <summary>
        /// The exception is swallowed, so a failure returns the leaks built up to that point, or an
        /// empty list, and never null. If LoadFilterGroups returns null, the Count access throws
        /// and the list comes back empty.
        /// </summary>
        internal static List<Leak> LoadLeaks(bool isH, CalleDor._5.Stake selectedStake)
        {
            List<Leak> leaks = new List<Leak>();
            try
            {
                XmlElement reportElement = GetReportElement(XmlStore.LoadDocument(), isH, selectedStake, false);
                // Run metadata is read once from the stored report. Each leak below gets its own
                // ReportExporter that shares this Metadata and records the column the finding came
                // from in GroupIndex.
                ReportExporter context = new ReportExporter();
                context.Metadata = XmlStore.ReadRunRecord(reportElement);
                List<List<LeakFinding>> filterGroups = LoadFilterGroups(isH, selectedStake, false);
                for (int groupIndex = 0; groupIndex < filterGroups.Count; groupIndex++)
                {
                    foreach (LeakFinding finding in filterGroups[groupIndex])
                    {
                        // Only negative values produce a leak. For example, -2.5 qualifies, while
                        // 0 and positive values are skipped.
                        if (finding.AverageBigBlindsWon < 0d)
                        {
                            Leak leak = new Leak(SessionState.Registered);
                            leak.SetKey(finding.Label);
                            leak.StakeLevel = selectedStake;
                            // With no stake selected, isMarked takes isH; otherwise it takes the
                            // stake's Is6Max.
                            leak.isMarked = selectedStake == null ? isH : selectedStake.Is6Max;
                            ReportExporter leakContext = new ReportExporter();
                            leakContext.Metadata = context.Metadata;
                            leakContext.GroupIndex = groupIndex;
                            leak.Context = leakContext;
                            foreach (KeyValuePair<String, String[]> kvp in finding.MessageLines)
                            {
                                // Each advice line is the translated format string filled with
                                // that line's stored parameters, so the number of placeholders
                                // must fit the parameter count or String.Format throws.
                                leak.Advice.Add(String.Format(LocalizationManager.LookupTranslation(kvp.Key, true), (object[])kvp.Value));
                            }
                            leak.MessageLines = finding.MessageLines;
                            // An empty stored category becomes null Notes rather than an empty
                            // string.
                            leak.Notes = finding.Category.Equals("") ? null : finding.Category;
                            leak.Label = null;
                            leak.BaseEv = finding.AverageBigBlindsWon;
                            leak.BaseEv = finding.BaselineValue;
                            leak.HandCount = finding.Hands.Count;
                            leak.Category = 8;
                            leaks.Add(leak);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return leaks;
        }

        /// <summary>
        /// Always creates four empty lists first, so indices 0 to 3 exist even for columns with no
        /// leaks. When useLatestReport is true, the source is GetLatestReport instead of the stake
        /// or isH report. Any failure returns null, not partial lists.
        /// </summary>
        internal static List<List<LeakFinding>> LoadFilterGroups(bool isH, CalleDor._5.Stake selectedStake, bool useLatestReport)
        {
            List<List<LeakFinding>> filterGroups = new List<List<LeakFinding>>();
            filterGroups.Add(new List<LeakFinding>());
            filterGroups.Add(new List<LeakFinding>());
            filterGroups.Add(new List<LeakFinding>());
            filterGroups.Add(new List<LeakFinding>());
            try
            {
                XmlDocument doc = XmlStore.LoadDocument();
                XmlElement filteredLeaks = XmlStore.FindFirstByTag(useLatestReport ? GetLatestReport() : GetReportElement(doc, isH, selectedStake, false), StringTable.StringTable.GetString2(750080));
                for (int threadId = 0; threadId <= 3; threadId++)
                {
                    // The column element is matched by its attribute value equal to threadId. Its
                    // child nodes are taken as the leak elements, mirroring how Export nests leaks
                    // under each filter element.
                    foreach (XmlElement leakNode in XmlStore.FindByAttributes(filteredLeaks, StringTable.StringTable.GetString2(750112), StringTable.StringTable.GetString2(750128), threadId).ChildNodes)
                    {
                        LeakFinding finding = new LeakFinding();
                        finding.MessageLines = new List<KeyValuePair<String, String[]>>();
                        foreach (XmlElement note_item in XmlStore.FindFirstByTag(leakNode, StringTable.StringTable.GetString2(750142)).ChildNodes)
                        {
                            String textFormat = note_item.GetAttribute(StringTable.StringTable.GetString2(750164));
                            List<String> parameters = new List<String>();
                            // Indexing an empty node list gives null, so a note_item without a
                            // parameters element makes ChildNodes throw, and the whole load
                            // returns null.
                            foreach (XmlElement note_parameter in note_item.GetElementsByTagName(StringTable.StringTable.GetString2(750172))[0].ChildNodes)
                            {
                                parameters.Add(note_parameter.InnerText);
                            }
                            finding.MessageLines.Add(new KeyValuePair<String, String[]>(textFormat, parameters.ToArray()));
                        }
                        // double.Parse and int.Parse use the current culture, the same culture
                        // ToString used in AppendValueElement. A missing or malformed value throws
                        // and fails the whole load.
                        finding.AverageEquity = double.Parse(XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750184), StringTable.StringTable.GetString2(750202)));
                        finding.AverageBigBlindsWon = double.Parse(XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750224), StringTable.StringTable.GetString2(750242)));
                        finding.BaselineValue = double.Parse(XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750256), StringTable.StringTable.GetString2(750274)));
                        finding.EquityCount = int.Parse(XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750294), StringTable.StringTable.GetString2(750312)));
                        finding.Label = XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750338), StringTable.StringTable.GetString2(750356));
                        finding.Margin = double.Parse(XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750370), StringTable.StringTable.GetString2(750388)));
                        finding.Threshold3 = double.Parse(XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750414), StringTable.StringTable.GetString2(750432)));
                        finding.Category = XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750454), StringTable.StringTable.GetString2(750472));
                        finding.Hands = new List<String>();
                        // RemoveEmptyEntries makes an empty hand list parse to zero ids rather
                        // than one empty id.
                        foreach (String handId in XmlStore.FindAttributeValue(leakNode, StringTable.StringTable.GetString2(750492), StringTable.StringTable.GetString2(750510)).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                        {
                            finding.Hands.Add(handId);
                        }
                        filterGroups[threadId].Add(finding);
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            return filterGroups;
        }

        /// <summary>
        /// Creates the named element under parent with a description attribute and a value
        /// attribute. A null value becomes an empty string; other values use ToString, so bools
        /// store "True" or "False" and dates use the current culture. The element is returned so
        /// callers can nest children, as Export does for filter columns.
        /// </summary>
        internal static XmlElement AppendValueElement(XmlDocument doc, XmlElement parent, String name, String description, object value)
        {
            XmlElement element = doc.CreateElement(name);
            parent.AppendChild(element);
            XmlAttribute descriptionAttribute = doc.CreateAttribute(StringTable.StringTable.GetString2(750536));
            element.Attributes.Append(descriptionAttribute);
            descriptionAttribute.Value = description;
            XmlAttribute valueAttribute = doc.CreateAttribute(StringTable.StringTable.GetString2(750548));
            element.Attributes.Append(valueAttribute);
            valueAttribute.Value = value == null ? "" : value.ToString();
            return element;
        }

        /// <summary>
        /// With no stake, takes the first element matching one of two tags chosen by isH; otherwise
        /// asks XmlStore.FindStakeElement. When create is true, the report child is fetched or
        /// created; otherwise the first matching descendant is returned. Any exception yields null.
        /// </summary>
        internal static XmlElement GetReportElement(XmlDocument doc, bool isH, CalleDor._5.Stake selectedStake, bool create)
        {
            try
            {
                XmlElement stakeElement;
                if (selectedStake == null)
                    stakeElement = (XmlElement)doc.GetElementsByTagName(isH ? StringTable.StringTable.GetString2(750570) : StringTable.StringTable.GetString2(750562))[0];
                else
                    stakeElement = XmlStore.FindStakeElement(doc, selectedStake);
                if (create)
                    return XmlStore.GetOrCreateElement(doc, stakeElement, StringTable.StringTable.GetString2(750584), false);
                return (XmlElement)stakeElement.GetElementsByTagName(StringTable.StringTable.GetString2(750598))[0];
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Loads the document and keeps the report whose timestamp attribute parses to the latest
        /// DateTime. Reports with a missing or unparseable attribute are skipped. Because the
        /// comparison is strict, the earlier report wins a tie. Returns null when no report parses.
        /// </summary>
        internal static XmlElement GetLatestReport()
        {
            XmlNodeList reports = XmlStore.LoadDocument().GetElementsByTagName(StringTable.StringTable.GetString2(750612));
            XmlElement latestReport = null;
            DateTime latestTime = DateTime.MinValue;
            foreach (XmlElement report in reports)
            {
                try
                {
                    DateTime reportTime = DateTime.Parse(report.Attributes[StringTable.StringTable.GetString2(750626)].Value.ToString());
                    if (latestReport == null || reportTime > latestTime)
                    {
                        latestReport = report;
                        latestTime = reportTime;
                    }
                }
                catch
                {
                }
            }
            return latestReport;
        }
    }
}
