/*
 * Reads and writes advice entries in an XML store kept by XmlStore, under a section picked either
 * by a stake's own element or, when no stake is given, by a fixed element name chosen by the 6-max
 * flag. SaveRecord creates or updates one Advice element per record Id and appends its run data
 * and lines. FindRecord and LoadRecords read those elements back, as single records or as Leak
 * objects. LoadSortedTexts reads text entries from a separate section, ordered by a numeric
 * attribute. Each call loads the document from the store again, so no document state is shared
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Windows.Forms;
using CalleDor.Shell;
using System.Xml.Xsl;
using LeakTracking;
using CalleDor;
using System.Web;
using LeakReport.Persistence;

namespace App.Advices
{
    internal class AdviceRecord
    {
        /// <summary>
        /// Option index that identifies the entry; SaveRecord matches it against the first
        /// attribute of each existing Advice element.
        /// </summary>
        internal int Id;
        /// <summary>
        /// Run record read from the stored Advice element; only LoadRecords sets it.
        /// </summary>
        internal DateRangeDialog.DateRangeForm Origin;
        /// <summary>
        /// Written to the "Version" attribute by SaveRecord; the constructor leaves it at 0.
        /// </summary>
        internal int Rank;
        /// <summary>
        /// Written to the "RefreshID" attribute.
        /// </summary>
        internal double Weight;
        /// <summary>
        /// Written to the "TotalRange" attribute, and used as the old total range when a later save
        /// creates a fresh element.
        /// </summary>
        internal double Price;

        /// <summary>
        /// Sets Id, Weight and Price only; Rank and Origin keep their defaults until the caller
        /// assigns them.
        /// </summary>
        internal AdviceRecord(int OptionIndex, double BestValue, double TotalRange)
        {
            this.Id = OptionIndex;
            this.Price = TotalRange;
            this.Weight = BestValue;

        }
        /// <summary>
        /// Returns the first Advice whose first attribute parses to OptionIndex, or null when none
        /// matches. Also returns null on any failure, such as a missing section, a missing
        /// attribute or an unparsable number.
        /// </summary>
        internal static AdviceRecord FindRecord(int OptionIndex, bool _6max, CalleDor._5.Stake stake)
        {
        try
            {
                XmlDocument Doc = XmlStore.LoadDocument();
                XmlElement Node;
                if (stake == null)
                {
                    Node = (XmlElement)Doc.GetElementsByTagName(_6max ? "RiverAdvices6max" : "RiverAdvices")[0];
                }
                else
                {
                    Node = XmlStore.FindStakeElement(Doc, stake);
                }
                XmlElement CurrentAdviceNode = (XmlElement)Node.GetElementsByTagName("Advices")[0];
                foreach (XmlNode Node1 in CurrentAdviceNode.GetElementsByTagName("Advice"))
                {
                    // Attributes are read by position, so this depends on the order SaveRecord
                    // appends them in: AdviceNumber, RefreshID, TotalRange. Weight is rounded to 2
                    // decimals and Price to 1, so 0.4567 and 12.34 become 0.46 and 12.3.
                    AdviceRecord temp = new AdviceRecord(int.Parse(Node1.Attributes[0].Value), Math.Round(double.Parse(Node1.Attributes[1].Value), 2),Math.Round(double.Parse(Node1.Attributes[2].Value),1));
                    if (temp.Id == OptionIndex)
                    {
                        return temp;
                    }
                }
            }
            catch (Exception)
            {
            }
            return null;
        }
        /// <summary>
        /// Builds one Leak per stored Advice element, reading attributes by name. An error is
        /// logged rather than thrown, and the Leaks built before it are still returned.
        /// </summary>
        internal static List<Leak> LoadRecords(bool _6max, CalleDor._5.Stake stake)
        {
            List<Leak> temp = new List<Leak>();

            try
            {
                XmlDocument Doc = XmlStore.LoadDocument();
                XmlElement Node;
                if (stake == null)
                {
                    Node = (XmlElement)Doc.GetElementsByTagName(_6max ? "RiverAdvices6max" : "RiverAdvices")[0];
                }
                else
                {
                    Node = XmlStore.FindStakeElement(Doc, stake);
                }
                XmlElement CurrentAdviceNode = (XmlElement)Node.GetElementsByTagName("Advices")[0];
                foreach (XmlNode Node1 in CurrentAdviceNode.GetElementsByTagName("Advice"))
                {
                    var advice = new Leak(PlayerSession.SessionState.Registered);
                    int AdviceNumber = int.Parse(Node1.Attributes["AdviceNumber"].Value);
                    advice.SetKey(App.Combinations.CombinationForm.GetPositionLabel(AdviceNumber));
                    advice.BaseEv = double.Parse(Node1.Attributes["RefreshID"].Value);
                    advice.TotalRange = double.Parse(Node1.Attributes["TotalRange"].Value);
                    advice.HandCount = int.Parse(Node1.Attributes["Version"].Value);
                    // The 6-max flag comes from the stake when one is given; otherwise the
                    // caller's flag is used.
                    advice.isMarked = advice.isMarked = stake == null ? _6max : stake.Is6Max;
                    advice.StakeLevel = stake;
                    // The Leak carries an AdviceRecord holding only the number and stored run
                    // record; its weight and price stay 0.
                    AdviceRecord advice1 = new AdviceRecord(AdviceNumber, 0.0, 0.0);
                    advice1.Origin = XmlStore.ReadRunRecord((XmlElement)Node1);
                    advice.Context = advice1;
                    // Takes the text of every child node, in document order, as the Leak's advice
                    // lines.
                    foreach (XmlNode Node2 in Node1.ChildNodes)
                    {
                        advice.Advice.Add(Node2.InnerText);
                    }
                    advice.Category = 6;
                    temp.Add(advice);
                    
                }
            }
            catch (Exception Exception)
            {

                Logger.Log(Exception.ToString());
            }
            return temp;
        }
        /// <summary>
        /// Reads from the "Rivers" sections rather than the advice sections. Returns an empty list
        /// on any failure.
        /// </summary>
        internal static List<string> LoadSortedTexts(bool _6max, CalleDor._5.Stake stake)
        {
            try
            {
                List<object[]> Values = new List<object[]>();

                XmlDocument Doc = XmlStore.LoadDocument();
                XmlElement Node;
                if (stake == null)
                {
                    Node = (XmlElement)Doc.GetElementsByTagName(_6max ? "Rivers6max" : "Rivers")[0];
                }
                else
                {
                    Node = XmlStore.FindStakeElement(Doc, stake);
                }
                XmlElement BestHandsParent = (XmlElement)Node.GetElementsByTagName(StringTable.StringTable.GetString2(748120))[0];
                foreach (var node in
BestHandsParent.GetElementsByTagName("BestHands"))
                {

                    foreach (XmlNode Node1 in ((XmlNode)node).ChildNodes)
                    {
                        // Each entry pairs the numeric first attribute with the translated inner
                        // text, and the number is used only as the sort key.
                        Values.Add(new object[] { double.Parse(Node1.Attributes[0].Value), Localization.LocalizationManager.TranslateWithFallback(Node1.InnerText) });
                    }
                }
                // Selection sort, ascending by the numeric key. Keys 3.5, 1.0, 2.0 give the texts
                // in the order of 1.0, 2.0, 3.5. Swapping can reorder equal keys.
                for (int i = 0; i < Values.Count - 1; i++)
                {
                    int MinIndex = i;
                    for (int j = i + 1; j < Values.Count; j++)
                    {
                        if ((double)Values[j][0] < (double)Values[MinIndex][0])
                        {
                            MinIndex = j;
                        }
                    }
                    if (MinIndex != i)
                    {
                        object[] TempObject = Values[MinIndex];
                        Values[MinIndex] = Values[i];
                        Values[i] = TempObject;
                    }
                }
                List<string> Temp = new List<string>();
                foreach (object[] _Object in Values)
                {
                    Temp.Add(_Object[1].ToString());
                }
                return Temp;
            }
            catch (Exception)
            {
            }
            return new List<string>();
        }
        /// <summary>
        /// Does nothing unless XmlStore.IsRunMatching accepts the run parameters. Otherwise it
        /// makes up to two attempts. After a failed first attempt it recreates the default document
        /// and tries again; a second failure is rethrown to the caller.
        /// </summary>
        internal static void SaveRecord(AdviceRecord record, List<object[]> allAdvices, CalleDor._5.Stake stack, string defaultVersion, bool eval6, int optionCount, bool _6max, bool isPreOptimal, DateTime startDate, DateTime endDate)
        {
            if (!XmlStore.IsRunMatching(stack, defaultVersion, eval6, optionCount, _6max, isPreOptimal,startDate, endDate))
            {
                return;
            }
            for (int i = 1; i <= 2; i++)
            {
                try
                {
                    if (stack != null)
                    {
                        // Registered before loading so that the stake's element can then be found
                        // in the loaded document.
                        XmlStore.RegisterStake(stack);
                    }
                    XmlDocument xmlDoc = XmlStore.LoadDocument();
                    XmlElement Node;
                    if (stack == null)
                    {
                        // Without a stake, the section and its Advices container are created if
                        // missing. With a stake, the found element is used as is.
                        Node = (XmlElement)xmlDoc.GetElementsByTagName(_6max ? "RiverAdvices6max" : "RiverAdvices")[0]
                            ?? (XmlElement)xmlDoc.DocumentElement.AppendChild(xmlDoc.CreateElement(_6max ? "RiverAdvices6max" : "RiverAdvices"));
                    }
                    else
                    {
                        Node = XmlStore.FindStakeElement(xmlDoc, stack);
                    }
                    XmlElement River = (XmlElement)Node.GetElementsByTagName("Advices")[0] ?? (XmlElement)Node.AppendChild(xmlDoc.CreateElement("Advices"));
                    XmlElement XmlNewNode = null;
                    // Matches on the first attribute, which SaveRecord always writes as
                    // AdviceNumber.
                    foreach (XmlNode XmlNode in River.ChildNodes)
                    {
                        if (XmlNode.Attributes[0].Value.Equals(record.Id.ToString()))
                        {
                            XmlNewNode = (XmlElement)XmlNode;
                            break;
                        }
                    }
                    if (XmlNewNode == null)
                    {

                        XmlNewNode = xmlDoc.CreateElement("Advice");

                        XmlAttribute AdviceNumber = xmlDoc.CreateAttribute("AdviceNumber");
                        AdviceNumber.Value = record.Id.ToString();
                        XmlNewNode.Attributes.Append(AdviceNumber);

                        XmlAttribute RefreshTime = xmlDoc.CreateAttribute("RefreshID");
                        RefreshTime.Value = record.Weight.ToString();
                        XmlNewNode.Attributes.Append(RefreshTime);

                        XmlAttribute TotalRange = xmlDoc.CreateAttribute("TotalRange");
                        TotalRange.Value = record.Price.ToString();
                        XmlNewNode.Attributes.Append(TotalRange);

                        XmlAttribute OldTotalRange = xmlDoc.CreateAttribute("OldTotalRange");


                        // Reads the record from the document as currently stored; when none is
                        // found the old total range is written as NaN.
                        AdviceRecord TempAdvice = FindRecord(record.Id, _6max, stack);

                        OldTotalRange.Value = (TempAdvice == null ? double.NaN : TempAdvice.Price).ToString();
                        XmlNewNode.Attributes.Append(OldTotalRange);

                        XmlAttribute EngineMajorVersion = xmlDoc.CreateAttribute("Version");
                        EngineMajorVersion.Value = record.Rank.ToString();
                        XmlNewNode.Attributes.Append(EngineMajorVersion);

                        River.AppendChild(XmlNewNode);

                    }
                    else
                    {
                        // Updating an existing element leaves AdviceNumber and OldTotalRange
                        // unchanged.
                        XmlNewNode.Attributes["RefreshID"].Value = record.Weight.ToString();
                        XmlNewNode.Attributes["TotalRange"].Value = record.Price.ToString();
                        XmlNewNode.Attributes["Version"].Value = record.Rank.ToString();
                    }



                    XmlStore.AppendRunElement(xmlDoc, XmlNewNode, defaultVersion, eval6, optionCount, isPreOptimal, startDate, endDate);

                    // Each entry needs at least two items: [0] becomes the Code attribute and [1]
                    // the line text. Lines already under an existing element are kept, and these
                    // are added after them.
                    foreach (object[] objectIn in allAdvices)
                    {
                        XmlElement XmlNewInNode = xmlDoc.CreateElement("Line");
                        XmlAttribute CodeAttribute = xmlDoc.CreateAttribute("Code");
                        CodeAttribute.Value = objectIn[0].ToString();
                        XmlNewInNode.Attributes.Append(CodeAttribute);
                        XmlNewInNode.InnerText = objectIn[1].ToString();

                        XmlNewNode.AppendChild(XmlNewInNode);
                    }

                    // Nothing reaches the store until this call, so a failure earlier in the
                    // attempt leaves the stored document untouched.
                    XmlStore.SaveDocument(xmlDoc);

                }
                catch (Exception Exception)
                {
                    if (i == 2)
                    {
                        throw Exception;
                    }
                    else
                    {
                        // The document is reset before the retry, so the second attempt rebuilds
                        // the section and the Advices element from the default layout.
                        XmlStore.CreateDefaultDocument();
                        Logger.Log("Error updating coaching XML in second retry, retrying\n" + Exception.ToString());
                    }
                    continue;
                }
                // Reached only after a successful save; it ends the attempt loop.
                break;
            }
        }
    }
}
