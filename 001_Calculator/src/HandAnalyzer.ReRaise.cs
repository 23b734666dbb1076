/*
 * Builds raise and call advice for one action in a hand history, and bridges to the equity
 * simulation and card encoding. re_raise sums the pot from every player's street commitments and
 * reads the smallest range and largest stack and bet among opponents still in the hand. It turns
 * these pot odds into call and raise ranges, a raise size, a stack depth and implied-odds flags.
 * equitySimulation1 turns a table of per-player range values into hand_distribution objects for
 * equitySimulation2. GetNumberByCard and GetCardByNumber convert between two-character card
 * strings and the integers held in a deck array.
 */
using System;
using System.Linq;
using System.Collections;
using PokerAssistant.Library;

namespace Calculator
{
    internal partial class HandAnalyzer
    {

        /// <summary>
        /// collective_range is read by player name. squeeze_fold_p only matters when positive. When
        /// the call would exceed the effective stack, this method also lowers action.AttackerRisk
        /// as a side effect.
        /// </summary>
        private RaiseAdvice re_raise(HandHistory handHistory, Action action, Hashtable collective_range, float squeeze_fold_p)
        {
            if (action.PlayerName == handHistory.HeroName) { }
            String position = GameRules.position_names[handHistory.Players.Count, (handHistory.Players[action.PlayerName] as Player).Position];
            RaiseAdvice ra = new RaiseAdvice();
            ra.Debug = "";
            ra.GametheoryCall = 0;
            ra.StackDepth = GameRules.stack_depths.DEEP_STACK;
            ra.PocketPairOdds = false;
            ra.SuitedConnectorOdds = false;
            ra.SuitedGapperOdds = false;
            float highest_range = 0;//stores the minimum of ranges
            int activePlayersI = 0;//activePlayers excludes raiser, includes local player if applicable.
            int activePlayersO = 0;//activePlayers excludes raiser.
            int opponent_stack_size = 0;
            int pot = 0;
            int bet_size = 0;

            foreach (string player_name in action.ThisStreetCommitment.Keys)
            {
                // The pot counts every player, folded ones included, before the skips below. Each
                // share is capped at the acting player's starting stack: last street 10 plus this
                // street 40 against a 30 stack adds 30.
                pot += Math.Min((int)action.LastStreetCommitment[player_name] + (int)action.ThisStreetCommitment[player_name], (handHistory.Players[action.PlayerName] as Player).StartingStack);
                if (!(bool)action.InHand[player_name]) continue;
                if (player_name == action.PlayerName) continue; //player is local player.
                if (inPosition(handHistory, action.PlayerName, player_name)) activePlayersI++;
                else activePlayersO++;

                // Only live opponents reach here, so opponent_stack_size ends as their largest
                // starting stack and bet_size as their largest commitment this street.
                if ((handHistory.Players[player_name] as Player).StartingStack > opponent_stack_size) opponent_stack_size = (handHistory.Players[player_name] as Player).StartingStack;
                if ((int)action.ThisStreetCommitment[player_name] > bet_size) bet_size = (int)action.ThisStreetCommitment[player_name]; //for defenders, sets amount to call/effective opponent stack size.

                //updates highest_range
                if (highest_range == 0 || (float)Convert.ToDouble(collective_range[player_name]) + .0008f < highest_range) highest_range = (float)Convert.ToDouble(collective_range[player_name]) + .0008f;//adjust for floating-point error
            }

            opponent_stack_size = Math.Min(opponent_stack_size, (handHistory.Players[action.PlayerName] as Player).StartingStack);

            // bet_size becomes the amount still to call: a top bet of 100 with 40 already put in
            // leaves 60.
            bet_size -= (int)action.ThisStreetCommitment[action.PlayerName];
            // This is what stays behind after calling. With an effective stack of 500, a call of
            // 60 and 20 plus 40 already committed, 380 is left.
            int stack_size = opponent_stack_size - bet_size - (int)action.LastStreetCommitment[action.PlayerName] - (int)action.ThisStreetCommitment[action.PlayerName];
            // A negative value means calling would exceed the effective stack. The call shrinks by
            // the shortfall, so 80 effective, 60 to call and 40 committed gives -20 and a call of
            // 40.
            if (stack_size < 0)
            {
                bet_size += stack_size;
                action.AttackerRisk += stack_size;
                stack_size = 0;
            } //all in.

            // 1 - 1/(pot/bet + 1) reduces to pot/(pot + bet). A pot of 300 facing 100 gives 0.75
            // of highest_range.
            ra.CallRange = highest_range * (1 - (1 / (((float)pot / bet_size) + 1))); //minimum range of hands to call or raise
            float risk_amount = 0;

            if (action.Defender == action.PlayerName)
            {
                //should play fold equity for amount at stake
                risk_amount = (float)Math.Min(Math.Sqrt(2) * bet_size, stack_size + bet_size) - bet_size;
                // The raw risk is min(√2·bet, stack + bet) - bet, so a 100 call with 1000 behind
                // gives about 41.4. It is then scaled by the share of opponents that inPosition
                // reports false for.
                risk_amount *= activePlayersO / (float)(activePlayersI + activePlayersO);


                //correct for 20% of actual risk over ideal risk - 3.7.2015
                if (action.Street == 3 || stack_size == 0) risk_amount = 0;
                //action.AttackerRisk stores the suggested extra commitment to win the hand solely due to chip positioning - 3.7.2015
                if (stack_size == 0) risk_amount -= (action.AttackerRisk * .25f); else risk_amount -= (action.AttackerRisk * .2f); //it is only now that we know we are not doing the opponent favors - 3.7.2015

                // GametheoryCall is one minus the risked chips over the pot, both enlarged by
                // risk_amount.
                ra.GametheoryCall = 1 - ((action.AttackerRisk + risk_amount) / ((pot + risk_amount)));
                // A squeeze shrinks the fold share: 0.6 with squeeze_fold_p 0.5 becomes 1 -
                // 0.4/0.5 = 0.2, floored at 0.
                if(squeeze_fold_p>0)ra.GametheoryCall=Math.Max(1-(1-ra.GametheoryCall)/squeeze_fold_p,0);
            }



            else
            {

                // A non-defender with chips behind tightens by 2(√2-1), about 0.828.
                if (stack_size > 0) ra.CallRange *= (float)(2 * (Math.Sqrt(2) - 1));
            }

            if (stack_size - bet_size >= Math.Sqrt(2) * (pot + bet_size)) //full stack all in.
            {
                // The factor reduces to √2^((I-O)/(I+O)). One opponent on each side gives 1, and
                // two with none on the other side gives √2.
                ra.CallRange *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), activePlayersI) / Math.Pow(Math.Sqrt(2), activePlayersO), 1f / (activePlayersI + activePlayersO));

            }
            if (ra.CallRange > 1)
                ra.CallRange = 1;
            float effective_stack_factor = ((float)bet_size / (pot + bet_size + stack_size));
            float I_factor = ((float)activePlayersI / (activePlayersI + activePlayersO));
            // Each threshold blends an in-position and an out-of-position fraction by I_factor. At
            // I_factor 0.5 the pocket-pair limit is 1/28 + 1/40, about 0.061.
            if (effective_stack_factor <= I_factor / 14 + (1 - I_factor) / 20) ra.PocketPairOdds = true;
            if (effective_stack_factor <= I_factor / 50 + (1 - I_factor) / 70) ra.SuitedConnectorOdds = true;
            if (effective_stack_factor <= I_factor / 100 + (1 - I_factor) / 140) ra.SuitedGapperOdds = true;
            //situation dependent translation chart. - 18.6.2015

            int pot_size = pot + 2 * bet_size;


            //situation dependent translation chart - tweak as needed.
            //linear calculation for optimal raise all in.
            if (stack_size - bet_size < (Math.Sqrt(2) * 3 + 1) * (pot + bet_size))//could be a raise to all in.
            {
                // Remaining chips under 2√2 (about 2.83) pot-plus-call mean a shove. Between that
                // and 3√2+1 (about 5.24) the stack is medium.
                if (stack_size - bet_size < 2 * Math.Sqrt(2) * (pot + bet_size))
                {
                    // The all-in range prices the whole stack, pot/(pot + bet + stack). It then
                    // overwrites CallRange, discarding the multipliers applied above.
                    ra.OptimalRaiseRange = highest_range * (1 - (1 / (((float)pot / (bet_size + stack_size)) + 1))); //optimal all in
                    ra.ActualRaiseRange = ra.OptimalRaiseRange;
                    ra.CallRange = ra.OptimalRaiseRange;
                    // RaiseSize is the player's total street commitment after shoving.
                    ra.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + bet_size + stack_size;

                    if (stack_size < Math.Sqrt(2) * (pot + bet_size)) ra.StackDepth = GameRules.stack_depths.SHORT_STACK;
                }
                else
                {
                    ra.StackDepth = GameRules.stack_depths.MEDIUM_STACK;
                    ra.OptimalRaiseRange = highest_range * (1 - (1 / (((float)pot / (bet_size + stack_size)) + 1)));
                    // ActualRaiseRange prices the amount actually bet in action.Amount rather than
                    // the suggested size.
                    ra.ActualRaiseRange = highest_range * (1 - (1 / (((float)pot / action.Amount) + 1)));
                    // pot_size is pot + 2·bet, a pot-sized raise: a pot of 300 facing 100 means
                    // raising 500 on top of this street's commitment.
                    ra.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + pot_size;
                }
            }
            else //raise is not all in
            {
                ra.OptimalRaiseRange = highest_range * (1 - (1 / (((float)pot / pot_size) + 1)));
                ra.OptimalRaiseRange *= (float)(2 * (Math.Sqrt(2) - 1));
                ra.OptimalRaiseRange *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), activePlayersI) / Math.Pow(Math.Sqrt(2), activePlayersO), 1f / (activePlayersI + activePlayersO));

                ra.ActualRaiseRange = highest_range * (1 - (1 / (((float)pot / action.Amount) + 1)));
                ra.ActualRaiseRange *= (float)(2 * (Math.Sqrt(2) - 1));
                ra.ActualRaiseRange *= (float)Math.Pow(Math.Pow(Math.Sqrt(2), activePlayersI) / Math.Pow(Math.Sqrt(2), activePlayersO), 1f / (activePlayersI + activePlayersO));
                ra.RaiseSize = (int)action.ThisStreetCommitment[action.PlayerName] + pot_size;
            }

            int numberOfRaises = 0;
            // Only preflop raises before this action count, matched by reference. If the action is
            // not among PreflopActions, every preflop raise counts.
            foreach (Action a in handHistory.PreflopActions)
            {
                if (a == action) break;
                if (a.SAction.Equals("Raises")) numberOfRaises++;
            }
            if (!(numberOfRaises < 2))//scale ranges - more bullet proof 13.6
            {
                // Two or more earlier raises widen both raise ranges by 2.6, with no clamp to 1.
                ra.OptimalRaiseRange *= 2.6f;
                ra.ActualRaiseRange *= 2.6f;
            }

            return ra;
        }
        #region symetric_monte_carlo

        private pot_equity equitySimulation1(HandHistory handHistory, Action action, Hashtable collective_range, int simulations, int street)
        {//all in situation;
            Hashtable ht = new Hashtable();
            foreach (string kev in collective_range.Keys)
            {
                ht.Add(kev, new hand_distribution());
                try
                {
                    if (collective_range[kev] is int) (ht[kev] as hand_distribution).hand_range = (int)collective_range[kev];
                    else (ht[kev] as hand_distribution).hand_range = (float)Convert.ToDouble(collective_range[kev]);
                }
                catch (Exception) { }
            }
            return equitySimulation2(handHistory, action, ht, simulations, street, false);
        }

        #endregion
        private int GetNumberByCard(string card, int[] deck)
        {
            int suit = 0;
            // The suit letter picks a bit value, and any other letter leaves suit at 0. find_card
            // returns an index, and the deck entry at that index is the result.
            if (card[1] == 's') suit = 4096;
            else if (card[1] == 'h') suit = 8192;
            else if (card[1] == 'd') suit = 16384;
            else if (card[1] == 'c') suit = 32768;
            int n = FastEvaluator.find_card((int)Card.CardValues[(object)card[0].ToString()], suit, deck);
            return (deck[n]);
        }
        private String GetCardByNumber(int n, int[] deck)
        {
            string[] cv = { "2", "3", "4", "5", "6", "7", "8", "9", "T", "J", "Q", "K", "A" };
            string[] cs = { "s", "h", "c", "d" };
            // Tries all 52 rank-suit strings in order and returns the first whose encoding equals
            // n, or an empty string when none match.
            foreach (string cvi in cv)
                foreach (string csi in cs)
                    if (GetNumberByCard(cvi + csi, deck) == n)
                        return cvi + csi;
            return "";
        }

    }
}
