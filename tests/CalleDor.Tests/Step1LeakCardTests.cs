// Step 1's leak cards (UCStep1Leak): the Hands tab loads a leak's losing hands from the step its category names
// (UCStep1Leak_HandsReview.GetLosingHands), here a step 5 leak: the first range's cutoff lost.
using System.Collections.Generic;
using System.Linq;
using CalleDor._5;
using CalleDor._5.Step_1.UCStep1Leak_Sections;
using DateRangeDialog;
using HandAnalysis;
using LeakTracking;
using Xunit;

public class Step1LeakCardTests
{
    [Fact]
    public void HandsTabOfAStep5LeakListsItsLosingHandsBiggestLossFirst()
    {
        Stake stake = HostHands.Install(Step5HandAnalysisTests.OnFirstLine(1, -3, 1), Step5HandAnalysisTests.OnFirstLine(2, 2, 1),
            Step5HandAnalysisTests.OnFirstLine(3, -10, 1), Step5HandAnalysisTests.OnFirstLine(4, -20, 0));
        Leak leak = new Leak(true)
        {
            Category = 5, StakeLevel = stake,
            Context = new Step5Info(HandAnalysisForm.RowGroup.First) { Table = new DateRangeForm(true, true, true) }
        };
        leak.Advice.Add(StringTable.StringTable.GetString2(760358));  // the first range's "cutoff lost" advice: the button's loss is not its hand


        Assert.Equal(new long[] { 3, 1 }, UCStep1Leak_HandsReview.GetLosingHands(leak).Select(h => h.GameNumber));
    }

    // A step 2 leak of folding too often to flop continuation bets (isResolved: above its range): its Hands tab lists the
    // losing hands where the player folded to the bet, not those where the player called it.
    [Fact]
    public void HandsTabOfAFoldToFlopCbetLeakListsTheFolds()
    {
        Stake stake = HostHands.Install(
            HostHands.Hand(1, -2, h => { h.FacingFlopContinuationBet = true; h.FoldedToFlopContinuationBet = true; }),
            HostHands.Hand(2, -9, h => { h.FacingFlopContinuationBet = true; h.CalledFlopContinuationBet = true; }));
        Leak leak = new Leak(true)
        {
            Category = 2, StakeLevel = stake, isResolved = true,
            Context = new StatSaves.SaveSnapshot { Info = new DateRangeForm(true, true, true) }
        };
        leak.SetKey(CalleDor.Shell.HEMDataHelper.GetStatNameByEnum(CalleDor.Shell.Stat.FlopFoldVsCbet));

        Assert.Equal(new long[] { 1 }, UCStep1Leak_HandsReview.GetLosingHands(leak).Select(h => h.GameNumber));
    }

    // Step 1 lists its leaks through the cursor: the last leak is listed too, and stepping on from it stays there.
    [Fact]
    public void LeakCursorReachesTheLastLeak()
    {
        Leak first = new Leak(true), last = new Leak(true);
        LeakCursor cursor = new LeakCursor(new List<Leak> { first, last });

        Assert.Same(first, cursor.CurrentLeak());
        Assert.Same(last, cursor.NextLeak());
        cursor.StepForward();
        Assert.Equal(1, cursor.Position());
    }
}
