/*
 * Maps card ranks, seat positions and action codes between integers and names in both directions,
 * and exports a hashtable of per-hand decisions from GetLimit6MaxBets to Data\Limit6Max.xml. Each
 * exporter copies the hashtable's comma-separated keys into a list, sorts them by their first
 * field, then walks the list once. It opens a frame element whenever the position field changes
 * and folds adjacent keys with matching decisions into one hand element. The name converters turn
 * key fields and action codes into attribute text. The public static fields carry no initializers
 * here, so they stay zero or null until some code assigns them.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System;
using System.Runtime.CompilerServices;

namespace PreflopTrainer
{
    partial class GameRules
    {

        #region Definitions
        /// <summary>
        /// These are plain public static fields with no initializer, so each int starts at 0 and
        /// each array starts at null. Anything reading them must run after they are assigned.
        /// </summary>
        public static int CARDW;
        public static int CARDH;

        public static int BETW;
        public static int BETH;

        public static int BET2W;
        public static int BET2H;

        public static int DEALW;
        public static int DEALH;

        public static float[,] texture_bets;

        public static int[] hand_6max_position;

        public static int[,] bets_table;
        public static int[,] card_data;
        public static String[] card_names;
        public static int[,] advice_table;

        #endregion Definitions

        #region Convert functions

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetCardNameByNumber(int n)
        {
            // Ranks run from 2 to 14, with 14 as the ace. Any other value, including 0, 1 and
            // negatives, returns null, which the exporters' string concatenation turns into
            // nothing. The name for 7 is "Sevent", and GetNumberByCardName expects that same
            // spelling, so the pair round-trips.
            if (n.Equals(14))
                return "Ace";
            else if (n.Equals(13))
                return "King";
            else if (n.Equals(12))
                return "Queen";
            else if (n.Equals(11))
                return "Jack";
            else if (n.Equals(10))
                return "Ten";
            else if (n.Equals(9))
                return "Nine";
            else if (n.Equals(8))
                return "Eight";
            else if (n.Equals(7))
                return "Sevent";
            else if (n.Equals(6))
                return "Six";
            else if (n.Equals(5))
                return "Five";
            else if (n.Equals(4))
                return "Four";
            else if (n.Equals(3))
                return "Three";
            else if (n.Equals(2))
                return "Two";
            else
                return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNumberByCardName(String s)
        {
            // The input is lowercased before each comparison, so "ACE" and "Ace" both give 14, and
            // a null argument throws on ToLower before any branch. Unknown names give -1, and
            // "seven" is not matched because the table uses "sevent".
            if (s.ToLower().Equals("ace"))
                return 14;
            else if (s.ToLower().Equals("king"))
                return 13;
            else if (s.ToLower().Equals("queen"))
                return 12;
            else if (s.ToLower().Equals("jack"))
                return 11;
            else if (s.ToLower().Equals("ten"))
                return 10;
            else if (s.ToLower().Equals("nine"))
                return 9;
            else if (s.ToLower().Equals("eight"))
                return 8;
            else if (s.ToLower().Equals("sevent"))
                return 7;
            else if (s.ToLower().Equals("six"))
                return 6;
            else if (s.ToLower().Equals("five"))
                return 5;
            else if (s.ToLower().Equals("four"))
                return 4;
            else if (s.ToLower().Equals("three"))
                return 3;
            else if (s.ToLower().Equals("two"))
                return 2;
            else
                return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetPositionNameByNumber(int n)
        {
            // Three-seat numbering: 0 is UTG, 1 is Bu and 2 is Sb. SaveNoLimitFrXML1 uses it for
            // frame positions. Here 1 and 2 name seats, while in GetHandPositionNameByNumber they
            // give "straight" and "bb_fracted", so the two tables are not interchangeable.
            if (n.Equals(0))
                return "UTG";
            else if (n.Equals(1))
                return "Bu";
            else if (n.Equals(2))
                return "Sb";
            else
                return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetHandPositionNameByNumber(int n)
        {
            // Several codes share a name: 5, 6 and 7 all give "MP", and 3 and 4 give "CO".
            // GetNumberByHandPositionName maps back only to 5 and 3, so 6 → "MP" → 5 does not
            // return the starting number. Any value not listed gives null.
            if (n.Equals(1))
            {
                return "straight";
            }
            else if (n.Equals(2))
            {
                return "bb_fracted";
            }
            else if (n.Equals(0))
                return "UTG";
            else if (n.Equals(8))
                return "UTG1";
            else if (n.Equals(5) || n.Equals(6) || n.Equals(7))
                return "MP";
            else if (n.Equals(3) || n.Equals(4))
                return "CO";
            else
                return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNumberByHandPositionName(String s)
        {
            // Case-insensitive inverse of GetHandPositionNameByNumber. Any name not matched
            // exactly after lowercasing, including one that differs only in spacing, gives -1.
            if (s.ToLower().Equals("straight"))
            {
                return 1;
            }
            else if (s.ToLower().Equals("bb_fracted"))
            {
                return 2;
            }
            else if (s.ToLower().Equals("utg"))
                return 0;
            else if (s.ToLower().Equals("utg1"))
                return 8;
            else if (s.ToLower().Equals("mp"))
                return 5;
            else if (s.ToLower().Equals("co"))
                return 3;
            else
                return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNumberByPositionName(String s)
        {
            // Case-insensitive inverse of GetPositionNameByNumber: "BU", "bu" and "Bu" all give 1,
            // and anything else gives -1.
            if (s.ToLower().Equals("utg"))
                return 0;
            else if (s.ToLower().Equals("bu"))
                return 1;
            else if (s.ToLower().Equals("sb"))
                return 2;
            else
                return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String GetActionNameByNumber(int n)
        {
            // Action codes are sparse. Codes 2, 4, 5, 7, 8, 9, 10 and 11 have names, 0 maps to an
            // empty string, and every other code, such as 1, 3 or 6, returns null. The exporters
            // concatenate the result directly, so both 0 and unmapped codes end up as an empty
            // action attribute.
            if (n.Equals(4))
                return "Fold";
            else if (n.Equals(9))
                return "Raise";
            else if (n.Equals(7))
                return "Raise RFI";
            else if (n.Equals(10))
                return "Raise 1bb";
            else if (n.Equals(2))
                return "Call";
            else if (n.Equals(11))
                return "Raise 2bb";
            else if (n.Equals(5))
                return "All-in";
            else if (n.Equals(8))
                return "Raise x3";
            else if (n.Equals(0))
                return "";
            else
                return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetNumberByActionName(String s)
        {
            // Unlike the other reverse lookups, no input gives -1: the empty string and any
            // unrecognised name both fall back to 2, "Call". "raise x3" and "raise 3bb" both give
            // code 8, while GetActionNameByNumber(8) always writes "Raise x3".
            if (s.ToLower().Equals("fold"))
                return 4;
            else if (s.ToLower().Equals("raise"))
                return 9;
            else if (s.ToLower().Equals("raise rfi"))
                return 7;
            else if (s.ToLower().Equals("raise 1bb"))
                return 10;
            else if (s.ToLower().Equals("call"))
                return 2;
            else if (s.ToLower().Equals("raise 2bb"))
                return 11;
            else if (s.ToLower().Equals("all-in"))
                return 5;
            else if (s.ToLower().Equals("raise x3") || s.ToLower().Equals("raise 3bb"))
                return 8;
            else if (s.ToLower().Equals(""))
                return 2;
            else
                return 2;
        }
        #endregion Convert functions

        #region save2xml

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveNoLimitFrXML1()
        {
            // In this export each hashtable value is cast to int[,] with at least five rows of two
            // columns: column 0 holds the action code and column 1 the numraise code, where -1
            // means none. The writer opens the file, truncating any existing content, before the
            // text is built, and everything is written by the single Write at the end. The
            // relative Data\\ path resolves against the process working directory, and that folder
            // must already exist for the constructor to succeed.
            string path = "Data\\Limit6Max.xml";
            StreamWriter sw = new StreamWriter(path);
            Hashtable tmp = GetLimit6MaxBets();
            String sb = "<frames>\n";
            bool first = true;
            int oldpos = -1;

            // Keys are strings with at least five comma-separated integer fields: 0 is the sort
            // order, 1 the position, 2 and 3 the card ranks, and 4 the suit flag.
            List<string> key_list = new List<string>();
            foreach (DictionaryEntry kvp in tmp)
            {
                key_list.Add(kvp.Key.ToString());
            }
            //选择排序（左小右大）
            for (int i = 0; i < key_list.Count - 1; i++)
            {
                // Selection sort on field 0 only, parsed as an integer on every comparison.
                // Because it swaps, keys that share a field-0 value end up in an order that
                // depends on the Hashtable's enumeration. Positions are not sorted separately.
                int min = i;
                for (int j = i + 1; j < key_list.Count; j++)
                {
                    if (int.Parse(key_list[j].ToString().Split(',')[0]) < int.Parse(key_list[min].ToString().Split(',')[0]))
                        min = j;//此轮循环最后可以确定位置最小值是谁
                }
                String s = key_list[i];
                key_list[i] = key_list[min];
                key_list[min] = s;
            }
            for (int i = 0; i < key_list.Count; i++)
            {
                String key = key_list[i];
                int pos = int.Parse(key.Split(',')[1]);
                int[,] value = (int[,])tmp[key];
                // A frame element opens whenever field 1 differs from the previous key's, and the
                // earlier frame is closed first except on the very first key. If one position's
                // keys are not contiguous after sorting, that position gets more than one frame.
                if (pos != oldpos)
                {
                    oldpos = pos;
                    if (!first)
                        sb += "</frame>\n";
                    sb += "<frame position='" + GetPositionNameByNumber(pos) + "'>\n";
                }
                first = false;
                sb += "<comboSection>\n";
                sb += "<hand>";

                int c1 = int.Parse(key.Split(',')[2]);
                int c2 = int.Parse(key.Split(',')[3]);
                int s = int.Parse(key.Split(',')[4]);

                // Example: fields 2, 3 and 4 of 14, 13 and 1 give "AceKing_Suited". A suit flag of
                // 0 adds no suffix, 1 adds "_Suited", and any other value adds "_OffSuit".
                sb += GetCardNameByNumber(c1) + GetCardNameByNumber(c2) + (s.Equals(0) ? "" : (s.Equals(1) ? "_Suited" : "_OffSuit"));

                bool flag_duplicate = true;
                // Following keys are folded into this hand list while they share the position and
                // all ten stored cells. Reading key_list[i + 1] past the end throws, and the catch
                // ends the loop, which is how the last key finishes. Each merge advances i, so the
                // outer loop resumes after the last merged key.
                while (flag_duplicate)
                {
                    try
                    {
                        int[,] tmp5 = (int[,])tmp[key_list[i + 1]];
                        if (int.Parse(key_list[i + 1].Split(',')[1]) == pos &&
                            tmp5[0, 0] == value[0, 0] &&
                            tmp5[0, 1] == value[0, 1] &&
                            tmp5[1, 0] == value[1, 0] &&
                            tmp5[1, 1] == value[1, 1] &&
                            tmp5[2, 0] == value[2, 0] &&
                            tmp5[2, 1] == value[2, 1] &&
                            tmp5[3, 0] == value[3, 0] &&
                            tmp5[3, 1] == value[3, 1] &&
                            tmp5[4, 0] == value[4, 0] &&
                            tmp5[4, 1] == value[4, 1])
                        {
                            flag_duplicate = true;

                            c1 = int.Parse(key_list[i + 1].Split(',')[2]);
                            c2 = int.Parse(key_list[i + 1].Split(',')[3]);
                            s = int.Parse(key_list[i + 1].Split(',')[4]);

                            sb += ", " + GetCardNameByNumber(c1) + GetCardNameByNumber(c2) + (s.Equals(0) ? "" : (s.Equals(1) ? "_Suited" : "_OffSuit"));
                            i++;
                        }
                        else
                            flag_duplicate = false;
                    }
                    catch (Exception e)
                    {
                        flag_duplicate = false;
                    }

                }

                sb += "</hand>\n";

                // One bet element is written per row 0 to 4, numbered 1 to 5. The action comes
                // from column 0, and numraise comes from column 1 unless that is -1. Null names
                // from unmapped codes concatenate as empty text.
                sb += "<bet num='1' action='" + GetActionNameByNumber(value[0, 0]) + "' numraise='" + (value[0, 1] == -1 ? "" : "" + GetActionNameByNumber(value[0, 1])) + "'/>\n";
                sb += "<bet num='2' action='" + GetActionNameByNumber(value[1, 0]) + "' numraise='" + (value[1, 1] == -1 ? "" : "" + GetActionNameByNumber(value[1, 1])) + "'/>\n";
                sb += "<bet num='3' action='" + GetActionNameByNumber(value[2, 0]) + "' numraise='" + (value[2, 1] == -1 ? "" : "" + GetActionNameByNumber(value[2, 1])) + "'/>\n";
                sb += "<bet num='4' action='" + GetActionNameByNumber(value[3, 0]) + "' numraise='" + (value[3, 1] == -1 ? "" : "" + GetActionNameByNumber(value[3, 1])) + "'/>\n";
                sb += "<bet num='5' action='" + GetActionNameByNumber(value[4, 0]) + "' numraise='" + (value[4, 1] == -1 ? "" : "" + GetActionNameByNumber(value[4, 1])) + "'/>\n";

                sb += "</comboSection>\n";
                sb += "\n";
            }

            // The last frame is closed unconditionally. With an empty hashtable the file holds
            // <frames>, a bare </frame> and </frames>.
            sb += "</frame>\n";
            sb += "</frames>";

            sw.Write(sb);
            sw.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SaveNoLimitFrXML()
        {
            // Uses the same sort, framing and merge steps as SaveNoLimitFrXML1, but each hashtable
            // value is a single int action code. Frame names come from
            // GetHandPositionNameByNumber. It writes to the same file, replacing whatever either
            // method wrote before.
            string path = "Data\\Limit6Max.xml";
            StreamWriter sw = new StreamWriter(path);
            Hashtable tmp = GetLimit6MaxBets();
            String sb = "<frames>\n";
            bool first = true;
            int oldpos = -1;

            List<string> key_list = new List<string>();
            foreach (DictionaryEntry kvp in tmp)
            {
                key_list.Add(kvp.Key.ToString());
            }
            //选择排序（左小右大）
            for (int i = 0; i < key_list.Count - 1; i++)
            {
                int min = i;
                for (int j = i + 1; j < key_list.Count; j++)
                {
                    if (int.Parse(key_list[j].ToString().Split(',')[0]) < int.Parse(key_list[min].ToString().Split(',')[0]))
                        min = j;//此轮循环最后可以确定位置最小值是谁
                }
                String s = key_list[i];
                key_list[i] = key_list[min];
                key_list[min] = s;
            }
            for (int i = 0; i < key_list.Count; i++)
            {
                String key = key_list[i];
                int pos = int.Parse(key.Split(',')[1]);
                // Unboxing cast: this throws InvalidCastException if the stored object is not a
                // boxed int.
                int value = (int)tmp[key];

                if (pos != oldpos)
                {
                    oldpos = pos;
                    if (!first)
                        sb += "</frame>\n";
                    sb += "<frame position='" + GetHandPositionNameByNumber(pos) + "'>\n";
                }
                first = false;
                sb += "<comboSection>\n";
                sb += "<hand>";

                int c1 = int.Parse(key.Split(',')[2]);
                int c2 = int.Parse(key.Split(',')[3]);
                int s = int.Parse(key.Split(',')[4]);

                sb +=  GetCardNameByNumber(c1) + GetCardNameByNumber(c2) + (s.Equals(0) ? "" : (s.Equals(1) ? "_Suited" : "_OffSuit"));

                bool flag_duplicate = true;
                while (flag_duplicate)
                {
                    try
                    {
                        // The merge test compares only the action code, not the position. A next
                        // key from another position with the same action is therefore appended to
                        // this hand list and never opens its own frame.
                        int value2 = (int)tmp[key_list[i + 1]];
                        if (value2 == value)
                        {
                            flag_duplicate = true;

                            c1 = int.Parse(key_list[i + 1].Split(',')[2]);
                            c2 = int.Parse(key_list[i + 1].Split(',')[3]);
                            s = int.Parse(key_list[i + 1].Split(',')[4]);

                            sb += ", " + GetCardNameByNumber(c1) + GetCardNameByNumber(c2) + (s.Equals(0) ? "" : (s.Equals(1) ? "_Suited" : "_OffSuit"));
                            i++;
                        }
                        else
                            flag_duplicate = false;
                    }
                    catch (Exception e)
                    {
                        flag_duplicate = false;
                    }

                }

                sb += "</hand>\n";

                // The single code is repeated as six bet elements, numbered 1 to 6, each with an
                // empty numraise.
                sb += "<bet num='1' action='" + GetActionNameByNumber(value) + "' numraise=''/>\n";
                sb += "<bet num='2' action='" + GetActionNameByNumber(value) + "' numraise=''/>\n";
                sb += "<bet num='3' action='" + GetActionNameByNumber(value) + "' numraise=''/>\n";
                sb += "<bet num='4' action='" + GetActionNameByNumber(value) + "' numraise=''/>\n";
                sb += "<bet num='5' action='" + GetActionNameByNumber(value) + "' numraise=''/>\n";
                sb += "<bet num='6' action='" + GetActionNameByNumber(value) + "' numraise=''/>\n";


                sb += "</comboSection>\n";
                sb += "\n";
            }

            sb += "</frame>\n";
            sb += "</frames>";

            sw.Write(sb);
            sw.Close();
        }

        #endregion
    }
}
