/*
 * Reads and writes step-4 results in the XML document returned by XmlStore.LoadDocument. The root
 * is the stake's element from XmlStore.FindStakeElement, or the first Hero or Villain element when
 * no stake is given. ReadValue, LoadDetails, LoadLeaks and LoadSortedValues catch every exception
 * and return null, an empty list or an almost-empty instance. WriteValue and InterpreteResult try
 * twice, calling XmlStore.CreateDefaultDocument between the attempts, and rethrow if the second
 * attempt fails. InterpreteResult writes a list of Step4Infos groups and uses ApplyLeakRates to
 * copy stored BaseEv values onto their leaks before writing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using DataAccess;
using DateRangeDialog;
using Localization;
using LeakReport.Persistence;
using LeakTracking;

namespace CalleDor._5
{
    /// <summary>
    /// Holds one group of step-4 data: fish rows, a category and leaks, tied to one stake and one
    /// side (hero or villain).
    /// </summary>
    public class Step4Infos
    {
        /// <summary>
        /// Set from the isHero argument by every factory method here.
        /// </summary>
        internal bool IsFinal;

        internal Stake Source;

        /// <summary>
        /// LoadLeaks fills this from a section's street attribute. InterpreteResult writes only the
        /// first group's Key, as the street of the block it rewrites.
        /// </summary>
        internal string Key;
        /// <summary>
        /// Filled by LoadDetails from fish nodes and written back as details elements by
        /// InterpreteResult.
        /// </summary>
        internal List<DatabaseQuery> Items = new List<DatabaseQuery>();
        /// <summary>
        /// Written to XML as its integer value and read back with int.Parse.
        /// </summary>
        internal Categories.HandResult.SeatPosition Category;

        internal DateRangeForm Header;

        /// <summary>
        /// Never filled here. InterpreteResult writes these through ApplyLeakRates.
        /// </summary>
        internal List<Leak> Leaks = new List<Leak>();

        /// <summary>
        /// Returns the first attribute of the first step4Facing element under the root. A missing
        /// element, an attribute-less element or a load error all give null.
        /// </summary>
        internal static string ReadValue(bool isHero, Stake stake)
        {
            try
            {
                var document = XmlStore.LoadDocument();
                var root = stake == null ? (XmlElement)document.GetElementsByTagName(isHero ? "Hero" : "Villain")[0] : XmlStore.FindStakeElement(document, stake);
                return ((XmlElement)root.GetElementsByTagName("step4Facing")[0]).Attributes[0].Value;
            }
            catch (Exception)
            {
            }
            return null;
        }

        internal static void WriteValue(bool isHero, string value, Stake stake)
        {
            // On the first attempt's failure, the document is recreated with defaults, the error
            // is logged and the whole write runs again. A failure on the second attempt is
            // rethrown.
            for (int attempt = 1; attempt <= 2; attempt++)
                try
                {
                    if (stake != null) XmlStore.RegisterStake(stake);

                    var document = XmlStore.LoadDocument();
                    var root = stake == null ? (XmlElement)document.GetElementsByTagName(isHero ? "Hero" : "Villain")[0] : XmlStore.FindStakeElement(document, stake);
                    ((XmlElement)root.GetElementsByTagName("step4Facing")[0]).Attributes[0].Value = value;
                    XmlStore.SaveDocument(document);
                    // Stops after a successful save, so a success on attempt 1 is not written
                    // twice.
                    break;
                }
                catch (Exception ex)
                {
                    if (attempt == 2)
                        throw ex;
                    XmlStore.CreateDefaultDocument();
                    CalleDor.Shell.Logger.Log("GetAdvices on step4: " + ex.ToString());
                }
        }

        /// <summary>
        /// Reads the path step4 / situation without "_HU" / tagName, so "SB_HU" and "SB" read the
        /// same element.
        /// </summary>
        internal static Step4Infos LoadDetails(string situation, string tagName, bool isHero, Stake stake)
        {
            try
            {
                var result = new Step4Infos();
                result.IsFinal = isHero;
                result.Source = stake;
                var document = XmlStore.LoadDocument();
                var root = stake == null ? (XmlElement)document.GetElementsByTagName(isHero ? "Hero" : "Villain")[0] : XmlStore.FindStakeElement(document, stake);
                XmlElement element = (XmlElement)((XmlElement)((XmlElement)root.GetElementsByTagName("step4")[0]).GetElementsByTagName(situation.Replace("_HU", ""))[0]).GetElementsByTagName(tagName)[0];
                result.Header = XmlStore.ReadRunRecord(element);
                foreach (XmlNode fishNode in element.GetElementsByTagName("fish"))
                {
                    DatabaseQuery info = new DatabaseQuery();
                    // Child 0 of each fish node is the key. Child 1 holds the ratio, rounded to 2
                    // decimals, so "0.456" becomes 0.46.
                    info.Key = fishNode.ChildNodes[0].InnerText;
                    info.Ratio = Math.Round(Double.Parse(fishNode.ChildNodes[1].InnerText), 2);
                    // Total is set only when child 1 has an attribute, and is rounded to 1
                    // decimal, so "12.34" becomes 12.3. Otherwise Total keeps its default.
                    if (fishNode.ChildNodes[1].Attributes.Count > 0)
                        info.Total = Math.Round(Double.Parse(fishNode.ChildNodes[1].Attributes[0].Value), 1);
                    result.Items.Add(info);
                }
                return result;
            }
            catch (Exception ex)
            {
                CalleDor.Shell.Logger.Log("Step4Infos.LoadDetails: " + ex.ToString());
            }
            // On any failure, rows parsed so far are dropped. The caller gets an instance with
            // only IsFinal and Source set, no Items and a null Header.
            var empty = new Step4Infos();
            empty.IsFinal = isHero;
            empty.Source = stake;
            return empty;

        }

        /// <summary>
        /// Visits every leak element in every section under the root's first leaks element. Each
        /// one gets its own Step4Infos context, which is passed to XmlStore.ReadLeaks.
        /// </summary>
        internal static List<Leak> LoadLeaks(bool isHero, Stake stake)
        {
            try
            {
                var document = XmlStore.LoadDocument();
                var root = stake == null ? (XmlElement)document.GetElementsByTagName(isHero ? "Hero" : "Villain")[0] : XmlStore.FindStakeElement(document, stake);
                XmlElement leaksElement = (XmlElement)root.GetElementsByTagName("leaks")[0];
                var result = new List<Leak>();
                foreach (XmlElement section in leaksElement.GetElementsByTagName("section"))
                {
                    foreach (XmlElement leakElement in section.GetElementsByTagName("leak"))
                    {
                        Step4Infos info = new Step4Infos();
                        info.Key = section.GetAttribute("street");
                        info.Header = XmlStore.ReadRunRecord(section);
                        info.IsFinal = isHero;
                        info.Source = stake;
                        // The leak element's street attribute is stored as the category number,
                        // not the street name used for Key.
                        info.Category = (Categories.HandResult.SeatPosition)int.Parse(leakElement.GetAttribute("street"));
                        result.AddRange(XmlStore.ReadLeaks(leakElement, info));
                    }
                }
                // Every leak returned here gets category 4.
                foreach (Leak item in result)
                {
                    item.Category = 4;//advice of step 4.
                }
                return result;
            }
            catch (Exception)
            {
            }
            // Any failure, including one part-way through, returns an empty list, not the leaks
            // read so far.
            return new List<Leak>();
        }

        /// <summary>
        /// Loads the stored step-4 leaks again through its own LoadDocument call, separate from the
        /// document being built. Each leak whose key matches one found by XmlStore.FindLeakByName
        /// takes that match's BaseEv. Unmatched leaks keep their Ev.
        /// </summary>
        internal static void ApplyLeakRates(List<Leak> allLeaks, bool isHero, Stake stake, XmlDocument document, XmlElement parent)
        {
            var step4Leaks = Step4Infos.LoadLeaks(isHero, stake);
            foreach (Leak allLeak in allLeaks)
            {
                var match = XmlStore.FindLeakByName(allLeak.GetKey(), step4Leaks);
                if (match != null)
                    allLeak.Ev = match.BaseEv;
            }
            XmlStore.WriteLeakEntries(allLeaks, document, parent);
        }

        /// <summary>
        /// Gathers story elements under step4bucket / situation without "_HU". Each is paired as
        /// (first attribute parsed as a number, translated text), and the texts are returned in
        /// ascending number order.
        /// </summary>
        internal static List<string> LoadSortedValues(string situation, bool isHero, Stake stake)
        {
            try
            {
                var entries = new List<object[]>();
                var document = XmlStore.LoadDocument();
                var root = stake == null ? (XmlElement)document.GetElementsByTagName(isHero ? "Hero" : "Villain")[0] : XmlStore.FindStakeElement(document, stake);
                foreach (XmlNode story in ((XmlElement)((XmlElement)root.GetElementsByTagName("step4bucket")[0]).GetElementsByTagName(situation.Replace("_HU", ""))[0]).GetElementsByTagName("story"))
                    entries.Add(new object[] { double.Parse(story.Attributes[0].Value), LocalizationManager.TranslateWithFallback(story.InnerText) });
                // Selection sort on the number. For stories valued 3, 1 and 2, the pass swaps 1 to
                // the front and then 2 into second place, giving the texts in order 1, 2, 3.
                for (int index = 0; index < entries.Count - 1; index++)
                {
                    int minIndex = index;
                    for (int next = index + 1; next < entries.Count; next++)
                        if ((double)entries[next][0] < (double)entries[minIndex][0])
                            minIndex = next;
                    if (minIndex != index)
                    {
                        object[] swap = entries[minIndex];
                        entries[minIndex] = entries[index];
                        entries[index] = swap;
                    }
                }
                var sorted = new List<string>();
                foreach (object[] entry in entries)
                    sorted.Add(entry[1].ToString());
                return sorted;
            }
            catch (Exception)
            {

            }
            // A parse failure on any story gives an empty list.
            return new List<string>();
        }

        internal static void AddAttribute(XmlDocument document, XmlElement element, string name, string value)
        {
            XmlAttribute attribute = document.CreateAttribute(name);
            attribute.Value = value;
            element.Attributes.Append(attribute);
        }

        /// <summary>
        /// Does nothing when XmlStore.IsRunMatching rejects the run. Otherwise it rewrites one
        /// street block inside the fishAdvices element. An empty step4Infos list fails at index 0
        /// on both attempts and is rethrown.
        /// </summary>
        internal static void InterpreteResult(List<Step4Infos> step4Infos, List<object[]> allAdvices, Stake stake, string filter, bool useFilter, int handCount, bool isHero, bool useDates, DateTime startDate, DateTime endDate)
        {
            if (!XmlStore.IsRunMatching(stake, filter, useFilter, handCount, isHero, useDates, startDate, endDate))
                return;

            for (int attempt = 1; attempt <= 2; attempt++)
                try
                {
                    if (stake != null) XmlStore.RegisterStake(stake);

                    XmlDocument document = XmlStore.LoadDocument();
                    XmlElement root = stake == null ? (XmlElement)document.GetElementsByTagName(isHero ? "Hero" : "Villain")[0] : XmlStore.FindStakeElement(document, stake);
                    XmlElement advicesElement = (XmlElement)root.GetElementsByTagName("fishAdvices")[0];
                    // The outer fishAdvices element's first attribute records the street most
                    // recently written.
                    advicesElement.Attributes[0].Value = step4Infos[0].Key;
                    XmlElement streetElement = null;
                    // GetElementsByTagName searches all descendants of the outer element, so an
                    // existing block with the same street is reused rather than duplicated.
                    foreach (XmlElement candidate in advicesElement.GetElementsByTagName("fishAdvices"))
                        if (candidate.GetAttribute("street").Equals(step4Infos[0].Key))
                        {
                            streetElement = candidate;
                            break;
                        }
                    if (streetElement == null)
                    {
                        streetElement = document.CreateElement("fishAdvices");
                        AddAttribute(document, streetElement, "street", step4Infos[0].Key);
                        advicesElement.AppendChild(streetElement);
                    }
                    // Setting InnerXml to empty removes the old children but keeps the street
                    // attribute, so the block is rebuilt from scratch on each run.
                    streetElement.InnerXml = "";
                    XmlStore.AppendRunElement(document, streetElement, filter, useFilter, handCount, useDates, startDate, endDate);
                    foreach (Step4Infos info in step4Infos)
                    {
                        // Each group becomes one step4adv element, with its category number as the
                        // street attribute.
                        XmlElement adviceElement = document.CreateElement("step4adv");
                        AddAttribute(document, adviceElement, "street", ((int)info.Category).ToString());
                        foreach (DatabaseQuery fish in info.Items)
                        {
                            XmlElement detailsElement = document.CreateElement("details");
                            XmlElement fishElement = document.CreateElement("fish");
                            fishElement.InnerText = fish.Key;
                            detailsElement.AppendChild(fishElement);
                            XmlElement frequencyElement = document.CreateElement("frequency");
                            frequencyElement.InnerText = fish.Ratio.ToString();
                            detailsElement.AppendChild(frequencyElement);
                            XmlAttribute valueAttribute = document.CreateAttribute("value");
                            // Percentage of Offset over Count: Offset 3 and Count 12 give 25. The
                            // arithmetic is floating-point, so Count 0 yields Infinity or NaN
                            // instead of throwing.
                            valueAttribute.Value = (fish.Offset * 100d / fish.Count).ToString();
                            frequencyElement.Attributes.Append(valueAttribute);
                            adviceElement.AppendChild(detailsElement);
                        }
                        // The leak entries go inside the same step4adv element, after its details
                        // elements.
                        ApplyLeakRates(info.Leaks, isHero, stake, document, adviceElement);
                        streetElement.AppendChild(adviceElement);
                    }
                    // Each advice pair becomes a fishstory element after all step4adv elements.
                    // Item 0 is the oddsratio attribute and item 1 is the text.
                    foreach (object[] advice in allAdvices)
                    {
                        XmlElement storyElement = document.CreateElement("fishstory");
                        XmlAttribute ratioAttribute = document.CreateAttribute("oddsratio");
                        ratioAttribute.Value = advice[0].ToString();
                        storyElement.Attributes.Append(ratioAttribute);
                        storyElement.InnerText = advice[1].ToString();
                        streetElement.AppendChild(storyElement);
                    }
                    XmlStore.SaveDocument(document);
                    break;
                }
                catch (Exception ex)
                {
                    if (attempt == 2)
                        throw ex;
                    XmlStore.CreateDefaultDocument();
                    CalleDor.Shell.Logger.Log("Step4Infos.InterpreteResult: " + ex.ToString());
                }
        }
    }
}
