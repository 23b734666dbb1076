/*
 * Holds the translation table and the loaders for per-stake stat definitions, both read from
 * DES-encrypted XML files. LookupTranslation loads the word table on first use and keys each word
 * by the current language code. TranslateWithFallback retries in English by briefly switching that
 * shared code through TranslateInLanguage. LoadEntries decrypts datageneral.dat or
 * dataposition.dat from the session data folder, takes its stat names from GetEntryNames, and
 * fills one HandHistoryData per name through ReadXmlValue, whose XPath section depends on the
 * stake level. GetEntries and GetExtendedEntries rebuild these dictionaries on every call and keep
 * the last result in static fields.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Collections.Generic;

using HandStakeAnalysis;
using PlayerSession;
using Catalog;
using CalleDor.Shell;

using System.Security.Cryptography;
using System.Globalization;
using System.Threading;
using static CalleDor._5.Translations;

namespace Localization
{
    /// <summary>
    /// Static-only helper: every member works on static fields shared by all callers in the
    /// process.
    /// </summary>
    class LocalizationManager
    {
        /// <summary>
        /// Used as both DES key and IV by every read and write here. DES needs exactly 8 bytes for
        /// each, so the string must encode to 8 ASCII bytes, or the provider throws when the key or
        /// IV is assigned.
        /// </summary>
        public static string EncryptionKey = "CHANGEME";
        /// <summary>
        /// Holds a digit "0".."6" once SetCurrentLanguage runs, and is also the language attribute
        /// looked up in the translation table. The initial "en" is reported as English by
        /// GetCurrentLanguage's default case, but lookups use "en" literally.
        /// </summary>
        internal static string CurrentLanguageCode = "en";
        /// <summary>
        /// Maps word value to (language code to text). It is null until the first lookup and stays
        /// non-null even when loading fails, so a failed load is not retried.
        /// </summary>
        private static Dictionary<string, Dictionary<string, string>> TranslationTable;
        
        /// <summary>
        /// Last result of GetEntries: Low stake goes here, every other level into SecondaryEntries.
        /// Each call replaces the stored dictionary.
        /// </summary>
        public static Dictionary<string, HandHistoryData> PrimaryEntries;
        public static Dictionary<string, HandHistoryData> SecondaryEntries;
        /// <summary>
        /// Last result of GetExtendedEntries, split by stake level the same way as the pair above.
        /// </summary>
        public static Dictionary<string, HandHistoryData> PrimaryExtendedEntries;
        public static Dictionary<string, HandHistoryData> SecondaryExtendedEntries;

        /// <summary>
        /// Maps the stored digit code back to the enum. Any other string, including the initial
        /// "en", gives English.
        /// </summary>
        internal static CalleDor._5.Translations.Languages GetCurrentLanguage()
        {
            switch (CurrentLanguageCode)
            {
                case "0": return CalleDor._5.Translations.Languages.English;
                case "1": return CalleDor._5.Translations.Languages.Spanish;
                case "2": return CalleDor._5.Translations.Languages.Italian;
                case "3": return CalleDor._5.Translations.Languages.Russian;
                case "4": return CalleDor._5.Translations.Languages.French;
                case "5": return CalleDor._5.Translations.Languages.German;
                case "6": return CalleDor._5.Translations.Languages.Dutch;
                default: return CalleDor._5.Translations.Languages.English;
            }
        }

        /// <summary>
        /// Inverse of GetCurrentLanguage. An enum value outside the seven leaves the code
        /// unchanged.
        /// </summary>
        internal static void SetCurrentLanguage(CalleDor._5.Translations.Languages e)
        {
            switch (e)
            {
                case CalleDor._5.Translations.Languages.English: CurrentLanguageCode = "0"; break;
                case CalleDor._5.Translations.Languages.Spanish: CurrentLanguageCode = "1"; break;
                case CalleDor._5.Translations.Languages.Italian: CurrentLanguageCode = "2"; break;
                case CalleDor._5.Translations.Languages.Russian: CurrentLanguageCode = "3"; break;
                case CalleDor._5.Translations.Languages.French: CurrentLanguageCode = "4"; break;
                case CalleDor._5.Translations.Languages.German: CurrentLanguageCode = "5"; break;
                case CalleDor._5.Translations.Languages.Dutch: CurrentLanguageCode = "6"; break;
                default: return;

            }
        }
        
        /// <summary>
        /// Builds TranslationTable from datalanguage.dat, a relative path resolved against the
        /// process working directory. Each word element becomes one entry, and its translation
        /// children give the text per language attribute.
        /// </summary>
        internal static void LoadTranslations()
        {
            // Any exception is swallowed and stops the load, keeping the words added before it.
            // This covers a missing or undecryptable file (ReadEncryptedFile returns null and
            // LoadXml then throws), bad XML, or a duplicate.
            try
            {
                // read datalanguage.dat
                TranslationTable = new Dictionary<string, Dictionary<string, string>>();

                XmlDocument document = new XmlDocument();

                document.LoadXml(ReadEncryptedFile("datalanguage.dat", EncryptionKey));

                foreach (XmlElement str1 in document.GetElementsByTagName("word"))
                {
                    Dictionary<string, string> strings = new Dictionary<string, string>();

                    foreach (XmlElement key in str1.GetElementsByTagName("translation"))
                        strings.Add(key.GetAttribute("language"), key.InnerText);

                    // A repeated word value also throws here and ends the load.
                    TranslationTable.Add(str1.GetAttribute("value"), strings);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Display names in index order, so position n matches the index used by GetLanguageIndex
        /// and GetLanguageFromIndex. For example, index 4 is Français, which maps to French.
        /// </summary>
        internal static string[] GetLanguageCodes()
        {
            return new string[] { "English", "Español", "Italian", "Russian", "Français", "German", "Nederlands" };
        }

        /// <summary>
        /// Gives the index into GetLanguageCodes. Dutch and any unlisted value both fall to the
        /// default 6.
        /// </summary>
        internal static int GetLanguageIndex(CalleDor._5.Translations.Languages e)
        {
            switch (e)
            {
                
                case CalleDor._5.Translations.Languages.Spanish: return 1;                
                case CalleDor._5.Translations.Languages.English: return 0;
                case CalleDor._5.Translations.Languages.Russian: return 3;
                case CalleDor._5.Translations.Languages.Italian: return 2;
                case CalleDor._5.Translations.Languages.German: return 5;
                case CalleDor._5.Translations.Languages.French: return 4;                
                default: return 6;
            }
        }

        /// <summary>
        /// Reverse of GetLanguageIndex. Any index outside 0..5, negatives included, gives Dutch.
        /// </summary>
        internal static CalleDor._5.Translations.Languages GetLanguageFromIndex(int e)
        {
            switch (e)
            {
                case 5: return CalleDor._5.Translations.Languages.German;
                case 4: return CalleDor._5.Translations.Languages.French;
                case 3: return CalleDor._5.Translations.Languages.Russian;
                case 2: return CalleDor._5.Translations.Languages.Italian;
                case 1: return CalleDor._5.Translations.Languages.Spanish;
                case 0: return CalleDor._5.Translations.Languages.English;                
                default: return CalleDor._5.Translations.Languages.Dutch;
            }
        }

       
        /// <summary>
        /// Saves the current language, switches the shared code to English, translates, then
        /// restores the saved code. TranslateWithFallback only calls back here when the language is
        /// not English, so the switch to English is what stops the two methods recursing. While it
        /// runs, the change is visible to every other reader of the static code.
        /// </summary>
        internal static string TranslateInLanguage(string e, CalleDor._5.Translations.Languages h)
        {
            CalleDor._5.Translations.Languages oActu = GetCurrentLanguage();

            // cambiamos lenguaje
            SetCurrentLanguage(CalleDor._5.Translations.Languages.English);

            string str = TranslateWithFallback(e);

            // recuperamos el lenguaje
            SetCurrentLanguage(oActu);
            
            return str; ;
        }

        /// <summary>
        /// Returns the current-language text. When that is missing or blank and the language is not
        /// English, it returns the English text instead. It gives "" if neither exists, because
        /// LookupTranslation is called with h false and never returns the key itself.
        /// </summary>
        internal static string TranslateWithFallback(string e)
        {
            string str = LookupTranslation(e, false);

            if ((string.IsNullOrWhiteSpace(str)) && (GetCurrentLanguage() != CalleDor._5.Translations.Languages.English)) // si no esta traducido buscamos en ingles
                str = TranslateInLanguage(e, CalleDor._5.Translations.Languages.English);

            return str;
        }

        /// <summary>
        /// The lazy load runs before the null check, so even a null e triggers the first load. For
        /// a missing word, or a word with no text for the current code, h chooses the result: true
        /// returns e unchanged, false returns "".
        /// </summary>
        internal static string LookupTranslation(string e, bool h)
        {
            if (TranslationTable == null)
                LoadTranslations();

            if (e == null)
                return "";

            if (TranslationTable.ContainsKey(e))
                if (TranslationTable[e].ContainsKey(CurrentLanguageCode))
                    return TranslationTable[e][CurrentLanguageCode];

            if (h)
                return e;

            return "";
        }

        /// <summary>
        /// Reads the whole file at path e as text, with StreamReader's default UTF-8 decoding and
        /// byte-order-mark detection.
        /// </summary>
        internal static string ReadPlainTextFile(string e, string h)
        {
            StreamReader sR = new StreamReader(e);
            string strRetorno = sR.ReadToEnd();
            sR.Close();

            return strRetorno;
        }

        /// <summary>
        /// Decrypts file e with DES, using h's ASCII bytes as both key and IV, and returns the
        /// decoded text. Any failure (missing file, wrong key length, bad padding from a wrong key)
        /// is logged and yields null, which the loaders below test for.
        /// </summary>
        internal static string ReadEncryptedFile(string e, string h)
        {
            FileStream fileStream = null;
            try
            {
                fileStream = new FileStream(e, System.IO.FileMode.Open, FileAccess.Read);
                DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
                descsp.Key = System.Text.Encoding.ASCII.GetBytes(h );
                descsp.IV = System.Text.Encoding.ASCII.GetBytes(h );
                ICryptoTransform transform = descsp.CreateDecryptor();
                CryptoStream cs = new CryptoStream(fileStream, transform, CryptoStreamMode.Read);
                StreamReader sri = new StreamReader(cs);

                string strRetorno = sri.ReadToEnd();

                sri.Close();
                // Closing a FileStream twice is harmless. The finally below also covers the
                // exception path, where this early close is skipped.
                if (fileStream != null)
                    fileStream.Close();

                return strRetorno;
            }
            catch (Exception ex)
            {
                Logger.Log(ex.ToString());
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }

            return null;
        }

        /// <summary>
        /// Encrypts text h as UTF-8 and writes it to path e, replacing any existing file. It uses
        /// the same key/IV scheme, so ReadEncryptedFile can read the file back. The key always
        /// comes from EncryptionKey, not from a parameter. Errors are logged, not thrown.
        /// </summary>
        public static void WriteEncryptedFile(string e, string h)
        {
            FileStream fileStream = null;

            
            string key = EncryptionKey;

            try
            {
                fileStream = new FileStream(e, System.IO.FileMode.Create, FileAccess.Write);
                DESCryptoServiceProvider descsp = new DESCryptoServiceProvider();
                descsp.Key = System.Text.Encoding.ASCII.GetBytes(key);
                descsp.IV = System.Text.Encoding.ASCII.GetBytes(key);
                ICryptoTransform transform = descsp.CreateEncryptor();

                using (CryptoStream stream = new CryptoStream(fileStream, transform, CryptoStreamMode.Write))
                {
                    foreach (byte val in new UTF8Encoding().GetBytes(h))
                    {
                        stream.WriteByte(val);
                    }

                    stream.Flush();
                    // Writes the final padded block, so the file length ends up a multiple of the
                    // 8-byte DES block size.
                    stream.FlushFinalBlock();
                }
            }
            catch (System.Exception exc)
            {
                Logger.Log(exc.ToString());
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }
        }
        
        /// <summary>
        /// Busca h en e y extrae lo que esta entre h e i
        /// </summary>
        public static string ExtractBetween(string e, string h, string i, bool o)
        {
            // With o false the first occurrence of h starts the match; with o true the last one
            // does. When i is "", the result runs to the end; otherwise it stops at the first i
            // after h. Example: e = "a[b]c[d]", h = "[", i = "]". With o false the start is 2 and
            // the end 3, giving "b". With o true the start is 6 and the end 7, giving "d". The
            // result is trimmed.
            string strRetorno = "";
            try
            {
                if (o) // caso derecha a izquierda
                {
                    if (!e.Contains(h))
                        strRetorno = "";
                    else
                    {
                        int iFinicio = e.LastIndexOf(h) + h.Length;
                        int iFFIn;
                        // If i is not found after the start, IndexOf gives -1 and Substring gets a
                        // negative length and throws. The catch turns this into "". A null e, h or
                        // i ends the same way.
                        if (i == "") iFFIn = e.Length;
                        else iFFIn = e.IndexOf(i, iFinicio);
                        strRetorno = e.Substring(iFinicio, iFFIn - iFinicio).Trim();
                    }
                }
                else
                {
                    if (!e.Contains(h))
                        strRetorno = "";
                    else
                    {
                        int iFinicio = e.IndexOf(h) + h.Length;
                        int iFFIn;
                        if (i == "") iFFIn = e.Length;
                        else iFFIn = e.IndexOf(i, iFinicio);
                        strRetorno = e.Substring(iFinicio, iFFIn - iFinicio).Trim();
                    }

                }

            }
            catch
            {
                strRetorno = "";
            }

            return strRetorno;
        }

        /// <summary>
        /// Reloads from disk on every call instead of reusing the stored dictionary, then returns
        /// the dictionary it just stored.
        /// </summary>
        internal static Dictionary<string, HandHistoryData> GetEntries(StakeLevelAnalyzer.StakeLevel e)
        {
            if (e == StakeLevelAnalyzer.StakeLevel.Low)
                PrimaryEntries = LoadEntries(false, e);
            else
                SecondaryEntries = LoadEntries(false, e);

            return e == StakeLevelAnalyzer.StakeLevel.Low ? PrimaryEntries : SecondaryEntries;
        }

        /// <summary>
        /// Same as GetEntries, but reads the per-position file and stores into the Extended fields.
        /// </summary>
        internal static Dictionary<string, HandHistoryData> GetExtendedEntries(StakeLevelAnalyzer.StakeLevel e)
        {
            if (e == StakeLevelAnalyzer.StakeLevel.Low)
                PrimaryExtendedEntries = LoadEntries(true, e);
            else
                SecondaryExtendedEntries = LoadEntries(true, e);

            return e == StakeLevelAnalyzer.StakeLevel.Low ? PrimaryExtendedEntries : SecondaryExtendedEntries;
        }

        /// <summary>
        /// e picks the file (true: dataposition.dat, false: datageneral.dat) and h picks the XML
        /// section read by ReadXmlValue. An unreadable file gives an empty dictionary. XML that
        /// LoadXml rejects throws to the caller.
        /// </summary>
        public static Dictionary<string, HandHistoryData> LoadEntries(bool e, StakeLevelAnalyzer.StakeLevel h)
        {
            // Switches this thread to the invariant culture so every double.Parse below reads '.'
            // as the decimal point, whatever the user's locale. The change stays on the thread
            // after the method returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Dictionary<string, HandHistoryData> str1 = new Dictionary<string, HandHistoryData>();
            XmlDocument str2 = new XmlDocument();
            
            string str3 = ReadEncryptedFile(SessionState.DataFolder + "\\" + (e ? "dataposition.dat" : "datageneral.dat"), EncryptionKey);
            if (str3 == null)
                return str1; // no stat definitions file in the data folder: no entries (as GetEntryNames)

            str2.LoadXml(str3);
            // GetEntryNames decrypts the same file a second time. With h false it drops the first
            // three names of the filter list.
            List<string> strList = new List<string>(GetEntryNames(e, false));
            int num1 = 0;
            // Position mode turns each name into six keys of the form name + "_-_" + position. For
            // example, names [X] become X_-_BB, X_-_SB, X_-_BTN, X_-_UTG, X_-_MP and X_-_CO, in
            // that order, and each key is read as its own XML element.
            if (e)
            {
                List<string> strList2 = new List<string>();
                string[] strArray = new string[] { "BB","SB","BTN","UTG","MP","CO" };
                foreach (string str4 in strList)
                {
                    foreach (string str5 in strArray)
                        strList2.Add(str4 + "_-_" + str5);
                }
                strList = strList2;
            }
            // Keys are taken from the front, so entries are built in list order and PlayerCount
            // follows that order.
            while (strList.Count > 0)
            {
                try
                {
                    string key = strList[0];
                    strList.RemoveAt(0);
                    HandHistoryData entry = new HandHistoryData();
                    entry.EncodedPlayerName = ReadXmlValue(str2, h, key, "name");
                    entry.EncodedSiteName = ReadXmlValue(str2, h, key, "title");
                    // ReadXmlValue returns "" for a missing node or attribute, and
                    // double.Parse("") throws. A missing required number therefore aborts this
                    // entry at the outer catch, where it is logged and skipped.
                    entry.VpipPercent = double.Parse(ReadXmlValue(str2, h, key, "UVL_PreflopE"));
                    entry.PfrPercent = double.Parse(ReadXmlValue(str2, h, key, "UVL_FlopE"));
                    entry.AggressionFactor = double.Parse(ReadXmlValue(str2, h, key, "UVL_TurnE"));
                    entry.CBetPercentRaw = double.Parse(ReadXmlValue(str2, h, key, "UVL_RiverE"));
                    entry.CBetPercentFiltered = double.Parse(ReadXmlValue(str2, h, key, "UVR_Preflop"));
                    entry.WtsdPercentRaw = double.Parse(ReadXmlValue(str2, h, key, "UVR_Flop"));
                    entry.WtsdPercentFiltered = double.Parse(ReadXmlValue(str2, h, key, "UVR_Turn"));
                    // The four E values are optional. An empty string copies an earlier parsed
                    // value instead; for example, an empty UVR_PreflopE gives ThreeBetPercent =
                    // CBetPercentRaw.
                    string str4 = ReadXmlValue(str2, h, key, "UVR_PreflopE");
                    entry.ThreeBetPercent =  str4.Equals("") ? entry.CBetPercentRaw : double.Parse(str4);
                    str4 = ReadXmlValue(str2, h, key, "UVR_FlopE");
                    entry.FoldToThreeBetPercent = str4.Equals("") ? entry.CBetPercentFiltered : double.Parse(str4);
                    str4 = ReadXmlValue(str2, h, key, "UVR_TurnE");
                    entry.SteelPercent = str4.Equals("") ? entry.WtsdPercentRaw : double.Parse(str4);
                    str4 = ReadXmlValue(str2, h, key, "UVR_RiverE");
                    entry.LimpPercent = str4.Equals("") ? entry.WtsdPercentFiltered : double.Parse(str4);
                    entry.CheckRaisePercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_Steal"));
                    entry.DonkBetPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_StealE"));
                    entry.RiverAggressionPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_3Bet"));
                    entry.TurnAggressionPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_3BetE"));
                    entry.FlopAggressionPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_4Bet"));
                    entry.AllInPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_5Bet"));
                    entry.ContinuationBetPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_Check"));
                    entry.FoldToStealPercent = double.Parse(ReadXmlValue(str2, h, key, "UVR_Call"));
                    entry.TableNameData = ReadXmlValue(str2, h, key, "ndrV"); ;
                    entry.HandIdData = ReadXmlValue(str2, h, key, "ndrD");
                    entry.HeroNameCipher = ReadXmlValue(str2, h, key, "ndrTimes");
                    entry.DateData = ReadXmlValue(str2, h, key, "ndrV");
                    entry.TimeData = ReadXmlValue(str2, h, key, "threeBetV");
                    entry.CurrencyData = ReadXmlValue(str2, h, key, "threeBetTimes");
                    // Comma list of ints. TryParse drops non-numeric pieces, and an empty
                    // attribute splits to one "" piece that adds nothing. The Contains test drops
                    // repeats, so "1,2,2,x" gives [1, 2].
                    string pokerBonus = ReadXmlValue(str2, h, key, "pokerBonus");
                    foreach (string str5 in pokerBonus.Split(new char[1]
                    {
                      ','
                    }))
                    {
                        int result;
                        if (int.TryParse(str5, out result) && !entry.SeatIndexes.Contains(result))
                            entry.SeatIndexes.Add(result);
                    }
                    // Parsed the same way as pokerBonus, into ButtonIndexes.
                    string timeBonus = ReadXmlValue(str2, h, key, "timeBonus");
                    foreach (string str5 in timeBonus.Split(new char[1] { ','} ))
                    {
                        int result;
                        if (int.TryParse(str5, out result) && !entry.ButtonIndexes.Contains(result))
                            entry.ButtonIndexes.Add(result);
                    }
                    // Each DBptsBorderN value has the form "values~pairs", e.g. "1.5,2~3_4,5_6".
                    // Numbers before '~' go to one list, skipping empty pieces. Each a_b after '~'
                    // becomes a two-element array. That example gives [1.5, 2] and [[3,4],[5,6]].
                    try
                    {
                        string border1 = ReadXmlValue(str2, h, key, "DBptsBorder1");
                        // ReadXmlValue never returns null, so this test just skips an absent
                        // border. A value with no '~' makes Substring(0, -1) throw. The catch
                        // closing this block logs it and skips the later borders, but the entry is
                        // still added.
                        if (border1 != null && border1 != "")
                        {
                            foreach (string str5 in (border1.Substring(0, border1.IndexOf('~')).Trim()).Split(new char[1] { ',' }))
                            {
                                // A non-numeric value before '~' is not caught per piece. It ends
                                // all border parsing for this entry through the block's catch.
                                if (!string.IsNullOrEmpty(str5)) entry.FilteredStackValues.Add(double.Parse(str5));
                            }

                            foreach (string str5 in (border1.Substring(border1.IndexOf('~') + 1).Trim()).Split(new char[1] { ',' }))
                            {
                                try
                                {
                                    // A pair without '_' throws on index [1], and only that pair
                                    // is logged and skipped. A piece like "3_4_5" keeps its first
                                    // two numbers.
                                    entry.SecondaryHandBlocksA.Add(new double[] { double.Parse(str5.Split('_')[0]), double.Parse(str5.Split('_')[1]) });
                                }
                                catch (Exception exc) { Logger.Log(exc.Message + " - [" + str5); }
                            }
                        }

                        // Same format as border 1, feeding RawStackValues and RawHandBlocksA.
                        string border2 = ReadXmlValue(str2, h, key, "DBptsBorder2");
                        if (border2 != null && border2 != "")
                        {
                            foreach (string str5 in (border2.Substring(0, border2.IndexOf('~')).Trim()).Split(new char[1] { ',' }))
                            {
                                if (!string.IsNullOrEmpty(str5)) entry.RawStackValues.Add(double.Parse(str5));
                            }

                            foreach (string str5 in (border2.Substring(border2.IndexOf('~') + 1).Trim()).Split(new char[1] { ',' }))
                            {
                                try
                                { entry.RawHandBlocksA.Add(new double[] { double.Parse(str5.Split('_')[0]), double.Parse(str5.Split('_')[1]) }); }
                                catch (Exception exc) { Logger.Log(exc.Message + " - [" + str5); }
                            }
                        }

                        // Same format, feeding FilteredPotValues and FilteredHandBlocksA.
                        string border3 = ReadXmlValue(str2, h, key, "DBptsBorder3");
                        if (border3 != null && border3 != "")
                        {
                            foreach (string str5 in (border3.Substring(0, border3.IndexOf('~')).Trim()).Split(new char[1] { ',' }))
                            {
                                if (!string.IsNullOrEmpty(str5)) entry.FilteredPotValues.Add(double.Parse(str5));
                            }

                            foreach (string str5 in (border3.Substring(border3.IndexOf('~') + 1).Trim()).Split(new char[1] { ',' }))
                            {
                                try
                                { entry.FilteredHandBlocksA.Add(new double[] { double.Parse(str5.Split('_')[0]), double.Parse(str5.Split('_')[1]) }); }
                                catch (Exception exc) { Logger.Log(exc.Message + " - [" + str5); }
                            }
                        }

                        // Same format, feeding UnfilteredPotValues and FilteredHandBlocksC.
                        string border4 = ReadXmlValue(str2, h, key, "DBptsBorder4");
                        if (border4 != null && border4 != "")
                        {
                            foreach (string str5 in (border4.Substring(0, border4.IndexOf('~')).Trim()).Split(new char[1] { ',' }))
                            {
                                if (!string.IsNullOrEmpty(str5)) entry.UnfilteredPotValues.Add(double.Parse(str5));
                            }

                            foreach (string str5 in (border4.Substring(border4.IndexOf('~') + 1).Trim()).Split(new char[1] { ',' }))
                            {
                                try
                                {  entry.FilteredHandBlocksC.Add(new double[] { double.Parse(str5.Split('_')[0]), double.Parse(str5.Split('_')[1]) }); }
                                catch (Exception exc) { Logger.Log(exc.Message + " - [" + str5); }
                            }
                        }

                        // Same format, feeding RawEquityValues and RawHandBlocksB.
                        string border5 = ReadXmlValue(str2, h, key, "DBptsBorder5");
                        if (border5 != null && border5 != "")
                        {
                            foreach (string str5 in (border5.Substring(0, border5.IndexOf('~')).Trim()).Split(new char[1] { ',' }))
                            {
                                if (!string.IsNullOrEmpty(str5)) entry.RawEquityValues.Add(double.Parse(str5));
                            }

                            foreach (string str5 in (border5.Substring(border5.IndexOf('~') + 1).Trim()).Split(new char[1] { ',' }))
                            {
                                try
                                { entry.RawHandBlocksB.Add(new double[] { double.Parse(str5.Split('_')[0]), double.Parse(str5.Split('_')[1]) }); }
                                catch (Exception exc) { Logger.Log(exc.Message + " - [" + str5); }
                            }
                        }

                        // Same format, feeding FilteredEquityValues and RawHandBlocksC.
                        string border6 = ReadXmlValue(str2, h, key, "DBptsBorder6");
                        if (border6 != null && border6 != "")
                        {
                            foreach (string str5 in (border6.Substring(0, border6.IndexOf('~')).Trim()).Split(new char[1] { ',' }))
                            {
                                if (!string.IsNullOrEmpty(str5)) entry.FilteredEquityValues.Add(double.Parse(str5));

                            }

                            foreach (string str5 in (border6.Substring(border6.IndexOf('~') + 1).Trim()).Split(new char[1] { ',' }))
                            {
                                try
                                { entry.RawHandBlocksC.Add(new double[] { double.Parse(str5.Split('_')[0]), double.Parse(str5.Split('_')[1]) }); }
                                catch (Exception exc) { Logger.Log(exc.Message + " - [" + str5); }
                            }
                        }
                    
                    }
                    catch (Exception ex) { Logger.Log(ex.ToString()); }
                    
                    // Keeps the full key, including any position suffix.
                    entry.FilterDescription = key;
                    // num1 only advances for entries that get this far, so entries skipped earlier
                    // leave no gap in PlayerCount. A duplicate key makes Add throw after the
                    // increment, which does leave a gap.
                    entry.PlayerCount = num1++;
                    str1.Add(key, entry);
                }
                catch(Exception exc) { Logger.Log(exc.ToString()); }
            }
            return str1;
        }

        /// <summary>
        /// Reads the comma list in the value attribute of /datos/statistics/filterFavors/filter;
        /// passing High forces the statistics section. With h true all names come back. With h
        /// false the first three are dropped, so "a,b,c,d,e" gives [d, e].
        /// </summary>
        public static string[] GetEntryNames(bool e, bool h)
        {
            XmlDocument str = new XmlDocument();
            string contents = ReadEncryptedFile(SessionState.DataFolder + "\\" + (e ? "dataposition.dat" : "datageneral.dat"), EncryptionKey);
            // A missing or undecryptable file gives an empty array rather than an exception.
            if (contents == null)
                return new string[0]; // no stat definitions file in the data folder: no stats
            str.LoadXml(contents);
            string[] strArray = ReadXmlValue(str, StakeLevelAnalyzer.StakeLevel.High, "filterFavors", "filter").Split(',');

            // GetRange needs at least three names. A shorter list, including an absent attribute
            // (which splits to one ""), throws ArgumentException to the caller.
            if (!h)
                return new List<string>(strArray).GetRange(3, strArray.Length - 3).ToArray();

            return strArray;
        }

        /// <summary>
        /// Builds /datos/statistics/{i}/{o} for High and Medium, and /datos/node/{i}/{o} for every
        /// other level. It returns the node's value attribute.
        /// </summary>
        public static string ReadXmlValue(XmlDocument e, StakeLevelAnalyzer.StakeLevel h, string i, string o)
        {
            // i and o go into the XPath unescaped, so they must be valid element names, or
            // SelectSingleNode throws.
            XmlNode xmlNode = e.DocumentElement.SelectSingleNode(string.Format("/datos/" + (h == StakeLevelAnalyzer.StakeLevel.High || h == StakeLevelAnalyzer.StakeLevel.Medium ? "statistics" : "node") + "/{0}/{1}", i, o));

            // A missing node or attribute gives "", never null. That is what lets callers test
            // results with Equals("") or "" comparisons.
            if (xmlNode == null) return "";

            XmlAttribute qAttribute = xmlNode.Attributes["value"];
            if (qAttribute == null) return "";

            return qAttribute.Value;
        }
    }


}
