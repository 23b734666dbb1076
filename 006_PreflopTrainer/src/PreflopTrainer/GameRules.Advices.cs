/*
 * Builds lookup tables of preflop and flop strategy from a decrypted XML config, for limit or
 * no-limit and six-handed or full-ring games. Each loader decrypts one file through
 * ConfigReader.DecryptConfigFile and walks every situation element at any depth. It turns each
 * hand element's first child, a '|'-separated list of hands such as "AKs | QQ", into string keys
 * of the form [texture|]position|card1|card2|suit. The advice loaders add an action suffix to each
 * key and store a plain string taken from an attribute, while the bet loaders store a 6x2 int
 * array of action numbers. In every loader the first entry seen for a key is kept and later
 * duplicates are skipped, and since no state is shared, each call reparses the file and returns a
 * new table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
namespace PreflopTrainer
{
    internal partial class GameRules
    {
        /// <summary>
        /// Returns a table keyed "[texture|]position|card1|card2|suit|action" with string values,
        /// one entry per listed hand for each of the action abbreviations fi, ch, bb, 1b, hb and
        /// po. The two flags pick which encrypted file is read, and positions are numbered through
        /// GetNumberByHandPositionName.
        /// </summary>
        public static Hashtable GetAdvices6Max(bool limit, bool is6Max)
        {
            XmlDocument doc = new XmlDocument();
            // The decrypted text must be a well-formed XML document, otherwise LoadXml throws an
            // XmlException before any table is built.
            doc.LoadXml(ConfigReader.DecryptConfigFile(limit, is6Max));
            // GetElementsByTagName searches all descendants, so preflop situations and those
            // nested under flop elements come back together in document order.
            XmlNodeList spotNodes = doc.GetElementsByTagName("situation");
            Hashtable table = new Hashtable();
            foreach (XmlElement spotNode in spotNodes)
            {
                // The position is read from the situation's first attribute by index, whatever
                // that attribute is named, so attribute order in the XML matters.
                int handPositionNumber = GetNumberByHandPositionName(spotNode.Attributes[0].Value);
                XmlNodeList handNodeList = spotNode.GetElementsByTagName("hand");
                // An empty texture marks a preflop spot. A flop parent always yields a number, 0
                // for an unrecognized texture, so a flop key carries a prefix such as "0|" and
                // never collides with a preflop key; a flop element without a texture attribute
                // throws NullReferenceException.
                string texture = "";
                if (spotNode.ParentNode.Name.Equals("flop"))
                    texture = GetNumberFromTexture(spotNode.ParentNode.Attributes["texture"].Value).ToString();

                foreach (XmlElement node in handNodeList)
                {
                    // The hand element's first child holds the hand list; the following children
                    // are read by position below, so their order in the XML is fixed.
                    string hand = node.ChildNodes[0].InnerText;
                    String[] handArray = hand.Split('|');
                    List<string> handKeyArray = new List<string>();
                    foreach (string rawHand in handArray)
                    {
                        // Each entry needs at least two characters after trimming: an empty entry,
                        // such as one left by a trailing '|', makes strHand[0] throw
                        // IndexOutOfRangeException.
                        string strHand = rawHand.Trim();
                        int card1 = GetNumberByCardName(strHand[0].ToString());
                        int card2 = GetNumberByCardName(strHand[1].ToString());
                        // Suit code: a two-character hand such as "QQ" gives 0, a third character
                        // 's' as in "AKs" gives 1, and any other third character, such as 'o' in
                        // "AKo", gives 2.
                        int suit = strHand.Length == 2 ? 0 : (strHand[2].Equals('s') ? 1 : 2);
                        handKeyArray.Add((texture.Equals("") ? "" : texture + "|") + handPositionNumber + '|' + card1 + '|' + card2 + '|' + suit);

                        // Same string as the one added to handKeyArray; with texture "2" from a
                        // king flop and position number 3, "AKs" becomes "2|3|c1|c2|1", where c1
                        // and c2 are the GetNumberByCardName values for A and K.
                        string key = (texture.Equals("") ? "" : texture + "|") + handPositionNumber + "|" + card1 + "|" + card2 + "|" + suit;

                        // Each abbreviation's index in this array plus one is the index of the
                        // hand element's child that holds its value, so fi is read from child 1
                        // and po from child 6.
                        foreach (string actionAbbr in new string[6] { "fi", "ch", "bb", "1b", "hb", "po" })
                        {
                            // Hashtable.Add throws on an existing key, so this check lets the
                            // first hand element that lists a hand win and skips later ones.
                            if (!table.ContainsKey(key + "|" + actionAbbr))
                            {
                                // The value is the text of the child's first attribute, or an
                                // empty string when that child has no attributes; a hand element
                                // with fewer than seven children makes this line throw.
                                table.Add(key + "|" + actionAbbr, node.ChildNodes[Array.IndexOf(new string[6] { "fi", "ch", "bb", "1b", "hb", "po" }, actionAbbr) + 1].Attributes.Count > 0 ? node.ChildNodes[Array.IndexOf(new string[6] { "fi", "ch", "bb", "1b", "hb", "po" }, actionAbbr) + 1].Attributes[0].InnerText : "");
                            }
                        }
                    }
                }
            }
            return table;
        }

         /// <summary>
         /// Full-ring no-limit counterpart of GetAdvices6Max: it reads the (false, false) config,
         /// numbers positions through GetNumberByPositionName instead, and uses five actions
         /// without 1b, so values come from children 1 to 5.
         /// </summary>
         public static Hashtable GetNoLimitAdvicesFR()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ConfigReader.DecryptConfigFile(false, false));

            XmlNodeList spotNodes = doc.GetElementsByTagName("situation");
            Hashtable table = new Hashtable();

            foreach (XmlElement spotNode in spotNodes)
            {
                int handPositionNumber = GetNumberByPositionName(spotNode.Attributes[0].Value);
                XmlNodeList handNodeList = spotNode.GetElementsByTagName("hand");
                string texture = "";
                if (spotNode.ParentNode.Name.Equals("flop"))
                    texture = GetNumberFromTexture(spotNode.ParentNode.Attributes["texture"].Value).ToString();

                foreach (XmlElement node in handNodeList)
                {
                    string hand = node.ChildNodes[0].InnerText;
                    String[] handArray = hand.Split('|');
                    List<string> handKeyArray = new List<string>();
                    foreach (string rawHand in handArray)
                    {
                        string strHand = rawHand.Trim();
                        int card1 = GetNumberByCardName(strHand[0].ToString());
                        int card2 = GetNumberByCardName(strHand[1].ToString());
                        int suit = strHand.Length == 2 ? 0 : (strHand[2].Equals('s') ? 1 : 2);
                        handKeyArray.Add((texture.Equals("") ? "" : texture + "|") + handPositionNumber + '|' + card1 + '|' + card2 + '|' + suit);

                        string key = (texture.Equals("") ? "" : texture + "|") + handPositionNumber + "|" + card1 + "|" + card2 + "|" + suit;

                        // Without 1b, hb and po sit one index lower than in the six-action list
                        // and are read from children 4 and 5.
                        foreach (string actionAbbr in new string[5] { "fi", "ch", "bb", "hb", "po" })
                        {
                            if (!table.ContainsKey(key + "|" + actionAbbr))
                            {
                                table.Add(key + "|" + actionAbbr, node.ChildNodes[Array.IndexOf(new string[5] { "fi", "ch", "bb", "hb", "po" }, actionAbbr) + 1].Attributes.Count > 0 ? node.ChildNodes[Array.IndexOf(new string[5] { "fi", "ch", "bb", "hb", "po" }, actionAbbr) + 1].Attributes[0].InnerText : "");
                            }
                        }
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Maps a flop texture name case-insensitively to a number, so "Ace" or "ACE" gives 1, king
        /// 2, queen 3 and jack 4; a null name throws on ToLower.
        /// </summary>
        private static int GetNumberFromTexture(string s)
        {
            switch (s.ToLower())
            {
                case "ace": return 1;
                case "king": return 2;
                case "queen": return 3;
                case "jack": return 4;
            }

            // Any other name falls through to 0, which callers still turn into the key prefix
            // "0|".
            return 0;

        }

        /// <summary>
        /// Returns a table for limit six-handed play keyed "[texture|]position|card1|card2|suit"
        /// with no action suffix; each value is an int[6,2] whose rows hold up to two action
        /// numbers read from the hand element's children 1 to 6.
        /// </summary>
        public static Hashtable GetLimit6MaxBetsFromXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ConfigReader.DecryptConfigFile(true, true));
            XmlNodeList spotNodes = doc.GetElementsByTagName("situation");
            Hashtable table = new Hashtable();

            foreach (XmlElement spotNode in spotNodes)
            {
                string texture = "";
                string textureString= "";
                if (spotNode.ParentNode.Name.Equals("flop"))
                {
                    textureString = spotNode.ParentNode.Attributes["texture"].Value;
                    texture = GetNumberFromTexture(textureString).ToString();
                }

                int handPosition = GetNumberByHandPositionName(spotNode.Attributes[0].Value);
                XmlNodeList handNodeList = spotNode.GetElementsByTagName("hand");
                foreach (XmlElement node in handNodeList)
                {
                    String hand = node.ChildNodes[0].InnerText;
                    String[] handArray = hand.Split('|');
                    List<string> handKeyArray = new List<string>();
                    foreach(string rawHand in handArray)
                    {

                        string strHand = rawHand.Trim();
                        int card1 = GetNumberByCardName(strHand[0].ToString());
                        int card2 = GetNumberByCardName(strHand[1].ToString());
                        int suit = strHand.Length == 2 ? 0 : (strHand[2].Equals('s') ? 1 : 2);  
                        // Same key format as the advice tables but without the action suffix, so a
                        // bet key and an advice key for one hand differ only by a trailing part
                        // such as "|fi".
                        handKeyArray.Add((texture.Equals("") ? "" : texture + "|") + handPosition + '|' + card1 + '|' + card2 + '|' + suit);
                    }

                    // All keys for the hand element are built before any is stored, so a malformed
                    // entry anywhere in its list throws before any of that element's hands reach
                    // the table.
                    foreach (String sh in handKeyArray)
                    {
                        // -1 marks a missing action: the second column stays -1 when a child's
                        // text has no comma.
                        int bla1 = -1;
                        int bla2 = -1;
                        int blb1 = -1;
                        int blb2 = -1;
                        int pf1 = -1;
                        int pf2 = -1;
                        int pp1 = -1;
                        int pp2 = -1;
                        int pc1 = -1;
                        int pc2 = -1;
                        int pt1 = -1;
                        int pt2 = -1;
                        // Child text such as "r, c" splits on commas into two action names, each
                        // trimmed and mapped through GetNumberByActionName, and names after a
                        // second comma are ignored. The children are reparsed for each key, so
                        // every key gets its own array rather than a shared one.
                        string[] detailsBla = node.ChildNodes[1].InnerText.Split(new Char[] { ',' });
                        bla1 = GetNumberByActionName(detailsBla[0].Trim());
                        if (detailsBla.Length > 1)
                            bla2 = GetNumberByActionName(detailsBla[1].Trim());

                        string[] detailsBlb = node.ChildNodes[2].InnerText.Split(new Char[] { ',' });
                        blb1 = GetNumberByActionName(detailsBlb[0].Trim());
                        if (detailsBlb.Length > 1)
                            blb2 = GetNumberByActionName(detailsBlb[1].Trim());

                        string[] detailsPf = node.ChildNodes[3].InnerText.Split(new Char[] { ',' });
                        pf1 = GetNumberByActionName(detailsPf[0].Trim());
                        if (detailsPf.Length > 1)
                            pf2 = GetNumberByActionName(detailsPf[1].Trim());

                        string[] detailsPp = node.ChildNodes[4].InnerText.Split(new Char[] { ',' });
                        pp1 = GetNumberByActionName(detailsPp[0].Trim());
                        if (detailsPp.Length > 1)
                            pp2 = GetNumberByActionName(detailsPp[1].Trim());

                        string[] detailsPc = node.ChildNodes[5].InnerText.Split(new Char[] { ',' });
                        pc1 = GetNumberByActionName(detailsPc[0].Trim());
                        if (detailsPc.Length > 1)
                            pc2 = GetNumberByActionName(detailsPc[1].Trim());

                        string[] detailsPt = node.ChildNodes[6].InnerText.Split(new Char[] { ',' });
                        pt1 = GetNumberByActionName(detailsPt[0].Trim());
                        if (detailsPt.Length > 1)
                            pt2 = GetNumberByActionName(detailsPt[1].Trim());

                        // The first entry wins for a key seen again in a later hand element or
                        // situation, since Hashtable.Add would throw otherwise.
                        if (!table.ContainsKey(sh))
                        {
                            // Row order matches child order, with row 0 from child 1 and row 5
                            // from child 6; column 0 is the first action and column 1 the second.
                            table.Add(sh, new int[6, 2] { { bla1, bla2 }, { blb1, blb2 }, { pf1, pf2 }, { pp1, pp2 }, { pc1, pc2 }, { pt1, pt2 } });

                        }
                    }


                }

            }

            return table;
        }


        /// <summary>
        /// No-limit bet table with the same key format and 6x2 layout as the limit loader, with
        /// is6Max choosing the config. Positions go through GetNumberByHandPositionName even when
        /// is6Max is false, in which case it reads the same file as GetNoLimitFRBetsFromXML but
        /// numbers positions through a different method.
        /// </summary>
        public static Hashtable GetNoLimitBetsFromXML(bool is6Max)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ConfigReader.DecryptConfigFile(false, is6Max));

            XmlNodeList spotNodes = doc.GetElementsByTagName("situation");
            Hashtable table = new Hashtable();

            foreach (XmlElement spotNode in spotNodes)
            {
                string texture = "";
                string textureString = "";
                if (spotNode.ParentNode.Name.Equals("flop"))
                {
                    textureString = spotNode.ParentNode.Attributes["texture"].Value;
                    texture = GetNumberFromTexture(textureString).ToString();
                }

                int handPosition = GetNumberByHandPositionName(spotNode.Attributes[0].Value);
                XmlNodeList handNodeList = spotNode.GetElementsByTagName("hand");
                foreach (XmlElement node in handNodeList)
                {
                    String hand = node.ChildNodes[0].InnerText;
                    String[] handArray = hand.Split('|');
                    List<string> handKeyArray = new List<string>();
                    foreach (string rawHand in handArray)
                    {

                        string strHand = rawHand.Trim();
                        int card1 = GetNumberByCardName(strHand[0].ToString());
                        int card2 = GetNumberByCardName(strHand[1].ToString());
                        int suit = strHand.Length == 2 ? 0 : (strHand[2].Equals('s') ? 1 : 2);
                        handKeyArray.Add((texture.Equals("") ? "" : texture + "|") + handPosition + '|' + card1 + '|' + card2 + '|' + suit);
                    }

                    foreach (String sh in handKeyArray)
                    {
                        int bla1 = -1;
                        int bla2 = -1;
                        int blb1 = -1;
                        int blb2 = -1;
                        int pf1 = -1;
                        int pf2 = -1;
                        int pp1 = -1;
                        int pp2 = -1;
                        int pc1 = -1;
                        int pc2 = -1;
                        int pt1 = -1;
                        int pt2 = -1;
                        string[] detailsBla = node.ChildNodes[1].InnerText.Split(new Char[] { ',' });
                        bla1 = GetNumberByActionName(detailsBla[0].Trim());
                        if (detailsBla.Length > 1)
                            bla2 = GetNumberByActionName(detailsBla[1].Trim());

                        string[] detailsBlb = node.ChildNodes[2].InnerText.Split(new Char[] { ',' });
                        blb1 = GetNumberByActionName(detailsBlb[0].Trim());
                        if (detailsBlb.Length > 1)
                            blb2 = GetNumberByActionName(detailsBlb[1].Trim());

                        string[] detailsPf = node.ChildNodes[3].InnerText.Split(new Char[] { ',' });
                        pf1 = GetNumberByActionName(detailsPf[0].Trim());
                        if (detailsPf.Length > 1)
                            pf2 = GetNumberByActionName(detailsPf[1].Trim());

                        string[] detailsPp = node.ChildNodes[4].InnerText.Split(new Char[] { ',' });
                        pp1 = GetNumberByActionName(detailsPp[0].Trim());
                        if (detailsPp.Length > 1)
                            pp2 = GetNumberByActionName(detailsPp[1].Trim());

                        string[] detailsPc = node.ChildNodes[5].InnerText.Split(new Char[] { ',' });
                        pc1 = GetNumberByActionName(detailsPc[0].Trim());
                        if (detailsPc.Length > 1)
                            pc2 = GetNumberByActionName(detailsPc[1].Trim());

                        string[] detailsPt = node.ChildNodes[6].InnerText.Split(new Char[] { ',' });
                        pt1 = GetNumberByActionName(detailsPt[0].Trim());
                        if (detailsPt.Length > 1)
                            pt2 = GetNumberByActionName(detailsPt[1].Trim());

                        if (!table.ContainsKey(sh))
                        {
                            table.Add(sh, new int[6, 2] { { bla1, bla2 }, { blb1, blb2 }, { pf1, pf2 }, { pp1, pp2 }, { pc1, pc2 }, { pt1, pt2 } });

                        }
                    }


                }

            }

            return table;
        }

        /// <summary>
        /// Full-ring no-limit bet table: reads the (false, false) config and numbers positions
        /// through GetNumberByPositionName, as GetNoLimitAdvicesFR does, with the same key format
        /// and int[6,2] values as the other bet loaders.
        /// </summary>
        public static Hashtable GetNoLimitFRBetsFromXML()
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(ConfigReader.DecryptConfigFile(false, false));

            XmlNodeList spotNodes = doc.GetElementsByTagName("situation");
            Hashtable table = new Hashtable();

            foreach (XmlElement spotNode in spotNodes)
            {
                // Position is computed before the texture here, unlike the other bet loaders; the
                // two steps are independent, so the order does not change the keys.
                int handPosition = GetNumberByPositionName(spotNode.Attributes[0].Value);
                string texture = "";
                if (spotNode.ParentNode.Name.Equals("flop"))
                    texture = GetNumberFromTexture(spotNode.ParentNode.Attributes["texture"].Value).ToString();




                XmlNodeList handNodeList = spotNode.GetElementsByTagName("hand");
                foreach (XmlElement node in handNodeList)
                {
                    String hand = node.ChildNodes[0].InnerText;
                    String[] handArray = hand.Split('|');
                    List<string> handKeyArray = new List<string>();
                    foreach (string rawHand in handArray)
                    {
                        string strHand = rawHand.Trim();
                        int card1 = GetNumberByCardName(strHand[0].ToString());
                        int card2 = GetNumberByCardName(strHand[1].ToString());
                        int suit = strHand.Length == 2 ? 0 : (strHand[2].Equals('s') ? 1 : 2);
                        handKeyArray.Add((texture.Equals("") ? "" : texture + "|") + handPosition + '|' + card1 + '|' + card2 + '|' + suit);
                    }

                    foreach (String sh in handKeyArray)
                    {
                        int bla1 = -1;
                        int bla2 = -1;
                        int blb1 = -1;
                        int blb2 = -1;
                        int pf1 = -1;
                        int pf2 = -1;
                        int pp1 = -1;
                        int pp2 = -1;
                        int pc1 = -1;
                        int pc2 = -1;
                        int pt1 = -1;
                        int pt2 = -1;
                        // Children 1 to 6 are all read here, while GetNoLimitAdvicesFR reads only
                        // 1 to 5 from the same file, so each hand element in that file needs seven
                        // children for this loader to succeed.
                        string[] detailsBla = node.ChildNodes[1].InnerText.Split(new Char[] { ',' });
                        bla1 = GetNumberByActionName(detailsBla[0].Trim());
                        if (detailsBla.Length > 1)
                            bla2 = GetNumberByActionName(detailsBla[1].Trim());

                        string[] detailsBlb = node.ChildNodes[2].InnerText.Split(new Char[] { ',' });
                        blb1 = GetNumberByActionName(detailsBlb[0].Trim());
                        if (detailsBlb.Length > 1)
                            blb2 = GetNumberByActionName(detailsBlb[1].Trim());

                        string[] detailsPf = node.ChildNodes[3].InnerText.Split(new Char[] { ',' });
                        pf1 = GetNumberByActionName(detailsPf[0].Trim());
                        if (detailsPf.Length > 1)
                            pf2 = GetNumberByActionName(detailsPf[1].Trim());

                        string[] detailsPp = node.ChildNodes[4].InnerText.Split(new Char[] { ',' });
                        pp1 = GetNumberByActionName(detailsPp[0].Trim());
                        if (detailsPp.Length > 1)
                            pp2 = GetNumberByActionName(detailsPp[1].Trim());

                        string[] detailsPc = node.ChildNodes[5].InnerText.Split(new Char[] { ',' });
                        pc1 = GetNumberByActionName(detailsPc[0].Trim());
                        if (detailsPc.Length > 1)
                            pc2 = GetNumberByActionName(detailsPc[1].Trim());

                        string[] detailsPt = node.ChildNodes[6].InnerText.Split(new Char[] { ',' });
                        pt1 = GetNumberByActionName(detailsPt[0].Trim());
                        if (detailsPt.Length > 1)
                            pt2 = GetNumberByActionName(detailsPt[1].Trim());

                        if (!table.ContainsKey(sh))
                        {
                            table.Add(sh, new int[6, 2] { { bla1, bla2 }, { blb1, blb2 }, { pf1, pf2 }, { pp1, pp2 }, { pc1, pc2 }, { pt1, pt2 } });

                        }
                    }


                }

            }

            // An empty table comes back when the document has no situation elements.
            return table;
        }

    }
}
