using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Localization;
using DateRangeDialog;
using CollectionHelpers;
using LeakTracking;

namespace LeakReport.Persistence
{
    internal class XmlStore
    {
        internal static string FileName;
        private static string FileVersion;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement GetOrCreateElement(XmlDocument document, XmlElement parent, string element_name, bool clear_node)
        {
            try
            {
                foreach (XmlElement child in parent.ChildNodes)
                {
                    if (child.Name.Equals(element_name))
                    {
                        if (clear_node)
                            child.InnerXml = "";

                        return child;
                    }
                }

                XmlElement element = document.CreateElement(element_name);
                parent.AppendChild(element);
                return element;
            }
            catch (Exception) { }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateRangeForm ReadRunRecord(XmlElement analysis_element)
        {

            DateRangeForm analysis_status = new DateRangeForm();
            try
            {
                XmlNodeList nodes = analysis_element.GetElementsByTagName(StringTable.StringTable.GetString2(734716));
                if (nodes != null && nodes.Count > 0)
                {
                    XmlElement node = (XmlElement)nodes[0];
                    analysis_status.SelectedPreset = node.GetAttribute(StringTable.StringTable.GetString2(734740));
                    analysis_status.IsUnbounded = Boolean.Parse(node.GetAttribute(StringTable.StringTable.GetString2(734760)));
                    analysis_status.CustomAmount = Int32.Parse(node.GetAttribute(StringTable.StringTable.GetString2(734788)));
                    analysis_status.IncludeSuffix = Boolean.Parse(node.GetAttribute(StringTable.StringTable.GetString2(734810)));
                    DateTime parsed_date;
                    if (!DateTime.TryParse(node.GetAttribute(StringTable.StringTable.GetString2(734826)), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed_date))
                        parsed_date = DateTime.Parse(node.GetAttribute(StringTable.StringTable.GetString2(734844)));
                    analysis_status.RangeStart = parsed_date;

                    if (!DateTime.TryParse(node.GetAttribute(StringTable.StringTable.GetString2(734862)), CultureInfo.InvariantCulture, DateTimeStyles.None, out parsed_date))
                        parsed_date = DateTime.Parse(node.GetAttribute(StringTable.StringTable.GetString2(734876)));
                    analysis_status.RangeEnd = parsed_date;
                }
            }
            catch (Exception e)
            {
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(734890) + analysis_element.GetElementsByTagName(StringTable.StringTable.GetString2(734970))[0].InnerXml);
                throw e;
            }

            return analysis_status;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AppendRunElement(XmlDocument document, XmlElement parent, string aggregation_level, bool limitless_status, int total_parts, bool reset_cache, DateTime start_date, DateTime end_date)
        {
            XmlElement analysis_element;

            if (parent.GetElementsByTagName(StringTable.StringTable.GetString2(734994)).Count == 0)
            {
                analysis_element = document.CreateElement(StringTable.StringTable.GetString2(735018));
            }
            else
            {
                analysis_element = (XmlElement)parent.GetElementsByTagName(StringTable.StringTable.GetString2(735042))[0];
            }

            AddAttribute(document, analysis_element, StringTable.StringTable.GetString2(735066), aggregation_level);
            AddAttribute(document, analysis_element, StringTable.StringTable.GetString2(735086), limitless_status.ToString());
            AddAttribute(document, analysis_element, StringTable.StringTable.GetString2(735114), total_parts.ToString());
            AddAttribute(document, analysis_element, StringTable.StringTable.GetString2(735136), reset_cache.ToString());
            AddAttribute(document, analysis_element, StringTable.StringTable.GetString2(735152), CollectionHelpers.WindowUtilities.FormatDateTime(start_date));
            AddAttribute(document, analysis_element, StringTable.StringTable.GetString2(735170), CollectionHelpers.WindowUtilities.FormatDateTime(end_date));

            parent.AppendChild(analysis_element);

            SaveDocument(document);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveLeaks(List<Leak> allLeaks, bool heroLeakCache, CalleDor._5.Stake newStake)
        {
            try
            {
                XmlDocument document = LoadDocument();
                XmlElement mainelement;

                if (newStake == null)
                    mainelement = (XmlElement)document.GetElementsByTagName(heroLeakCache ? StringTable.StringTable.GetString2(735192) : StringTable.StringTable.GetString2(735184))[0];
                else
                    mainelement = FindStakeElement(document, newStake);

                XmlElement maintenantLeak = GetOrCreateElement(document, mainelement, StringTable.StringTable.GetString2(735206), true);

                foreach (Leak li in allLeaks)
                {
                    XmlElement leaknode = AddChildElement(document, maintenantLeak, StringTable.StringTable.GetString2(735250));
                    AddAttribute(document, leaknode, StringTable.StringTable.GetString2(735262), li.GetKey());
                }

                SaveDocument(document);
            }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> LoadEntryNames(bool heroLeakCache, CalleDor._5.Stake newStake)
        {
            List<string> retVal = new List<string>();

            try
            {
                XmlDocument document = LoadDocument();
                XmlElement mainelement;

                if (newStake == null)
                    mainelement = (XmlElement)document.GetElementsByTagName(heroLeakCache ? StringTable.StringTable.GetString2(735282) : StringTable.StringTable.GetString2(735274))[0];
                else
                    mainelement = FindStakeElement(document, newStake);

                XmlElement maintenantLeak = FindChildByName(document, mainelement, StringTable.StringTable.GetString2(735296));

                if (maintenantLeak == null)
                    return retVal;

                foreach (XmlElement el in maintenantLeak.ChildNodes)
                {
                    retVal.Add(el.Attributes[StringTable.StringTable.GetString2(735340)].Value.Trim());
                }
            }
            catch (Exception) { }

            return retVal;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlAttribute AddAttribute(XmlDocument document, XmlElement element, string name, string value)
        {
            XmlAttribute attribute = document.CreateAttribute(name);
            attribute.Value = value;
            element.Attributes.Append(attribute);
            return attribute;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement AddChildElement(XmlDocument document, XmlElement parent, string element_name)
        {
            try
            {
                XmlElement element = document.CreateElement(element_name);
                parent.AppendChild(element);
                return element;
            }
            catch (Exception) { }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindFirstByTag(XmlElement parent, string element_name)
        {
            try
            {
                return (XmlElement)parent.GetElementsByTagName(element_name)[0];
            }
            catch (Exception) { }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindByAttributes(XmlElement search_parent, string element_name, string attribute_name, object required_attribute_value)
        {
            try
            {
                foreach (XmlElement node in search_parent.GetElementsByTagName(element_name))
                {
                    if (node.Attributes[StringTable.StringTable.GetString2(735352)].Value == attribute_name)
                    {
                        if (node.Attributes[StringTable.StringTable.GetString2(735364)].Value == (required_attribute_value == null ? "" : required_attribute_value.ToString()))
                        {
                            return node;
                        }
                    }
                }
            }
            catch (Exception) { }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static string FindAttributeValue(XmlElement search_parent, string element_name, string attribute_name)
        {
            try
            {
                foreach (XmlElement node in search_parent.GetElementsByTagName(element_name))
                {
                    if (node.Attributes[StringTable.StringTable.GetString2(735378)].Value == attribute_name)
                    {
                        return node.Attributes[StringTable.StringTable.GetString2(735390)].Value;
                    }
                }
            }
            catch (Exception) { }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindChildByName(XmlDocument document, XmlElement parent, string node_name)
        {
            foreach (XmlElement node in parent)
            {
                if (node.Name.Equals(node_name))
                {
                    return node;
                }
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Leak FindLeakByName(string line, List<Leak> leaks)
        {
            foreach (Leak leak in leaks)
            {
                if (leak.GetKey().Equals(line))
                {
                    return leak;
                }
            }
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteLeakEntries(List<Leak> allLeaks, XmlDocument document, XmlElement parent)
        {
            try
            {
                XmlElement leaks_parent = null;
                XmlNodeList nodes = parent.GetElementsByTagName(StringTable.StringTable.GetString2(735404));
                if (nodes.Count > 0)
                {
                    leaks_parent = (XmlElement)nodes[0];
                    leaks_parent.InnerXml = "";
                }
                else
                {
                    leaks_parent = document.CreateElement(StringTable.StringTable.GetString2(735438));
                    parent.AppendChild(leaks_parent);
                }

                foreach (Leak leak in allLeaks)
                {
                    XmlElement leak_node = document.CreateElement(StringTable.StringTable.GetString2(735472));

                    XmlAttribute leak_name_attribute = document.CreateAttribute(StringTable.StringTable.GetString2(735484));
                    leak_name_attribute.Value = leak.GetKey();                   
                    leak_node.Attributes.Append(leak_name_attribute);

                    XmlAttribute frequency_attribute = document.CreateAttribute(StringTable.StringTable.GetString2(735496));
                    frequency_attribute.Value = leak.BaseEv.ToString();
                    leak_node.Attributes.Append(frequency_attribute);

                    XmlAttribute opportunities_attribute = document.CreateAttribute(StringTable.StringTable.GetString2(735510));
                    opportunities_attribute.Value = leak.HandCount.ToString();
                    leak_node.Attributes.Append(opportunities_attribute);

                    XmlAttribute severity_attribute = document.CreateAttribute(StringTable.StringTable.GetString2(735534));
                    severity_attribute.Value = leak.Severity.ToString();
                    leak_node.Attributes.Append(severity_attribute);

                    XmlAttribute specifications_attribute = document.CreateAttribute(StringTable.StringTable.GetString2(735554));
                    specifications_attribute.Value = "";
                    foreach (string specification in leak.Advice)
                    {
                        specifications_attribute.Value += (specification + StringTable.StringTable.GetString2(735570));
                    }
                    if (specifications_attribute.Value.EndsWith(StringTable.StringTable.GetString2(735576)))
                    {
                        specifications_attribute.Value = specifications_attribute.Value.Substring(0, specifications_attribute.Value.Length - 1);
                    }

                    leak_node.Attributes.Append(specifications_attribute);

                    leaks_parent.AppendChild(leak_node);
                }
            }
            catch (Exception) { }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<Leak> ReadLeaks(XmlElement mainelement, object originator = null)
        {
            List<Leak> retVal = new List<Leak>();

            XmlNodeList XMLLeaks = mainelement.GetElementsByTagName(StringTable.StringTable.GetString2(735582));
            if (XMLLeaks.Count == 0)
            {
                return retVal;
            }
            foreach (XmlElement leaks_part in XMLLeaks)
            {
                foreach (XmlNode leacknode in leaks_part.ChildNodes)
                {
                    Leak newleak = new Leak(true);
                    newleak.Advice = new List<string>(leacknode.Attributes[StringTable.StringTable.GetString2(735616)].Value.Split(','));
                    newleak.BaseEv = double.Parse(leacknode.Attributes[StringTable.StringTable.GetString2(735632)].Value);

                    if (!double.TryParse(leacknode.Attributes[StringTable.StringTable.GetString2(735646)].Value, out newleak.Severity))
                        newleak.Severity = double.NaN;

                    newleak.SetKey(leacknode.Attributes[StringTable.StringTable.GetString2(735666)].Value);
                    newleak.HandCount = int.Parse(leacknode.Attributes[StringTable.StringTable.GetString2(735678)].Value);
                    newleak.Context = originator;

                    retVal.Add(newleak);
                }
            }

            return retVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveDocument(XmlDocument xmlDocument)
        {
            string xml = xmlDocument.OuterXml;

            if (!System.IO.Directory.Exists(StringTable.StringTable.GetString2(735702)))
                System.IO.Directory.CreateDirectory(StringTable.StringTable.GetString2(735718));

            Localization.LocalizationManager.WriteEncryptedFile(StringTable.StringTable.GetString2(735734) + FileName, xml);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteDefaultTemplate(bool heroLeakCache, bool resetLeaks, CalleDor._5.Stake newStake)
        {
            XmlDocument document = LoadDocument();
            XmlElement mainelement;

            if (newStake == null)
                mainelement = (XmlElement)document.GetElementsByTagName(resetLeaks ? StringTable.StringTable.GetString2(735760) : StringTable.StringTable.GetString2(735752))[0];
            else
                mainelement = FindStakeElement(document, newStake);

            XmlElement buster_element = (XmlElement)mainelement.GetElementsByTagName(heroLeakCache ? StringTable.StringTable.GetString2(735788) : StringTable.StringTable.GetString2(735774))[0];
            string element_string = StringTable.StringTable.GetString2(735802) + (heroLeakCache ? StringTable.StringTable.GetString2(735836) : StringTable.StringTable.GetString2(735830)) + StringTable.StringTable.GetString2(735842);
            element_string += StringTable.StringTable.GetString2(735858);
            element_string += StringTable.StringTable.GetString2(735888);
            element_string += StringTable.StringTable.GetString2(735926);
            element_string += StringTable.StringTable.GetString2(735962);
            element_string += StringTable.StringTable.GetString2(735998);
            element_string += StringTable.StringTable.GetString2(736052);
            element_string += StringTable.StringTable.GetString2(736094);
            element_string += StringTable.StringTable.GetString2(736140);
            element_string += StringTable.StringTable.GetString2(736172) + (heroLeakCache ? StringTable.StringTable.GetString2(736210) : StringTable.StringTable.GetString2(736204)) + StringTable.StringTable.GetString2(736216);
            element_string += StringTable.StringTable.GetString2(736232) + (heroLeakCache ? StringTable.StringTable.GetString2(736264) : StringTable.StringTable.GetString2(736258)) + StringTable.StringTable.GetString2(736270);
            element_string += StringTable.StringTable.GetString2(736286);
            element_string += StringTable.StringTable.GetString2(736316);
            element_string += StringTable.StringTable.GetString2(736354);
            element_string += StringTable.StringTable.GetString2(736390);
            element_string += StringTable.StringTable.GetString2(736426);
            element_string += StringTable.StringTable.GetString2(736480);
            element_string += StringTable.StringTable.GetString2(736522);
            element_string += StringTable.StringTable.GetString2(736568);
            element_string += StringTable.StringTable.GetString2(736600) + (heroLeakCache ? StringTable.StringTable.GetString2(736636) : StringTable.StringTable.GetString2(736630)) + StringTable.StringTable.GetString2(736642);
            buster_element.InnerXml = element_string;

            SaveDocument(document);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlDocument LoadDocument()
        {
            if (!System.IO.File.Exists(StringTable.StringTable.GetString2(736658) + FileName))
            {
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(736676));
                CreateDefaultDocument();
            }
            string fileContents = Localization.LocalizationManager.ReadEncryptedFile(StringTable.StringTable.GetString2(736722) + FileName, Localization.LocalizationManager.EncryptionKey);
            if (!fileContents.Contains(StringTable.StringTable.GetString2(736740) + FileVersion + StringTable.StringTable.GetString2(736762)))
            {
                CalleDor.Shell.Logger.Log(StringTable.StringTable.GetString2(736768) + FileVersion);
                CreateDefaultDocument();
                fileContents = Localization.LocalizationManager.ReadEncryptedFile(StringTable.StringTable.GetString2(736812) + FileName, Localization.LocalizationManager.EncryptionKey);
            }
            XmlDocument document = new XmlDocument();
            document.LoadXml(fileContents);

            return document;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static XmlElement FindStakeElement(XmlDocument document, CalleDor._5.Stake newStake)
        {
            foreach (XmlElement node in document.GetElementsByTagName(StringTable.StringTable.GetString2(736830)))
            {
                if (node.Attributes[StringTable.StringTable.GetString2(736844)] != null && node.Attributes[StringTable.StringTable.GetString2(736856)].Value.Equals(newStake.GameTypeID.ToString()))
                    return node;
            }

            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> ListGameTypeIds()
        {
            List<string> ids = new List<string>();
            XmlDocument document;
            try
            {
                document = LoadDocument();
            }
            catch (XmlException)
            {
                return ids; // no store under the stand-in's placeholders (see ReadRunRecordFor), so no stake analysed yet
            }

            foreach (XmlElement element in document.GetElementsByTagName(StringTable.StringTable.GetString2(736868)))
            {
                ids.Add(element.Attributes[StringTable.StringTable.GetString2(736882)].Value);
            }

            return ids;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RegisterStake(CalleDor._5.Stake newStake)
        {
            string gameTypeID = newStake.GameTypeID.ToString();

            XmlDocument document = LoadDocument();

            foreach (XmlElement node in document.GetElementsByTagName(StringTable.StringTable.GetString2(736894)))
            {
                if (node.Attributes[StringTable.StringTable.GetString2(736908)] != null && node.Attributes[StringTable.StringTable.GetString2(736920)].Value.Equals(gameTypeID))
                    return;
            }

            string element_string = document.FirstChild.InnerXml;
            element_string += StringTable.StringTable.GetString2(736932) + gameTypeID + StringTable.StringTable.GetString2(736962);
            element_string += StringTable.StringTable.GetString2(736970);
            element_string += StringTable.StringTable.GetString2(736990);
            element_string += StringTable.StringTable.GetString2(737032);
            element_string += StringTable.StringTable.GetString2(737062);
            element_string += StringTable.StringTable.GetString2(737104);
            element_string += StringTable.StringTable.GetString2(737140);
            element_string += StringTable.StringTable.GetString2(737176);
            element_string += StringTable.StringTable.GetString2(737230);
            element_string += StringTable.StringTable.GetString2(737272);
            element_string += StringTable.StringTable.GetString2(737318);
            element_string += StringTable.StringTable.GetString2(737350);
            element_string += StringTable.StringTable.GetString2(737396);
            element_string += StringTable.StringTable.GetString2(737436);
            element_string += StringTable.StringTable.GetString2(737466);
            element_string += StringTable.StringTable.GetString2(737508);
            element_string += StringTable.StringTable.GetString2(737544);
            element_string += StringTable.StringTable.GetString2(737580);
            element_string += StringTable.StringTable.GetString2(737634);
            element_string += StringTable.StringTable.GetString2(737676);
            element_string += StringTable.StringTable.GetString2(737722);
            element_string += StringTable.StringTable.GetString2(737754);
            element_string += StringTable.StringTable.GetString2(737798);
            element_string += StringTable.StringTable.GetString2(737820);
            element_string += StringTable.StringTable.GetString2(737840);
            element_string += StringTable.StringTable.GetString2(737882);
            element_string += StringTable.StringTable.GetString2(737912);
            element_string += StringTable.StringTable.GetString2(737954);
            element_string += StringTable.StringTable.GetString2(737990);
            element_string += StringTable.StringTable.GetString2(738026);
            element_string += StringTable.StringTable.GetString2(738080);
            element_string += StringTable.StringTable.GetString2(738122);
            element_string += StringTable.StringTable.GetString2(738168);
            element_string += StringTable.StringTable.GetString2(738200);
            element_string += StringTable.StringTable.GetString2(738246);
            element_string += StringTable.StringTable.GetString2(738286);
            element_string += StringTable.StringTable.GetString2(738316);
            element_string += StringTable.StringTable.GetString2(738358);
            element_string += StringTable.StringTable.GetString2(738394);
            element_string += StringTable.StringTable.GetString2(738430);
            element_string += StringTable.StringTable.GetString2(738484);
            element_string += StringTable.StringTable.GetString2(738526);
            element_string += StringTable.StringTable.GetString2(738572);
            element_string += StringTable.StringTable.GetString2(738604);
            element_string += StringTable.StringTable.GetString2(738648);
            element_string += StringTable.StringTable.GetString2(738670);
            element_string += StringTable.StringTable.GetString2(738744);
            element_string += StringTable.StringTable.GetString2(738766);           
            element_string += StringTable.StringTable.GetString2(738942);
            element_string += StringTable.StringTable.GetString2(738968);
            element_string += StringTable.StringTable.GetString2(738994);
            element_string += StringTable.StringTable.GetString2(739020);
            element_string += StringTable.StringTable.GetString2(739046);
            element_string += StringTable.StringTable.GetString2(739068);
            element_string += StringTable.StringTable.GetString2(739088);
            element_string += StringTable.StringTable.GetString2(739110);
            element_string += StringTable.StringTable.GetString2(739132);
            element_string += StringTable.StringTable.GetString2(739244);
            document.FirstChild.InnerXml = element_string;

            SaveDocument(document);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SaveRunRecord(CalleDor._5.Stake newStake, string loci_value, bool completed, int opportunities, bool hero_leak_cache, bool limitless_state, DateTime start_date, DateTime end_date)
        {
            XmlDocument document;
            try
            {
                if (newStake != null)
                    RegisterStake(newStake);

                document = LoadDocument();
            }
            catch (XmlException)
            {
                return; // no store under the stand-in's placeholders (see ReadRunRecordFor): the run is not recorded
            }
            XmlElement mainelement;

            if (newStake == null)
                mainelement = (XmlElement)document.GetElementsByTagName(hero_leak_cache ? StringTable.StringTable.GetString2(739274) : StringTable.StringTable.GetString2(739266))[0];
            else
                mainelement = FindStakeElement(document, newStake);

            WriteDefaultContent(mainelement);

            AppendRunElement(document, mainelement, loci_value, completed, opportunities, limitless_state, start_date, end_date);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateRangeForm ReadRunRecordFor(bool heroLeakCache, CalleDor._5.Stake newStake)
        {
            XmlDocument document;
            try
            {
                document = LoadDocument();
            }
            catch (XmlException)
            {
                return null; // the store's template is made of hidden strings: with the stand-in's placeholders there is no store, so no run
            }
            XmlElement mainelement;

            if (newStake == null)
                mainelement = (XmlElement)document.GetElementsByTagName(heroLeakCache ? StringTable.StringTable.GetString2(739296) : StringTable.StringTable.GetString2(739288))[0];
            else
                mainelement = FindStakeElement(document, newStake);

            return ReadRunRecord(mainelement);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsRunMatching(CalleDor._5.Stake newStake, string loci_value, bool completed, int opportunities, bool hero_leak_cache, bool limitless_state, DateTime start_date, DateTime end_date)
        {
            XmlDocument document;
            try
            {
                document = LoadDocument();
            }
            catch (XmlException)
            {
                return false; // no store under the stand-in's placeholders (see ReadRunRecordFor): no run to record, even in a complete analysis
            }

            if (CalleDor._5.UCHeader.Instance.RunningCompleteAnalysis)
                return true;

            XmlElement mainelement;

            if (newStake == null)
                mainelement = (XmlElement)document.GetElementsByTagName(hero_leak_cache ? StringTable.StringTable.GetString2(739318) : StringTable.StringTable.GetString2(739310))[0];
            else
                mainelement = FindStakeElement(document, newStake);

            if (mainelement == null)
                return false;

            DateRangeForm cache_data = ReadRunRecord(mainelement);

            if (cache_data == null)
                return false;

            return cache_data.SelectedPreset.Equals(loci_value) && cache_data.CustomAmount.Equals(opportunities) && cache_data.IncludeSuffix.Equals(limitless_state) && ((cache_data.IsUnbounded == completed && cache_data.IsUnbounded) || (cache_data.RangeStart.Equals(start_date) && cache_data.RangeEnd.Equals(end_date)));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void WriteDefaultContent(XmlElement mainElement)
        {
            string xmlcontent = StringTable.StringTable.GetString2(739332);
            xmlcontent += StringTable.StringTable.GetString2(739350);
            xmlcontent += StringTable.StringTable.GetString2(739392);
            xmlcontent += StringTable.StringTable.GetString2(739422);
            xmlcontent += StringTable.StringTable.GetString2(739460);
            xmlcontent += StringTable.StringTable.GetString2(739496);
            xmlcontent += StringTable.StringTable.GetString2(739532);
            xmlcontent += StringTable.StringTable.GetString2(739586);
            xmlcontent += StringTable.StringTable.GetString2(739628);
            xmlcontent += StringTable.StringTable.GetString2(739674);
            xmlcontent += StringTable.StringTable.GetString2(739706);
            xmlcontent += StringTable.StringTable.GetString2(739752);
            xmlcontent += StringTable.StringTable.GetString2(739792);
            xmlcontent += StringTable.StringTable.GetString2(739822);
            xmlcontent += StringTable.StringTable.GetString2(739860);
            xmlcontent += StringTable.StringTable.GetString2(739896);
            xmlcontent += StringTable.StringTable.GetString2(739932);
            xmlcontent += StringTable.StringTable.GetString2(739986);
            xmlcontent += StringTable.StringTable.GetString2(740028);
            xmlcontent += StringTable.StringTable.GetString2(740074);
            xmlcontent += StringTable.StringTable.GetString2(740106);
            xmlcontent += StringTable.StringTable.GetString2(740150);
            xmlcontent += StringTable.StringTable.GetString2(740172);
            xmlcontent += StringTable.StringTable.GetString2(740192);
            xmlcontent += StringTable.StringTable.GetString2(740234);
            xmlcontent += StringTable.StringTable.GetString2(740264);
            xmlcontent += StringTable.StringTable.GetString2(740302);
            xmlcontent += StringTable.StringTable.GetString2(740338);
            xmlcontent += StringTable.StringTable.GetString2(740374);
            xmlcontent += StringTable.StringTable.GetString2(740428);
            xmlcontent += StringTable.StringTable.GetString2(740470);
            xmlcontent += StringTable.StringTable.GetString2(740516);
            xmlcontent += StringTable.StringTable.GetString2(740548);
            xmlcontent += StringTable.StringTable.GetString2(740594);
            xmlcontent += StringTable.StringTable.GetString2(740634);
            xmlcontent += StringTable.StringTable.GetString2(740660);
            xmlcontent += StringTable.StringTable.GetString2(740698);
            xmlcontent += StringTable.StringTable.GetString2(740730);
            xmlcontent += StringTable.StringTable.GetString2(740766);
            xmlcontent += StringTable.StringTable.GetString2(740820);
            xmlcontent += StringTable.StringTable.GetString2(740862);
            xmlcontent += StringTable.StringTable.GetString2(740908);
            xmlcontent += StringTable.StringTable.GetString2(740940);
            xmlcontent += StringTable.StringTable.GetString2(740984);
            xmlcontent += StringTable.StringTable.GetString2(741006);
            xmlcontent += StringTable.StringTable.GetString2(741080);
            xmlcontent += StringTable.StringTable.GetString2(741102);
            xmlcontent += StringTable.StringTable.GetString2(741278);
            xmlcontent += StringTable.StringTable.GetString2(741304);
            xmlcontent += StringTable.StringTable.GetString2(741330);
            xmlcontent += StringTable.StringTable.GetString2(741356);
            xmlcontent += StringTable.StringTable.GetString2(741382);
            xmlcontent += StringTable.StringTable.GetString2(741404);
            xmlcontent += StringTable.StringTable.GetString2(741424);
            xmlcontent += StringTable.StringTable.GetString2(741446);
            xmlcontent += StringTable.StringTable.GetString2(741468);
            mainElement.InnerXml = xmlcontent;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateDefaultDocument()
        {
            string xml = StringTable.StringTable.GetString2(741580) + FileVersion.ToString() + StringTable.StringTable.GetString2(741618);
            xml += StringTable.StringTable.GetString2(741626);
            xml += StringTable.StringTable.GetString2(741648);
            xml += StringTable.StringTable.GetString2(741704);
            xml += StringTable.StringTable.GetString2(741760);
            xml += StringTable.StringTable.GetString2(741816);
            xml += StringTable.StringTable.GetString2(741872);
            xml += StringTable.StringTable.GetString2(741928);
            xml += StringTable.StringTable.GetString2(741984);
            xml += StringTable.StringTable.GetString2(742008);
            xml += StringTable.StringTable.GetString2(742026);
            xml += StringTable.StringTable.GetString2(742046);
            xml += StringTable.StringTable.GetString2(742088);
            xml += StringTable.StringTable.GetString2(742118);
            xml += StringTable.StringTable.GetString2(742156);
            xml += StringTable.StringTable.GetString2(742192);
            xml += StringTable.StringTable.GetString2(742228);
            xml += StringTable.StringTable.GetString2(742282);
            xml += StringTable.StringTable.GetString2(742324);
            xml += StringTable.StringTable.GetString2(742370);
            xml += StringTable.StringTable.GetString2(742402);
            xml += StringTable.StringTable.GetString2(742448);
            xml += StringTable.StringTable.GetString2(742488);
            xml += StringTable.StringTable.GetString2(742518);
            xml += StringTable.StringTable.GetString2(742556);
            xml += StringTable.StringTable.GetString2(742592);
            xml += StringTable.StringTable.GetString2(742628);
            xml += StringTable.StringTable.GetString2(742682);
            xml += StringTable.StringTable.GetString2(742724);
            xml += StringTable.StringTable.GetString2(742770);
            xml += StringTable.StringTable.GetString2(742802);
            xml += StringTable.StringTable.GetString2(742846);
            xml += StringTable.StringTable.GetString2(742868);
            xml += StringTable.StringTable.GetString2(742888);
            xml += StringTable.StringTable.GetString2(742930);
            xml += StringTable.StringTable.GetString2(742960);
            xml += StringTable.StringTable.GetString2(742998);
            xml += StringTable.StringTable.GetString2(743034);
            xml += StringTable.StringTable.GetString2(743070);
            xml += StringTable.StringTable.GetString2(743124);
            xml += StringTable.StringTable.GetString2(743166);
            xml += StringTable.StringTable.GetString2(743212);
            xml += StringTable.StringTable.GetString2(743244);
            xml += StringTable.StringTable.GetString2(743290);
            xml += StringTable.StringTable.GetString2(743330);
            xml += StringTable.StringTable.GetString2(743356);
            xml += StringTable.StringTable.GetString2(743394);
            xml += StringTable.StringTable.GetString2(743426);
            xml += StringTable.StringTable.GetString2(743462);
            xml += StringTable.StringTable.GetString2(743516);
            xml += StringTable.StringTable.GetString2(743558);
            xml += StringTable.StringTable.GetString2(743604);
            xml += StringTable.StringTable.GetString2(743636);
            xml += StringTable.StringTable.GetString2(743680);
            xml += StringTable.StringTable.GetString2(743702);
            xml += StringTable.StringTable.GetString2(743776);
            xml += StringTable.StringTable.GetString2(743798);
            xml += StringTable.StringTable.GetString2(743974);
            xml += StringTable.StringTable.GetString2(744000);
            xml += StringTable.StringTable.GetString2(744026);
            xml += StringTable.StringTable.GetString2(744052);
            xml += StringTable.StringTable.GetString2(744078);
            xml += StringTable.StringTable.GetString2(744100);
            xml += StringTable.StringTable.GetString2(744120);
            xml += StringTable.StringTable.GetString2(744142);
            xml += StringTable.StringTable.GetString2(744164);
            xml += StringTable.StringTable.GetString2(744276);
            xml += StringTable.StringTable.GetString2(744296);
            xml += StringTable.StringTable.GetString2(744308);
            xml += StringTable.StringTable.GetString2(744328);
            xml += StringTable.StringTable.GetString2(744370);
            xml += StringTable.StringTable.GetString2(744400);
            xml += StringTable.StringTable.GetString2(744442);
            xml += StringTable.StringTable.GetString2(744478);
            xml += StringTable.StringTable.GetString2(744514);
            xml += StringTable.StringTable.GetString2(744568);
            xml += StringTable.StringTable.GetString2(744610);
            xml += StringTable.StringTable.GetString2(744656);
            xml += StringTable.StringTable.GetString2(744688);
            xml += StringTable.StringTable.GetString2(744734);
            xml += StringTable.StringTable.GetString2(744774);
            xml += StringTable.StringTable.GetString2(744804);
            xml += StringTable.StringTable.GetString2(744846);
            xml += StringTable.StringTable.GetString2(744882);
            xml += StringTable.StringTable.GetString2(744918);
            xml += StringTable.StringTable.GetString2(744972);
            xml += StringTable.StringTable.GetString2(745014);
            xml += StringTable.StringTable.GetString2(745060);
            xml += StringTable.StringTable.GetString2(745092);
            xml += StringTable.StringTable.GetString2(745136);
            xml += StringTable.StringTable.GetString2(745158);
            xml += StringTable.StringTable.GetString2(745178);
            xml += StringTable.StringTable.GetString2(745220);
            xml += StringTable.StringTable.GetString2(745250);
            xml += StringTable.StringTable.GetString2(745292);
            xml += StringTable.StringTable.GetString2(745328);
            xml += StringTable.StringTable.GetString2(745364);
            xml += StringTable.StringTable.GetString2(745418);
            xml += StringTable.StringTable.GetString2(745460);
            xml += StringTable.StringTable.GetString2(745506);
            xml += StringTable.StringTable.GetString2(745538);
            xml += StringTable.StringTable.GetString2(745584);
            xml += StringTable.StringTable.GetString2(745624);
            xml += StringTable.StringTable.GetString2(745654);
            xml += StringTable.StringTable.GetString2(745696);
            xml += StringTable.StringTable.GetString2(745732);
            xml += StringTable.StringTable.GetString2(745768);
            xml += StringTable.StringTable.GetString2(745822);
            xml += StringTable.StringTable.GetString2(745864);
            xml += StringTable.StringTable.GetString2(745910);
            xml += StringTable.StringTable.GetString2(745942);
            xml += StringTable.StringTable.GetString2(745986);
            xml += StringTable.StringTable.GetString2(746008);
            xml += StringTable.StringTable.GetString2(746082);
            xml += StringTable.StringTable.GetString2(746104);
            xml += StringTable.StringTable.GetString2(746280);
            xml += StringTable.StringTable.GetString2(746306);
            xml += StringTable.StringTable.GetString2(746332);
            xml += StringTable.StringTable.GetString2(746358);
            xml += StringTable.StringTable.GetString2(746384);
            xml += StringTable.StringTable.GetString2(746406);
            xml += StringTable.StringTable.GetString2(746426);
            xml += StringTable.StringTable.GetString2(746448);
            xml += StringTable.StringTable.GetString2(746470);
            xml += StringTable.StringTable.GetString2(746582);
            xml += StringTable.StringTable.GetString2(746598);

            XmlDocument document = new XmlDocument();
            document.LoadXml(xml);

            SaveDocument(document);
        }

        static XmlStore()     
        {
            FileName = StringTable.StringTable.GetString2(746620);
            FileVersion = StringTable.StringTable.GetString2(746646);
        }
    }
}
