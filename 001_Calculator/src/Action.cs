/*
 * Records one betting action: who acted, what they did and for how much, plus per-player
 * commitment tables.
 */
using System;
using System.Collections;

namespace Calculator
{
    public class Action
    {
        public int Street;
        public String PlayerName;
        public String SAction;
        public int Amount;
        /// <summary>
        /// Each instance gets its own empty tables, and neither constructor fills them.
        /// </summary>
        public Hashtable InHand = new Hashtable();
        public Hashtable LastStreetCommitment = new Hashtable();

        public Hashtable ThisStreetCommitment = new Hashtable();

        public Hashtable LastStreetCall = new Hashtable();
        public String Attacker;
        public String Defender;
        public Int32 AttackerRisk;

        public Action()
        {
            return;
        }

        /// <summary>
        /// Street, the tables and the remaining fields keep their defaults here.
        /// </summary>
        public Action(String playerName, String sAction, int amount)
        {

            PlayerName = playerName;
            SAction = sAction;
            Amount = amount;

        }



    }
}
