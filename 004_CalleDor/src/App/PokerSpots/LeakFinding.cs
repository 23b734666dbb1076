/*
 * Holds the data for one poker leak finding: a category and label, a list of message entries,
 * several numeric figures and two lists of hands. Message entries are keys paired with a string
 * array, and the two static helpers append them with either no value or exactly one value. A
 * single static Changed event is shared by the whole type, and its add and remove accessors update
 * the handler list without a lock. IsFourBetHand tests a player hand against a fixed table of
 * hole-card strings and then checks two flags on the same hand.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace App.PokerSpots
{
    internal partial class LeakFinding
    {
        internal string Category;

        internal string Label;

        /// <summary>
        /// Ordered message entries, each a key with its values; the helpers below add arrays of
        /// length zero or one, and the list keeps repeated keys as separate entries.
        /// </summary>
        internal List<KeyValuePair<string, string[]>> MessageLines;

        internal double Margin;

        internal double AverageEquity;

        internal double Threshold3;

        internal double EquityCount;

        internal double AverageBigBlindsWon;

        internal double BaselineValue;

        /// <summary>
        /// Hands stored as Categories.HandResult objects, held apart from the plain string list in
        /// Hands.
        /// </summary>
        internal List<Categories.HandResult> Hands2;

        internal List<string> Hands;

        /// <summary>
        /// One delegate list for the whole type rather than one per instance; it is null while
        /// nobody is subscribed.
        /// </summary>
        private static EventHandler changedHandler;

        internal static event EventHandler Changed
        {
            // The attribute keeps each accessor and helper as its own call frame, because the JIT
            // never inlines them.
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // The add accessor takes a snapshot and retries until the snapshot is still
                // current when the swap happens, so two threads that subscribe at once cannot drop
                // each other's handler.
                EventHandler eventHandler = changedHandler;
                while (true)
                {
                    EventHandler value2 = eventHandler;
                    // Delegate.Combine builds a new list and leaves value2 unchanged, so a failed
                    // swap throws nothing away except this candidate.
                    EventHandler value3 = (EventHandler)Delegate.Combine(value2, value);
                    // The swap stores value3 only if changedHandler still holds value2, and it
                    // returns whatever the field held, which becomes the next snapshot if another
                    // thread got in first.
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref changedHandler, value3, value2);
                    // The cast to object makes this a reference check, and reference identity is
                    // what the exchange guarantees; delegate == would compare invocation lists by
                    // content instead.
                    if ((object)eventHandler == value2)
                    {
                        break;
                    }
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Removal uses the same snapshot-and-swap loop as add, so a removal racing with
                // another change is retried rather than lost.
                EventHandler eventHandler = changedHandler;
                while (true)
                {
                    EventHandler value2 = eventHandler;
                    // Delegate.Remove returns the list unchanged when value is not in it, and null
                    // when it removes the last handler.
                    EventHandler value3 = (EventHandler)Delegate.Remove(value2, value);
                    eventHandler = Interlocked.CompareExchange<EventHandler>(ref changedHandler, value3, value2);
                    if ((object)eventHandler == value2)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Appends an entry with an empty value array; the caller must have set MessageLines first,
        /// or the Add call throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddTag(LeakFinding e, string h)
        {
            // Entries stay in call order, so AddTag(f, "x") followed by AddTagWithValue(f, "x",
            // "5") leaves two entries: ("x", []) and then ("x", ["5"]).
            e.MessageLines.Add(new KeyValuePair<string, string[]>(h, new string[0]));
        }

        /// <summary>
        /// Like AddTag but wraps exactly one value in the array; a null i is stored as a
        /// one-element array holding null, not as an empty array.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void AddTagWithValue(LeakFinding e, string h, string i)
        {
            e.MessageLines.Add(new KeyValuePair<string, string[]>(h, new string[]
			{
				i
			}));
        }

        /// <summary>
        /// Returns true only when three conditions hold: the hole cards match an entry in the
        /// table, DidFourBet is set, and StreetWentAllInAsInt is anything other than 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsFourBetHand(IHM2PlayerHand e)
        {
            // The array is rebuilt on every call, with each entry fetched from the string table,
            // before the flags are read, so the cost of the lookup comes first; && stops at the
            // first false, so the flags are read only after a card match. For example, a matching
            // hand that four-bet with StreetWentAllInAsInt equal to 1 gives false, and so does a
            // matching hand with DidFourBet unset.
            return CollectionHelpers.WindowUtilities.ContainsObject(e.HoleCardString, new string[]
			{
				StringTable.StringTable.GetString2(797294),
				StringTable.StringTable.GetString2(797302),
				StringTable.StringTable.GetString2(797310),
				StringTable.StringTable.GetString2(797318),
				StringTable.StringTable.GetString2(797326),
				StringTable.StringTable.GetString2(797334),
				StringTable.StringTable.GetString2(797342),
				StringTable.StringTable.GetString2(797350),
				StringTable.StringTable.GetString2(797358),
				StringTable.StringTable.GetString2(797368),
				StringTable.StringTable.GetString2(797378),
				StringTable.StringTable.GetString2(797388),
				StringTable.StringTable.GetString2(797398),
				StringTable.StringTable.GetString2(797408),
				StringTable.StringTable.GetString2(797418),
				StringTable.StringTable.GetString2(797428),
				StringTable.StringTable.GetString2(797438),
				StringTable.StringTable.GetString2(797448),
				StringTable.StringTable.GetString2(797458),
				StringTable.StringTable.GetString2(797468),
				StringTable.StringTable.GetString2(797478),
				StringTable.StringTable.GetString2(797488),
				StringTable.StringTable.GetString2(797498),
				StringTable.StringTable.GetString2(797508),
				StringTable.StringTable.GetString2(797518),
				StringTable.StringTable.GetString2(797528),
				StringTable.StringTable.GetString2(797538),
				StringTable.StringTable.GetString2(797548),
				StringTable.StringTable.GetString2(797558),
				StringTable.StringTable.GetString2(797568),
				StringTable.StringTable.GetString2(797578),
				StringTable.StringTable.GetString2(797588),
				StringTable.StringTable.GetString2(797598),
				StringTable.StringTable.GetString2(797608),
				StringTable.StringTable.GetString2(797618),
				StringTable.StringTable.GetString2(797628),
				StringTable.StringTable.GetString2(797638),
				StringTable.StringTable.GetString2(797648),
				StringTable.StringTable.GetString2(797658),
				StringTable.StringTable.GetString2(797668),
				StringTable.StringTable.GetString2(797678),
				StringTable.StringTable.GetString2(797688),
				StringTable.StringTable.GetString2(797698),
				StringTable.StringTable.GetString2(797708),
				StringTable.StringTable.GetString2(797718),
				StringTable.StringTable.GetString2(797728),
				StringTable.StringTable.GetString2(797738),
				StringTable.StringTable.GetString2(797748),
				StringTable.StringTable.GetString2(797758),
				StringTable.StringTable.GetString2(797768),
				StringTable.StringTable.GetString2(797778),
				StringTable.StringTable.GetString2(797788),
				StringTable.StringTable.GetString2(797798),
				StringTable.StringTable.GetString2(797808),
				StringTable.StringTable.GetString2(797818),
				StringTable.StringTable.GetString2(797828),
				StringTable.StringTable.GetString2(797838),
				StringTable.StringTable.GetString2(797848),
				StringTable.StringTable.GetString2(797858),
				StringTable.StringTable.GetString2(797868),
				StringTable.StringTable.GetString2(797878),
				StringTable.StringTable.GetString2(797888),
				StringTable.StringTable.GetString2(797898),
				StringTable.StringTable.GetString2(797908),
				StringTable.StringTable.GetString2(797918),
				StringTable.StringTable.GetString2(797928),
				StringTable.StringTable.GetString2(797938),
				StringTable.StringTable.GetString2(797948),
				StringTable.StringTable.GetString2(797958),
				StringTable.StringTable.GetString2(797968),
				StringTable.StringTable.GetString2(797978),
				StringTable.StringTable.GetString2(797988),
				StringTable.StringTable.GetString2(797998),
				StringTable.StringTable.GetString2(798008),
				StringTable.StringTable.GetString2(798018),
				StringTable.StringTable.GetString2(798028),
				StringTable.StringTable.GetString2(798038),
				StringTable.StringTable.GetString2(798048),
				StringTable.StringTable.GetString2(798058),
				StringTable.StringTable.GetString2(798068),
				StringTable.StringTable.GetString2(798078),
				StringTable.StringTable.GetString2(798088),
				StringTable.StringTable.GetString2(798098),
				StringTable.StringTable.GetString2(798108),
				StringTable.StringTable.GetString2(798118),
				StringTable.StringTable.GetString2(798128),
				StringTable.StringTable.GetString2(798138),
				StringTable.StringTable.GetString2(798148),
				StringTable.StringTable.GetString2(798158),
				StringTable.StringTable.GetString2(798168),
				StringTable.StringTable.GetString2(798178),
				StringTable.StringTable.GetString2(798188),
				StringTable.StringTable.GetString2(798198),
				StringTable.StringTable.GetString2(798208),
				StringTable.StringTable.GetString2(798218),
				StringTable.StringTable.GetString2(798228),
				StringTable.StringTable.GetString2(798238),
				StringTable.StringTable.GetString2(798248),
				StringTable.StringTable.GetString2(798258),
				StringTable.StringTable.GetString2(798268),
				StringTable.StringTable.GetString2(798278),
				StringTable.StringTable.GetString2(798288),
				StringTable.StringTable.GetString2(798298),
				StringTable.StringTable.GetString2(798308),
				StringTable.StringTable.GetString2(798318),
				StringTable.StringTable.GetString2(798328),
				StringTable.StringTable.GetString2(798338),
				StringTable.StringTable.GetString2(798348),
				StringTable.StringTable.GetString2(798358),
				StringTable.StringTable.GetString2(798368),
				StringTable.StringTable.GetString2(798378),
				StringTable.StringTable.GetString2(798388),
				StringTable.StringTable.GetString2(798398),
				StringTable.StringTable.GetString2(798408),
				StringTable.StringTable.GetString2(798418),
				StringTable.StringTable.GetString2(798428),
				StringTable.StringTable.GetString2(798438),
				StringTable.StringTable.GetString2(798448),
				StringTable.StringTable.GetString2(798458),
				StringTable.StringTable.GetString2(798468),
				StringTable.StringTable.GetString2(798478),
				StringTable.StringTable.GetString2(798488),
				StringTable.StringTable.GetString2(798498),
				StringTable.StringTable.GetString2(798508),
				StringTable.StringTable.GetString2(798518),
				StringTable.StringTable.GetString2(798528),
				StringTable.StringTable.GetString2(798538),
				StringTable.StringTable.GetString2(798548),
				StringTable.StringTable.GetString2(798558),
				StringTable.StringTable.GetString2(798568),
				StringTable.StringTable.GetString2(798578),
				StringTable.StringTable.GetString2(798588),
				StringTable.StringTable.GetString2(798598),
				StringTable.StringTable.GetString2(798608),
				StringTable.StringTable.GetString2(798618),
				StringTable.StringTable.GetString2(798628),
				StringTable.StringTable.GetString2(798638),
				StringTable.StringTable.GetString2(798648),
				StringTable.StringTable.GetString2(798658),
				StringTable.StringTable.GetString2(798668),
				StringTable.StringTable.GetString2(798678),
				StringTable.StringTable.GetString2(798688),
				StringTable.StringTable.GetString2(798698),
				StringTable.StringTable.GetString2(798708),
				StringTable.StringTable.GetString2(798718),
				StringTable.StringTable.GetString2(798728),
				StringTable.StringTable.GetString2(798738),
				StringTable.StringTable.GetString2(798748),
				StringTable.StringTable.GetString2(798758),
				StringTable.StringTable.GetString2(798768),
				StringTable.StringTable.GetString2(798778),
				StringTable.StringTable.GetString2(798788),
				StringTable.StringTable.GetString2(798798),
				StringTable.StringTable.GetString2(798808),
				StringTable.StringTable.GetString2(798818),
				StringTable.StringTable.GetString2(798828),
				StringTable.StringTable.GetString2(798838),
				StringTable.StringTable.GetString2(798848),
				StringTable.StringTable.GetString2(798858),
				StringTable.StringTable.GetString2(798868)
			}) && e.DidFourBet && e.StreetWentAllInAsInt != 1;
        }
    }
}
