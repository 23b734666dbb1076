/*
 * Translates the numeric codes for card ranks, hand categories, levels and cell kinds to display
 * text and back, fetching every text by number from Resources2.StringTable. The two export methods
 * take the table from LoadTable and sort its comma-separated keys by their first field. They then
 * write one text file with a heading per group, merging adjacent hands that have identical values
 * into one entry. LoadLookupFromXml reads XML text from SecureFile.EncryptedFile and parses each
 * listed hand with the same rank parser. It builds a flat Hashtable keyed by category, ranks,
 * suitedness and column name.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Collections;
using System.IO;
using System.Xml;

namespace App.Bootstrap
{
    internal partial class Bootstrapper
    {
        public static int MaxRowIndex;
        public static int MaxColumnIndex;
        public static int CurrentLevel;
        public static int SkipCount;
        public static int ErrorCode;
        public static int LineCount;
        public static int BaseOffset;
        public static int FlagMask;
        public static float[,] WeightGrid;
        public static int[] CodeList;
        public static int[,] CellGrid;
        public static int[,] TemplateGrid;
        public static string[] LabelNames;
        public static int[,] ScratchGrid;
        /// <summary>
        /// Maps a rank code from 2 to 14 to its symbol text, checking values from highest to
        /// lowest; any other code returns null. The exports join results with string concatenation,
        /// where a null adds nothing, so an out-of-range rank simply vanishes from the written
        /// hand.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ToSymbolText(int value)
        {
            if (value.Equals(14))
                return Resources2.StringTable.GetString(4248);
            else if (value.Equals(13))
                return Resources2.StringTable.GetString(4254);
            else if (value.Equals(12))
                return Resources2.StringTable.GetString(4260);
            else if (value.Equals(11))
                return Resources2.StringTable.GetString(4266);
            else if (value.Equals(10))
                return Resources2.StringTable.GetString(4272);
            else if (value.Equals(9))
                return Resources2.StringTable.GetString(4278);
            else if (value.Equals(8))
                return Resources2.StringTable.GetString(4284);
            else if (value.Equals(7))
                return Resources2.StringTable.GetString(4290);
            else if (value.Equals(6))
                return Resources2.StringTable.GetString(4296);
            else if (value.Equals(5))
                return Resources2.StringTable.GetString(4302);
            else if (value.Equals(4))
                return Resources2.StringTable.GetString(4308);
            else if (value.Equals(3))
                return Resources2.StringTable.GetString(4314);
            else if (value.Equals(2))
                return Resources2.StringTable.GetString(2032);
            else
                return null;
        }
        /// <summary>
        /// Lowercases the input, compares it against table entries and returns the first matching
        /// code from 14 down to 2, or -1 when nothing matches. For codes 9 to 2 it compares against
        /// the same entries ToSymbolText returns, while 14 to 10 use entries of their own. A null
        /// argument throws at ToLower. LoadLookupFromXml passes single characters, so each rank
        /// must be one character in the source text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ParseSymbolCode(string text)
        {
            if (text.ToLower().Equals(Resources2.StringTable.GetString(4320)))
                return 14;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4326)))
                return 13;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4332)))
                return 12;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4338)))
                return 11;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4344)))
                return 10;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4278)))
                return 9;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4284)))
                return 8;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4290)))
                return 7;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4296)))
                return 6;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4302)))
                return 5;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4308)))
                return 4;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4314)))
                return 3;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(2032)))
                return 2;
            else
                return -1;
        }
        /// <summary>
        /// Gives the name for levels 0, 1 and 2 and null for anything else. ExportMatrixTable uses
        /// it for each group heading, so a group number outside that range gets a heading with no
        /// name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetLevelName(int level)
        {
            if (level.Equals(0))
                return Resources2.StringTable.GetString(4350);
            else if (level.Equals(1))
                return Resources2.StringTable.GetString(4364);
            else if (level.Equals(2))
                return Resources2.StringTable.GetString(4380);
            else
                return null;
        }
        /// <summary>
        /// Several category codes share one name: 5, 6 and 7 yield one entry, and 3 and 4 another,
        /// while 0, 1, 2 and 8 each have their own; other codes return null. ParseCategoryCode
        /// never returns 4, 6 or 7, so those codes do not come back from parsing a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCategoryName(int category)
        {
            if (category.Equals(1))
            {
                return Resources2.StringTable.GetString(4392);
            }
            else if (category.Equals(2))
            {
                return Resources2.StringTable.GetString(4418);
            }
            else if (category.Equals(0))
                return Resources2.StringTable.GetString(4440);
            else if (category.Equals(8))
                return Resources2.StringTable.GetString(4456);
            else if (category.Equals(5) || category.Equals(6) || category.Equals(7))
                return Resources2.StringTable.GetString(4464);
            else if (category.Equals(3) || category.Equals(4))
                return Resources2.StringTable.GetString(4472);
            else
                return null;
        }
        /// <summary>
        /// Lowercases the text and returns the category code of the first matching entry, or -1
        /// when none matches, so only 1, 2, 0, 8, 5 and 3 can result. LoadLookupFromXml calls it on
        /// each group element's first attribute and puts a -1 result into the key unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ParseCategoryCode(string text)
        {
            if (text.ToLower().Equals(Resources2.StringTable.GetString(4482)))
            {
                return 1;
            }
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4508)))
            {
                return 2;
            }
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4530)))
                return 0;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4546)))
                return 8;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4554)))
                return 5;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4562)))
                return 3;
            else
                return -1;
        }
        /// <summary>
        /// Lowercases the text and returns level 0, 1 or 2 for a matching entry and -1 otherwise; a
        /// null argument throws.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ParseLevelName(string text)
        {
            if(text.ToLower().Equals(Resources2.StringTable.GetString(4572)))
                return 0;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4586)))
                return 1;
            else if(text.ToLower().Equals(Resources2.StringTable.GetString(4602)))
                return 2;
            else
                return -1;
        }
        /// <summary>
        /// Codes 2, 4, 5, 7, 8, 9, 10 and 11 have named entries. Code 0 gives an empty string, so
        /// an unset cell prints as nothing. Every other code gives null, which also prints as
        /// nothing when concatenated.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetCellKindName(int kind)
        {
            if (kind.Equals(4))
                return Resources2.StringTable.GetString(4614);
            else if (kind.Equals(9))
                return Resources2.StringTable.GetString(4620);
            else if (kind.Equals(7))
                return Resources2.StringTable.GetString(4634);
            else if (kind.Equals(10))
                return Resources2.StringTable.GetString(4644);
            else if (kind.Equals(2))
                return Resources2.StringTable.GetString(4654);
            else if (kind.Equals(11))
                return Resources2.StringTable.GetString(762);
            else if (kind.Equals(5))
                return Resources2.StringTable.GetString(814);
            else if (kind.Equals(8))
                return Resources2.StringTable.GetString(4660);
            else if (kind.Equals(0))
                return "";
            else
                return null;
        }
        /// <summary>
        /// Lowercases the text and returns the cell kind of the first matching entry. Unlike the
        /// other parsers it never returns -1 or 0: both an empty string and any unmatched text give
        /// 2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static int ParseCellKind(string text)
        {
            if (text.ToLower().Equals(Resources2.StringTable.GetString(4670)))
                return 4;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4676)))
                return 9;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4690)))
                return 7;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4700)))
                return 10;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4710)))
                return 2;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4716)))
                return 11;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4722)))
                return 5;
            else if (text.ToLower().Equals(Resources2.StringTable.GetString(4728)))
                return 8;
            else if (text.ToLower().Equals(""))
                return 2;
            else
                return 2;
        }
        /// <summary>
        /// Writes the range matrix to the path taken from entry 4738, replacing any existing file.
        /// Each LoadTable value must be an int[,] with at least five rows and two columns. Each key
        /// must be a comma-separated string with at least five integer fields: a sort field, the
        /// group, two ranks and a suitedness flag. The whole text is built in memory and written in
        /// one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ExportMatrixTable()
        {
            string path = Resources2.StringTable.GetString(4738);
            StreamWriter writer = new StreamWriter(path);
            Hashtable table = LoadFullMatrixTable();
            string output = Resources2.StringTable.GetString(4798);
            bool firstGroup = true;
            int currentGroup = -1;

            // Hashtable enumeration order is unspecified, so the keys are copied into a list to be
            // ordered explicitly.
            List<string> keys = new List<string>();
            foreach(DictionaryEntry entry in table)
            {
                keys.Add(entry.Key.ToString());
            }
            // Selection sort on the first key field only. For first fields 3, 1, 2, pass 0 finds
            // the 1 and swaps it to the front, giving 1, 3, 2; pass 1 swaps the 2 forward, giving
            // 1, 2, 3. Keys with equal first fields keep no guaranteed order, and a field that is
            // not an integer makes Int32.Parse throw out of the method.
            for (int i = 0; i < keys.Count - 1; i++)
            {
                int minIndex = i;
                for (int j = i + 1; j < keys.Count; j++)
                {
                    if (Int32.Parse(keys[j].ToString().Split(',')[0]) < Int32.Parse(keys[minIndex].ToString().Split(',')[0]))
                        minIndex = j;
                }
                string temp = keys[i];
                keys[i] = keys[minIndex];
                keys[minIndex] = temp;
            }
            // k also advances inside the merging loop below, so each pass here starts a new output
            // entry at the first key not yet written.
            for (int k = 0; k < keys.Count; k++)
            {
                string key = keys[k];
                int group = Int32.Parse(key.Split(',')[1]);
                int[,] cells = (int[,])table[key];
                // A heading is written whenever the group field changes, and every heading but the
                // first is preceded by entry 4818 to close the previous group. The keys are
                // ordered by the first field, not the group, so a group that reappears after
                // another gets a second heading.
                if (group != currentGroup)
                {
                    currentGroup = group;
                    if (!firstGroup)
                        output += Resources2.StringTable.GetString(4818);
                    output = output + Resources2.StringTable.GetString(4856) + GetLevelName(group) + Resources2.StringTable.GetString(4894);
                }
                firstGroup = false;
                output += Resources2.StringTable.GetString(4906);
                output += Resources2.StringTable.GetString(2608);
                int rank1 = Int32.Parse(key.Split(',')[2]);
                int rank2 = Int32.Parse(key.Split(',')[3]);
                int suitedness = Int32.Parse(key.Split(',')[4]);
                // The hand text is the two rank symbols followed by a suffix chosen by suitedness:
                // none for 0, entry 2044 for 1, and entry 2038 for any other value. This matches
                // the 0, 1, 2 scheme that LoadLookupFromXml derives from a missing third
                // character, an 's', or any other third character.
                output = output + ToSymbolText(rank1) + ToSymbolText(rank2) + (suitedness.Equals(0) ? "" : suitedness.Equals(1) ? Resources2.StringTable.GetString(2044) : Resources2.StringTable.GetString(2038));
                // Keeps absorbing following keys into this entry while their first ten cells (rows
                // 0 to 4, columns 0 and 1) equal this one's. Each absorbed hand is appended after
                // separator 4924, and k advances so that hand is not written again. Only keys
                // adjacent in the sorted order can merge.
                bool more = true;
                while (more)
                {
                    try
                    {
                        int[,] next = (int[,])table[keys[k + 1]];
                        if (Int32.Parse(keys[k + 1].Split(',')[1]) == group && next[0, 0] == cells[0, 0] && next[0, 1] == cells[0, 1] && next[1, 0] == cells[1, 0] && next[1, 1] == cells[1, 1] && next[2, 0] == cells[2, 0] && next[2, 1] == cells[2, 1]
                            && next[3, 0] == cells[3, 0] && next[3, 1] == cells[3, 1] && next[4, 0] == cells[4, 0] && next[4, 1] == cells[4, 1])
                        {
                            more = true;
                            rank1 = Int32.Parse(keys[k + 1].Split(',')[2]);
                            rank2 = Int32.Parse(keys[k + 1].Split(',')[3]);
                            suitedness = Int32.Parse(keys[k + 1].Split(',')[4]);
                            output = output + Resources2.StringTable.GetString(4924) + ToSymbolText(rank1) + ToSymbolText(rank2) + (suitedness.Equals(0) ? "" : suitedness.Equals(1) ? Resources2.StringTable.GetString(2044) : Resources2.StringTable.GetString(2038));
                            k++;
                        }
                        else
                            more = false;
                    }
                    catch (Exception)
                    {
                        // Reached when k + 1 passes the last key, because List indexing then
                        // throws ArgumentOutOfRangeException, or when the next value is not an
                        // int[,]; either way the run ends.
                        more = false;
                    }
                }
                output += Resources2.StringTable.GetString(4934);
                // Each of the five rows prints the kind in column 0. When column 1 is not -1, it
                // adds separator entry 820 and the second kind, so a row of {4, -1} prints one
                // name while {4, 9} prints two.
                output = output + Resources2.StringTable.GetString(4956) + GetCellKindName(cells[0, 0]) + (cells[0, 1] == -1 ? "" : Resources2.StringTable.GetString(820) + GetCellKindName(cells[0, 1])) + Resources2.StringTable.GetString(4966);
                output = output + Resources2.StringTable.GetString(4982) + GetCellKindName(cells[1, 0]) + (cells[1, 1] == -1 ? "" : Resources2.StringTable.GetString(820) + GetCellKindName(cells[1, 1])) + Resources2.StringTable.GetString(4992);
                output = output + Resources2.StringTable.GetString(5008) + GetCellKindName(cells[2, 0]) + (cells[2, 1] == -1 ? "" : Resources2.StringTable.GetString(820) + GetCellKindName(cells[2, 1])) + Resources2.StringTable.GetString(5018);
                output = output + Resources2.StringTable.GetString(5034) + GetCellKindName(cells[3, 0]) + (cells[3, 1] == -1 ? "" : Resources2.StringTable.GetString(820) + GetCellKindName(cells[3, 1])) + Resources2.StringTable.GetString(5046);
                output = output + Resources2.StringTable.GetString(5064) + GetCellKindName(cells[4, 0]) + (cells[4, 1] == -1 ? "" : Resources2.StringTable.GetString(820) + GetCellKindName(cells[4, 1])) + Resources2.StringTable.GetString(5076);
                output += Resources2.StringTable.GetString(5094);
                output += Resources2.StringTable.GetString(5136);
            }
            // Closes the last group and the document. With an empty table the sort and main loops
            // never run, so only entry 4798 followed by these two closing entries is written.
            output += Resources2.StringTable.GetString(5160);
            output += Resources2.StringTable.GetString(5190);
            writer.Write(output);
            writer.Close();
        }
        /// <summary>
        /// Uses the same ordering, grouping and merging as ExportMatrixTable, but each value must
        /// be a boxed int holding one cell kind, and headings come from GetCategoryName rather than
        /// GetLevelName. It writes to the same path, so whichever export runs last leaves its
        /// output in the file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void ExportCategoryTable()
        {
            string path = Resources2.StringTable.GetString(4738);
            StreamWriter writer = new StreamWriter(path);
            Hashtable table = LoadFullMatrixTable();
            string output = Resources2.StringTable.GetString(4798);
            bool firstGroup = true;
            int currentGroup = -1;
            List<string> keys = new List<string>();
            foreach (DictionaryEntry entry in table)
            {
                keys.Add(entry.Key.ToString());
            }
            for (int i = 0; i < keys.Count - 1; i++)
            {
                int minIndex = i;
                for (int j = i + 1; j < keys.Count; j++)
                {
                    if (Int32.Parse(keys[j].ToString().Split(',')[0]) < Int32.Parse(keys[minIndex].ToString().Split(',')[0]))
                        minIndex = j;
                }
                string temp = keys[i];
                keys[i] = keys[minIndex];
                keys[minIndex] = temp;
            }
            for (int k = 0; k < keys.Count; k++)
            {
                string key = keys[k];
                int group = Int32.Parse(key.Split(',')[1]);        
                // The unboxing cast throws InvalidCastException for any value that is not an int;
                // here it sits outside the try, so it ends the method.
                int kind = (int)table[key];
                if (group != currentGroup)
                {
                    currentGroup = group;
                    if (!firstGroup)
                        output += Resources2.StringTable.GetString(4818);
                    output = output + Resources2.StringTable.GetString(4856) + GetCategoryName(group) + Resources2.StringTable.GetString(4894);
                }
                firstGroup = false;
                output += Resources2.StringTable.GetString(4906);
                output += Resources2.StringTable.GetString(2608);
                int rank1 = Int32.Parse(key.Split(',')[2]);
                int rank2 = Int32.Parse(key.Split(',')[3]);
                int suitedness = Int32.Parse(key.Split(',')[4]);
                output = output + ToSymbolText(rank1) + ToSymbolText(rank2) + (suitedness.Equals(0) ? "" : suitedness.Equals(1) ? Resources2.StringTable.GetString(2044) : Resources2.StringTable.GetString(2038));
                bool more = true;
                while (more)
                {
                    try
                    {
                        // Adjacent keys merge when their single kind equals this one. As in the
                        // matrix export, running past the last key throws into the catch and ends
                        // the run.
                        int nextKind = (int)table[keys[k + 1]];
                        if (nextKind == kind)
                        {
                            more = true;
                            rank1 = Int32.Parse(keys[k + 1].Split(',')[2]);
                            rank2 = Int32.Parse(keys[k + 1].Split(',')[3]);
                            suitedness = Int32.Parse(keys[k + 1].Split(',')[4]);
                            output = output + Resources2.StringTable.GetString(4924) + ToSymbolText(rank1) + ToSymbolText(rank2) + (suitedness.Equals(0) ? "" : suitedness.Equals(1) ? Resources2.StringTable.GetString(2044) : Resources2.StringTable.GetString(2038));
                            k++;
                        }
                        else
                            more = false;
                    }
                    catch(Exception)
                    {
                        more = false;
                    }
                }
                output += Resources2.StringTable.GetString(4934);
                // The one kind fills all six slots. The first four reuse the matrix export's
                // surrounding entries, and the last two use entries 5212 to 5292 in place of the
                // fifth row's.
                output = output + Resources2.StringTable.GetString(4956) + GetCellKindName(kind) + Resources2.StringTable.GetString(4966);
                output = output + Resources2.StringTable.GetString(4982) + GetCellKindName(kind) + Resources2.StringTable.GetString(4992);
                output = output + Resources2.StringTable.GetString(5008) + GetCellKindName(kind) + Resources2.StringTable.GetString(5018);
                output = output + Resources2.StringTable.GetString(5034) + GetCellKindName(kind) + Resources2.StringTable.GetString(5046);
                output = output + Resources2.StringTable.GetString(5212) + GetCellKindName(kind) + Resources2.StringTable.GetString(5236);
                output = output + Resources2.StringTable.GetString(5266) + GetCellKindName(kind) + Resources2.StringTable.GetString(5292);
                output += Resources2.StringTable.GetString(5094);
                output += Resources2.StringTable.GetString(5136);
            }
            output += Resources2.StringTable.GetString(5160);
            output += Resources2.StringTable.GetString(5190);
            writer.Write(output);
            writer.Close();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Hashtable LoadLookupFromXml(bool option1, bool option2)
        {
            // The XML text comes from SecureFile.EncryptedFile.ReadFileText with both flags passed
            // through. LoadXml throws XmlException if the text is not well-formed, and nothing
            // here catches it.
            XmlDocument document = new XmlDocument();
            document.LoadXml(SecureFile.EncryptedFile.ReadFileText(option1, option2));

            XmlNodeList nodes = document.GetElementsByTagName(Resources2.StringTable.GetString(5324));
            Hashtable lookup = new Hashtable();
            // Each matched element is one category group, and its first attribute must hold the
            // category text.
            foreach (XmlElement element in nodes)
            {
                int category = ParseCategoryCode(element.Attributes[0].Value);
                // GetElementsByTagName on an element returns matching descendants at any depth,
                // not only direct children.
                XmlNodeList rows = element.GetElementsByTagName(Resources2.StringTable.GetString(5344));
                string prefix = "";
                // When the group's parent element has the name in entry 5354, ParseCategoryCode2
                // is applied to that parent's attribute. Its result, as text, becomes an extra
                // leading key field; otherwise the key starts at the category.
                if (element.ParentNode.Name.Equals(Resources2.StringTable.GetString(5354)))
                    prefix = ParseCategoryCode2(element.ParentNode.Attributes[Resources2.StringTable.GetString(5372)].Value).ToString();
                foreach (XmlElement row in rows)
                {
                    string text = row.ChildNodes[0].InnerText;
                    // The row's first child node holds the hands as text separated by '|'. Each
                    // piece is trimmed and must then have at least two characters, since the first
                    // two are read as ranks. An empty piece, such as one after a trailing '|',
                    // throws IndexOutOfRangeException.
                    string[] parts = text.Split('|');
                    foreach (string part in parts)
                    {
                        string hand = part;
                        hand = hand.Trim();
                        int rank1 = ParseSymbolCode(hand[0].ToString());
                        int rank2 = ParseSymbolCode(hand[1].ToString());
                        // Suitedness is 0 for a two-character hand, 1 when the third character is
                        // a lowercase 's', and 2 otherwise: 'KQ' gives 0, 'KQs' gives 1, and 'KQo'
                        // or 'KQS' gives 2.
                        int suitedness = hand.Length == 2 ? 0 : hand[2].Equals('s') ? 1 : 2;
                        // The key is the optional prefix, then category, both ranks and
                        // suitedness, all joined by entry 820. With no prefix, category 1, ranks
                        // 13 and 12 and suitedness 1, the fields read 1, 13, 12, 1 in that order.
                        // The column name appended below makes six keys per hand.
                        string key = (prefix.Equals("") ? "" : prefix + Resources2.StringTable.GetString(820)) + category.ToString() + Resources2.StringTable.GetString(820) + rank1.ToString() + Resources2.StringTable.GetString(820) + rank2.ToString() + Resources2.StringTable.GetString(820) + suitedness.ToString();
                        String[] columns = new String[] { Resources2.StringTable.GetString(756), Resources2.StringTable.GetString(762), Resources2.StringTable.GetString(814), Resources2.StringTable.GetString(806), Resources2.StringTable.GetString(872), Resources2.StringTable.GetString(5386) };
                        for (int c = 0; c < columns.Length; c++)
                        {
                            String column = columns[c];
                            // Only the first value stored for a key is kept. When the same hand
                            // appears again under the same category and prefix, the later row's
                            // values are skipped without error.
                            if (!lookup.ContainsKey(key + Resources2.StringTable.GetString(820) + column))
                            {
                                // Column c is read from child node c + 1, so a row needs the hand
                                // text node plus six further children. The value is the text of
                                // that child's first attribute, or an empty string when the child
                                // has no attributes.
                                lookup.Add(key + Resources2.StringTable.GetString(820) + column, row.ChildNodes[c + 1].Attributes.Count > 0 ? row.ChildNodes[c + 1].Attributes[0].InnerText : "");
                            }
                        }
                    }
                }

            }
            // Every value is a string. A rank character that ParseSymbolCode does not match is
            // stored as -1 in the key rather than rejected.
            return lookup;
        }
    }
}
