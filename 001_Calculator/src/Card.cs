/*
 * Static card tables: the thirteen ranks from low to high, their values 0..12 (2..A), and the 52
 * cards as parallel rank and suit sequences, suit by suit (hearts, diamonds, clubs, spades), so that
 * card i has rank i % 13 and cards of one suit share i / 13.
 */
using System.Collections;
using System.Collections.Generic;

namespace Calculator
{
    internal static class Card
    {
        internal static string[] AllCards;
        internal static List<string> AllCardsList;
        internal static string CardName;
        internal static string CardSuit;
        internal static Hashtable CardValues;

        // HandIsTopPairOrBetter reads the ranks without an analysis having run Init first
        static Card()
        {
            Init();
        }

        internal static void Init()
        {
            AllCards = new string[] { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };
            AllCardsList = new List<string>(AllCards);
            CardValues = new Hashtable();
            for (int i = 0; i < AllCards.Length; i++) CardValues[AllCards[i]] = i;
            string names = "", suits = "";
            foreach (char suit in "hdcs")
            {
                names += string.Join("", AllCards);
                suits += new string(suit, 13);
            }
            CardName = names;
            CardSuit = suits;
        }
    }
}
