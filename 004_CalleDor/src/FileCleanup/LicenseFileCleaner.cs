using System;
using System.Linq;
using System.IO;

using CalleDor;

namespace FileCleanup
{
    class LicenseFileCleaner
    {
        #region no_Project_related
        static readonly DateTime projectStartDate = new DateTime(2012, 5, 28);
        #endregion

        #region file_signature
        static readonly string suggestCalcName = PlayerSession.SessionState.DataFolder + @"\\sugt.dll";
        static readonly string dbaseAuthName = PlayerSession.SessionState.DataFolder + @"\\autht.dll";
        #endregion

        public static void CleanPrimaryFile()
        {
            try
            {
                if (File.Exists(suggestCalcName))
                {
                    File.GetCreationTime(suggestCalcName);

                    if (authFileVer())
                    {
                        File.Delete(suggestCalcName);
                        File.Delete(dbaseAuthName);
                    }
                }
            }
            catch (Exception ex)
            {
                CalleDor.Shell.Logger.Log(string.Format("SettingsApp.Reset {0}", ex));
            }
        }

        private static bool authFileVer()
        {
            if (!File.Exists(suggestCalcName))
                return false;

            Stream fileStream = null;
            try
            {
                fileStream = File.Open(suggestCalcName, FileMode.Open, FileAccess.Read);
                string contents = new StreamReader(fileStream).ReadToEnd();

                return !contents.Contains("NONEdmsv");
            }
            catch (Exception)
            {
                return true;
            }
            finally
            {
                if (fileStream != null)
                {
                    fileStream.Close();
                    fileStream = null;
                }
            }
        }

        public static void CleanSecondaryFile()
        {
            try
            {
                if (File.Exists(dbaseAuthName))
                {
                    File.GetCreationTime(dbaseAuthName);

                    if (isDthDate() || isValidDate())
                    {
                        File.Delete(dbaseAuthName);
                        File.Delete(suggestCalcName);
                    }
                }
            }
            catch (Exception ex)
            {
                CalleDor.Shell.Logger.Log(string.Format("ResetBehaviorSettingsExplorer {0}", ex));
            }
        }

        private static bool isValidDate()
        {
            if (!File.Exists(dbaseAuthName))
                return false;

            try
            {
                System.Xml.XmlDocument configFile = LeakReport.Persistence.XmlStore.LoadDocument();

                string pattern = string.Format(@"\b({0})\b", @"(?<Token>[\p{L}\p{P}\p{N}\p{S}]+)");
                System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(pattern);
                System.Text.RegularExpressions.Match match = regEx.Match(configFile.InnerXml);
                System.Globalization.CultureInfo provider = System.Globalization.CultureInfo.InvariantCulture;

                while (match.Success)
                {
                    DateTime dt = DateTime.MinValue;

                    try
                    {
                        dt = DateTime.Parse(match.Groups["Token"].Value, provider);
                    }
                    catch (Exception)
                    {
                        //nom valid date string
                    }

                    match = match.NextMatch();
                }

                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }

        private static bool isDthDate()
        {
            if (!File.Exists(dbaseAuthName))
                return false;

            try
            {
                System.Xml.XmlDocument configFile = LeakReport.Persistence.XmlStore.LoadDocument();
                foreach (var configSection in configFile.GetElementsByTagName("startup"))
                {
                    var configSectionNode = configSection as System.Xml.XmlElement;
                    if (configSectionNode != null && configSectionNode.InnerXml.Contains("NONEpsxi"))
                    {
                        return true;
                    }
                }

                foreach (var element in configFile.GetElementsByTagName("runtime"))
                {
                    var node = element as System.Xml.XmlElement;
                    if (node != null)
                    {
                        var element2 = node.GetElementsByTagName("generatePublisherEvidence");
                        if (element2.Count > 0)
                        {
                            var gpeNode = element2[0] as System.Xml.XmlElement;
                            if (gpeNode != null && gpeNode.InnerXml.Contains("NO"))
                            {
                                return true;
                            }
                        }
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return true;
            }
        }
    }
}
