/*
 * Turns a spot kind and a set of hole-card inputs into a dictionary of named flags, adding one
 * entry through AddEntry or AddEntryWithHands for each test that passes. BuildRangeFlags branches
 * on the SpotKind value, cast from 1 through 12. Inside each branch, a test either compares sums
 * of GetCardAmount or GetCardCount lookups against zero or another value, or checks the signs of
 * the numeric arguments h, i, p, s and t. A passing test attaches hands from filter1Hands or
 * filter2Hands, narrowed by HandResult.FilterByCombos or merged by HandResult.CombineHands, or it
 * adds a plain entry with no hands. The static handsByCombo field is replaced at the start of each
 * call, and any other SpotKind value returns an empty dictionary.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Categories;
using Statistics;
using Strings = StringTable.StringTable;

namespace App.Combinations
{
    internal partial class CombinationForm : CalleDor._5.LBUC
    {
        /// <summary>
        /// Being static, the method can only reach its arguments and static state such as
        /// handsByCombo; NoInlining stops the JIT from inlining it into its callers. Each label,
        /// card key and combo name is fetched from Strings.GetString2 by numeric id at call time.
        /// Each GetCardAmount term is recomputed on every call with the same holeCardsValues and
        /// holeCardsLBs. Tests written as separate ifs are independent, so one call can add several
        /// entries. Tests written as if/else if chains add at most one entry per chain.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static Dictionary<string, bool> BuildRangeFlags(SpotKind e, List<string> holeCardsValues, List<BorderedLabel> holeCardsLBs, int h, double i, double o, double p, double s, double t, List<HandResult> filter1Hands, List<HandResult> filter2Hands)
        {

            // Reassigned before any test runs, so every call starts from an empty dictionary and
            // combos kept for an earlier spot cannot carry into this one. Because the field gets a
            // new object rather than being cleared, any code still holding the previous dictionary
            // keeps seeing its old contents.
            handsByCombo = new Dictionary<string, List<HandResult>>();

            // Collects the result. The bool passed alongside each key is true on every
            // AddEntryWithHands call and false on every AddEntry call in this method, so a
            // hand-backed entry and a plain entry can be told apart by that flag.
            Dictionary<string, bool> sqlSelect = new Dictionary<string, bool>();
            // Spot kind 1 runs five independent card-sum tests and one h threshold test, and any
            // mix of them can add entries in the same call. Only filter1Hands is used here;
            // filter2Hands plays no part.
            if (e == (SpotKind)1)
            {
                // Sums 15 GetCardAmount terms; the parentheses only group the last seven. The test
                // fires on a strictly negative total, so a total of exactly zero adds nothing.
                // Every combo test in spot kinds 1 to 4 hands FilterByCombos as many names as it
                // sums terms, and here both counts are 15.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764678)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764688)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764698)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764708)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764718)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764728)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764738)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764748)) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764758)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764768)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764778)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764788)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764798)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764808)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764818))) < 0)
                {
                    // Attaches only the filter1Hands entries that FilterByCombos keeps for these
                    // 15 names, under the label read from the string table.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(764828), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(764840), Strings.GetString2(764850), Strings.GetString2(764860), Strings.GetString2(764870), Strings.GetString2(764880), Strings.GetString2(764890), Strings.GetString2(764900), Strings.GetString2(764910), Strings.GetString2(764920), Strings.GetString2(764930), Strings.GetString2(764940), Strings.GetString2(764950), Strings.GetString2(764960), Strings.GetString2(764970), Strings.GetString2(764980) }));
                }
                // Two 23-term sums joined by &&: the first total must be strictly positive and the
                // second strictly negative. Because && short-circuits, the second sum's 23 lookups
                // are skipped whenever the first total is zero or below. Example: totals of 2 and
                // -1 add the entry, while 2 and 0, or 0 and -5, do not.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(764990)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765000)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765010)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765020)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765030)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765040)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765050)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765060)) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765070)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765080)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765090)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765100)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765110)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765120)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765130)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765140))) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765150)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765160)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765170)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765180)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765190)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765200)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765210))) > 0 && GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765220)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765230)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765240)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765250)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765260)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765270)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765280)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765290)) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765300)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765310)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765320)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765330)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765340)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765350)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765360)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765370))) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765380)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765390)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765400)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765410)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765420)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765430)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765440))) < 0)
                {
                    // Passes 23 combo names, the same count as each of the two sums in the
                    // condition, to narrow filter1Hands.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(765450), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(765462), Strings.GetString2(765472), Strings.GetString2(765482), Strings.GetString2(765492), Strings.GetString2(765502), Strings.GetString2(765512), Strings.GetString2(765522), Strings.GetString2(765532), Strings.GetString2(765542), Strings.GetString2(765552), Strings.GetString2(765562), Strings.GetString2(765572), Strings.GetString2(765582), Strings.GetString2(765592), Strings.GetString2(765602), Strings.GetString2(765612), Strings.GetString2(765622), Strings.GetString2(765632), Strings.GetString2(765642), Strings.GetString2(765652), Strings.GetString2(765662), Strings.GetString2(765672), Strings.GetString2(765682) }));
                }
                // A 16-term sum, eight terms plus a parenthesised eight, that must be below zero.
                // It runs whether or not the two tests before it fired.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765692)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765702)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765712)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765722)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765732)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765742)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765752)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765762)) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765772)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765782)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765792)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765802)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765812)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765822)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765832)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(765842))) < 0)
                {
                    // Sixteen combo names, matching the sixteen card keys summed above.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(765852), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(765864), Strings.GetString2(765874), Strings.GetString2(765884), Strings.GetString2(765894), Strings.GetString2(765904), Strings.GetString2(765914), Strings.GetString2(765924), Strings.GetString2(765934), Strings.GetString2(765944), Strings.GetString2(765954), Strings.GetString2(765964), Strings.GetString2(765974), Strings.GetString2(765984), Strings.GetString2(765994), Strings.GetString2(766004), Strings.GetString2(766014) }));
                }
                // Only two lookups are summed here. Either card alone can decide the result: -1 +
                // 0 = -1 fires, and 2 + -3 = -1 also fires, but 2 + -2 = 0 does not.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766024)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766034)) < 0)
                {
                    // Narrows filter1Hands to what FilterByCombos keeps for just these two names.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(766044), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(766056), Strings.GetString2(766066) }));
                }
                // A nine-term sum that must be strictly negative, independent of the tests above.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766076)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766086)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766096)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766106)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766116)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766126)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766136)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766146)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766156)) < 0)
                {
                    // Nine combo names, matching the nine summed keys.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(766166), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(766178), Strings.GetString2(766188), Strings.GetString2(766198), Strings.GetString2(766208), Strings.GetString2(766218), Strings.GetString2(766228), Strings.GetString2(766238), Strings.GetString2(766248), Strings.GetString2(766258) }));
                }
                // Independent of every card test. h is an int and the bound is exclusive, so h =
                // 1499 adds the entry and h = 1500 does not.
                if (h < 1500)
                {
                    // A plain entry with false and no hand list attached.
                    AddEntry(sqlSelect, Strings.GetString2(766268), false);
                }
            }
            else if (e == (SpotKind)2)
            {
                // Spot kind 2 has four independent tests, each a GetCardAmount sum checked for a
                // strictly negative total, and each narrowing filter1Hands; it has no h or i
                // check. This first test sums six keys.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766280)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766288)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766296)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766304)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766312)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766320)) < 0)
                {
                    // Six combo names for the six summed keys.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(766328), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(766340), Strings.GetString2(766348), Strings.GetString2(766356), Strings.GetString2(766364), Strings.GetString2(766372), Strings.GetString2(766380) }));
                }
                // A second six-key test. It runs even when the first one fired, so both entries
                // can be present after one call.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766388)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766398)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766408)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766418)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766428)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766438)) < 0)
                {
                    // Six more names passed to FilterByCombos over the same filter1Hands list.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(766448), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(766460), Strings.GetString2(766470), Strings.GetString2(766480), Strings.GetString2(766490), Strings.GetString2(766500), Strings.GetString2(766510) }));
                }
                // An eight-term sum, again strictly below zero to fire.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766520)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766530)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766540)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766550)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766560)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766570)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766580)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766590)) < 0)
                {
                    // Eight combo names matching the eight summed keys.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(766600), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(766612), Strings.GetString2(766622), Strings.GetString2(766632), Strings.GetString2(766642), Strings.GetString2(766652), Strings.GetString2(766662), Strings.GetString2(766672), Strings.GetString2(766682) }));
                }
                // A separate eight-term test over a different set of card keys.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766692)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766702)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766712)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766722)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766732)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766742)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766752)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766762)) < 0)
                {
                    // Eight names; this entry can sit alongside any of the three above.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(766772), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(766784), Strings.GetString2(766794), Strings.GetString2(766804), Strings.GetString2(766814), Strings.GetString2(766824), Strings.GetString2(766834), Strings.GetString2(766844), Strings.GetString2(766854) }));
                }
            }
            else if (e == (SpotKind)3)
            {
                // Spot kind 3 runs five independent sum-below-zero tests, each with its own label
                // and combo set, all over filter1Hands. This first test sums 18 keys, so a single
                // strongly negative card can outweigh several small positive ones.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766864)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766874)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766884)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766894)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766904)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766914)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766924)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766934)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766944)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766954)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766964)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766974)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766984)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(766994)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767004)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767014)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767024)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767034)) < 0)
                {
                    // Eighteen combo names, one per summed key.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(767044), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(767056), Strings.GetString2(767066), Strings.GetString2(767076), Strings.GetString2(767086), Strings.GetString2(767096), Strings.GetString2(767106), Strings.GetString2(767116), Strings.GetString2(767126), Strings.GetString2(767136), Strings.GetString2(767146), Strings.GetString2(767156), Strings.GetString2(767166), Strings.GetString2(767176), Strings.GetString2(767186), Strings.GetString2(767196), Strings.GetString2(767206), Strings.GetString2(767216), Strings.GetString2(767226) }));
                }
                // A six-term test, evaluated regardless of the 18-term result above.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767236)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767244)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767252)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767260)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767268)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767276)) < 0)
                {
                    // Six combo names.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(767284), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(767296), Strings.GetString2(767304), Strings.GetString2(767312), Strings.GetString2(767320), Strings.GetString2(767328), Strings.GetString2(767336) }));
                }
                // Another six-term sum over a different key set; it can fire together with the
                // previous one.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767344)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767354)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767364)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767374)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767384)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767394)) < 0)
                {
                    // Six combo names for this label.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(767404), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(767416), Strings.GetString2(767426), Strings.GetString2(767436), Strings.GetString2(767446), Strings.GetString2(767456), Strings.GetString2(767466) }));
                }
                // An eight-term sum that must be strictly negative.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767476)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767486)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767496)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767506)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767516)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767526)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767536)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767546)) < 0)
                {
                    // Eight combo names.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(767556), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(767568), Strings.GetString2(767578), Strings.GetString2(767588), Strings.GetString2(767598), Strings.GetString2(767608), Strings.GetString2(767618), Strings.GetString2(767628), Strings.GetString2(767638) }));
                }
                // The last eight-term test of spot kind 3, independent of the four before it.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767648)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767658)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767668)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767678)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767688)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767698)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767708)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767718)) < 0)
                {
                    // Eight combo names; up to five entries can be added for spot kind 3 in one
                    // call.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(767728), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(767740), Strings.GetString2(767750), Strings.GetString2(767760), Strings.GetString2(767770), Strings.GetString2(767780), Strings.GetString2(767790), Strings.GetString2(767800), Strings.GetString2(767810) }));
                }
            }
            else if (e == (SpotKind)4)
            {
                // Spot kind 4 has three independent tests over filter1Hands. This first one is a
                // 15-term sum that must be strictly negative.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767820)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767830)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767840)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767850)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767860)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767870)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767880)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767890)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767900)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767910)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767920)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767930)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767940)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767950)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(767960)) < 0)
                {
                    // Fifteen combo names matching the fifteen summed keys.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(767970), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(767982), Strings.GetString2(767992), Strings.GetString2(768002), Strings.GetString2(768012), Strings.GetString2(768022), Strings.GetString2(768032), Strings.GetString2(768042), Strings.GetString2(768052), Strings.GetString2(768062), Strings.GetString2(768072), Strings.GetString2(768082), Strings.GetString2(768092), Strings.GetString2(768102), Strings.GetString2(768112), Strings.GetString2(768122) }));
                }
                // Same shape as the second test in spot kind 1, though the keys come from
                // different string ids. A 23-term sum must be above zero, and only then is a
                // second 23-term sum checked for being below zero. Example: totals of 1 and -2
                // fire; a first total of 0 stops evaluation.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768132)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768142)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768152)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768162)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768172)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768182)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768192)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768202)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768212)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768222)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768232)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768242)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768252)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768262)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768272)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768282)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768292)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768302)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768312)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768322)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768332)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768342)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768352)) > 0 && GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768362)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768372)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768382)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768392)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768402)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768412)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768422)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768432)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768442)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768452)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768462)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768472)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768482)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768492)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768502)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768512)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768522)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768532)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768542)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768552)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768562)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768572)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768582)) < 0)
                {
                    // Twenty-three combo names, the same count as each sum in the condition.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(768592), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(768604), Strings.GetString2(768614), Strings.GetString2(768624), Strings.GetString2(768634), Strings.GetString2(768644), Strings.GetString2(768654), Strings.GetString2(768664), Strings.GetString2(768674), Strings.GetString2(768684), Strings.GetString2(768694), Strings.GetString2(768704), Strings.GetString2(768714), Strings.GetString2(768724), Strings.GetString2(768734), Strings.GetString2(768744), Strings.GetString2(768754), Strings.GetString2(768764), Strings.GetString2(768774), Strings.GetString2(768784), Strings.GetString2(768794), Strings.GetString2(768804), Strings.GetString2(768814), Strings.GetString2(768824) }));
                }
                // A sixteen-term sum, evaluated whether or not the two tests above fired.
                if (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768834)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768844)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768854)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768864)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768874)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768884)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768894)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768904)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768914)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768924)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768934)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768944)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768954)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768964)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768974)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(768984)) < 0)
                {
                    // Sixteen combo names for the last spot kind 4 entry.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(768994), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(769006), Strings.GetString2(769016), Strings.GetString2(769026), Strings.GetString2(769036), Strings.GetString2(769046), Strings.GetString2(769056), Strings.GetString2(769066), Strings.GetString2(769076), Strings.GetString2(769086), Strings.GetString2(769096), Strings.GetString2(769106), Strings.GetString2(769116), Strings.GetString2(769126), Strings.GetString2(769136), Strings.GetString2(769146), Strings.GetString2(769156) }));
                }
            }
            else if (e == (SpotKind)5)
            {
                // Spot kind 5 branches on the sign of i first. A positive i adds only the plain
                // entry and skips both hand-backed branches. An i of exactly zero, or NaN since i
                // is a double, matches none of the three branches, so only the h test below can
                // add anything.
                if (i > 0)
                {
                    // Plain entry with false, chosen only when i is above zero.
                    AddEntry(sqlSelect, Strings.GetString2(769166), false);
                }
                else if (i < 0 && GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769178)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769188)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769198)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769208)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769218)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769228)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769238)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769248)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769258)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769268)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769278)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769288)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769298)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769308)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769318)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769328)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769338)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769348)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769358)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769368)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769378)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769388)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769398)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769408)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769418)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769428)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769438)) < GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769448)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769458)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769468)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769478)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769488)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769498)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769508)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769518)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769528)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769538)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769548)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769558)) + GetCardCount(holeCardsValues, holeCardsLBs, Strings.GetString2(769568)))
                {
                    // Reached when i is negative and the 27 GetCardCount terms on the left total
                    // strictly less than the 13 on the right; this is the only test that uses
                    // GetCardCount instead of GetCardAmount. Example: left 4 and right 6 picks
                    // this branch, but left 6 and right 6 falls through to the next branch.
                    // Thirteen combo names narrow filter1Hands here.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769578), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(769590), Strings.GetString2(769600), Strings.GetString2(769610), Strings.GetString2(769620), Strings.GetString2(769630), Strings.GetString2(769640), Strings.GetString2(769650), Strings.GetString2(769660), Strings.GetString2(769670), Strings.GetString2(769680), Strings.GetString2(769690), Strings.GetString2(769700), Strings.GetString2(769710) }));
                }
                else if (i < 0)
                {
                    // Any negative i that failed the count comparison lands here, so for i < 0
                    // exactly one of the two hand-backed entries is added, never both. This branch
                    // passes fourteen names instead of thirteen.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769720), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(769732), Strings.GetString2(769742), Strings.GetString2(769752), Strings.GetString2(769762), Strings.GetString2(769772), Strings.GetString2(769782), Strings.GetString2(769792), Strings.GetString2(769802), Strings.GetString2(769812), Strings.GetString2(769822), Strings.GetString2(769832), Strings.GetString2(769842), Strings.GetString2(769852), Strings.GetString2(769862) }));
                }
                // Checked after the i chain, whatever its outcome. The bound is exclusive, so h =
                // 49 adds the entry and h = 50 does not.
                if (h < 50)
                {
                    // Plain entry with no hands attached.
                    AddEntry(sqlSelect, Strings.GetString2(769872), false);
                }
            }
            else if (e == (SpotKind)6)
            {
                // Spot kind 6 splits on the signs of i and p into four quadrants and adds at most
                // one entry. Every test is strict, so a zero or NaN in either value matches no
                // branch and nothing is added. Example: i = -0.5 and p = 2 skips the first three
                // branches and takes the last one.
                if (i < 0 && p < 0)
                {
                    // Passes a null combo list with true as the third argument; the set of hands
                    // kept for that pair is decided inside HandResult.FilterByCombos.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769884), true, HandResult.FilterByCombos(filter1Hands, null, true));
                }
                else if (i > 0 && p < 0)
                {
                    // The same FilterByCombos call as the both-negative case; only the entry label
                    // differs.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769896), true, HandResult.FilterByCombos(filter1Hands, null, true));
                }
                else if (i > 0 && p > 0)
                {
                    // Both i and p positive: a plain entry with no hands.
                    AddEntry(sqlSelect, Strings.GetString2(769908), false);
                }
                else if (i < 0 && p > 0)
                {
                    // Unlike the two hand-backed branches above, this call passes no third
                    // argument to FilterByCombos.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769920), true, HandResult.FilterByCombos(filter1Hands, null));
                }
            }
            else if (e == (SpotKind)7)
            {
                // Spot kind 7 repeats the quadrant logic of spot kind 6 test for test, but with
                // its own string-table labels, so editing one spot kind's labels leaves the
                // other's unchanged.
                if (i < 0 && p < 0)
                {
                    // Both negative: null combo list with true, as in spot kind 6.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769932), true, HandResult.FilterByCombos(filter1Hands, null, true));
                }
                else if (i > 0 && p < 0)
                {
                    // Positive i with negative p uses the same call form as the both-negative
                    // branch.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769944), true, HandResult.FilterByCombos(filter1Hands, null, true));
                }
                else if (i > 0 && p > 0)
                {
                    // Both positive: plain entry.
                    AddEntry(sqlSelect, Strings.GetString2(769956), false);
                }
                else if (i < 0 && p > 0)
                {
                    // Negative i with positive p omits the third FilterByCombos argument,
                    // mirroring spot kind 6.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(769968), true, HandResult.FilterByCombos(filter1Hands, null));
                }
            }

            else if (e == (SpotKind)8)
            {
                // Spot kind 8 first requires i to be negative and also strictly below a 19-term
                // GetCardAmount sum; the double i is compared directly with the summed total.
                // Example: i = -3 with a sum of -1 passes because -3 < -1, while i = -3 with a sum
                // of -5 fails and drops to the last branch.
                if (i < 0 && i < GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(769980)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(769990)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770000)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770010)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770020)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770030)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770040)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770050)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770060)) + (GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770070)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770080)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770090)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770100)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770110)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770120)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770130)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770140)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770150)) + GetCardAmount(holeCardsValues, holeCardsLBs, Strings.GetString2(770160))))
                {
                    // Nineteen combo names, with true as the third FilterByCombos argument, as in
                    // the null-list calls of spot kinds 6 and 7.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770170), true, HandResult.FilterByCombos(filter1Hands, new string[] { Strings.GetString2(770182), Strings.GetString2(770192), Strings.GetString2(770202), Strings.GetString2(770212), Strings.GetString2(770222), Strings.GetString2(770232), Strings.GetString2(770242), Strings.GetString2(770252), Strings.GetString2(770262), Strings.GetString2(770272), Strings.GetString2(770282), Strings.GetString2(770292), Strings.GetString2(770302), Strings.GetString2(770312), Strings.GetString2(770322), Strings.GetString2(770332), Strings.GetString2(770342), Strings.GetString2(770352), Strings.GetString2(770362) }, true));
                }
                else if (i > 0)
                {
                    // A positive i adds a plain entry. An i of zero matches none of the three
                    // branches, so nothing is added for it.
                    AddEntry(sqlSelect, Strings.GetString2(770372), false);
                }
                else if (i < 0)
                {
                    // A negative i that was not below the sum attaches filter1Hands as passed,
                    // with no combo filtering.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770384), true, filter1Hands);
                }
            }
            else if (e == (SpotKind)9)
            {
                // Spot kind 9 uses only s and t. The if/else if pair depends on s > t, and the
                // separate if below needs both values negative. Since s < 0 and s > t force t < s
                // < 0, whenever the second branch fires the third fires too. Example: s = -1, t =
                // -2 adds both; s = 3, t = 1 adds only the filter2Hands entry; s = 1, t = 3 adds
                // nothing.
                if (s > 0 && s > t)
                {
                    // A positive s above t attaches filter2Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770396), true, filter2Hands);
                }
                else if (s < 0 && s > t)
                {
                    // Attaches the result of HandResult.CombineHands over both lists; how hands
                    // present in both lists are merged is up to that method.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770408), true, HandResult.CombineHands(filter1Hands, filter2Hands));
                }
                // Evaluated regardless of the pair above. Example: s = -2, t = -1 fails s > t but
                // still passes here, adding a single entry.
                if (s < 0 && t < 0)
                {
                    // Also attaches combined hands from both lists, under its own label.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770420), true, HandResult.CombineHands(filter1Hands, filter2Hands));
                }
            }
            else if (e == (SpotKind)10)
            {
                // Spot kind 10 has three independent ifs. s and t each control their own
                // hand-backed entry, and the plain entry needs both to be positive. Example: s =
                // -1, t = -1 adds two entries; s = 2, t = 2 adds only the plain one; s = 0, t = -1
                // adds only the filter2Hands entry.
                if (s < 0)
                {
                    // A negative s attaches filter1Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770432), true, filter1Hands);
                }
                // Checked whether or not the s test fired.
                if (t < 0)
                {
                    // A negative t attaches filter2Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770444), true, filter2Hands);
                }
                // Both strictly positive; a zero on either side blocks this entry.
                if (s > 0 && t > 0)
                {
                    // Plain entry with false.
                    AddEntry(sqlSelect, Strings.GetString2(770456), false);
                }
            }
            else if (e == (SpotKind)11)
            {
                // Spot kind 11 applies the same three tests as spot kind 10 with its own labels,
                // with the plain-entry check run first. For any given s and t, the same kinds of
                // entries are added as in spot kind 10.
                if (s > 0 && t > 0)
                {
                    // Plain entry only when both values are positive.
                    AddEntry(sqlSelect, Strings.GetString2(770468), false);
                }
                // Independent of the test above; a negative s adds the filter1Hands entry.
                if (s < 0)
                {
                    // Attaches filter1Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770480), true, filter1Hands);
                }
                // A negative t adds the filter2Hands entry, whether or not s was negative.
                if (t < 0)
                {
                    // Attaches filter2Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770492), true, filter2Hands);
                }
            }
            else if (e == (SpotKind)12)
            {
                // Spot kind 12 mirrors spot kind 11 test for test, in the same order, differing
                // only in the labels read from the string table.
                if (s > 0 && t > 0)
                {
                    // Plain entry for both values positive.
                    AddEntry(sqlSelect, Strings.GetString2(770504), false);
                }
                // A negative s adds a hand-backed entry independently of t.
                if (s < 0)
                {
                    // Attaches filter1Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770516), true, filter1Hands);
                }
                // A negative t adds its entry independently of s.
                if (t < 0)
                {
                    // Attaches filter2Hands unfiltered.
                    AddEntryWithHands(sqlSelect, Strings.GetString2(770528), true, filter2Hands);
                }
            }

            // Returned even when no test fired, so an unmatched spot kind or inputs that are all
            // zero yield an empty dictionary rather than null.
            return sqlSelect;
        }
    }
}
