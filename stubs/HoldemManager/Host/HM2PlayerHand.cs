// Stand-in for the Hold'em Manager 2 host: one hand of one player as its database holds it (a plain data class a start or a test
// fills, and that a hands file holds: see HandsFile). RawHandHistory is the hand's history in the standardized text form.
using System;
using System.Collections.Generic;
using System.Linq;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Filters;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace HoldemManager.Host
{
    public class HM2PlayerHand : IHM2PlayerHand
    {
        public string PlayerName { get; set; }
        public string RawHandHistory { get; set; }
        public List<PVPResultInHand> Opponents { get; set; } = new List<PVPResultInHand>();

        public long GameNumber { get; set; }
        public int PokerSite { get; set; }
        public DateTime HandTimestamp { get; set; }
        public GameType HandPokerGame { get; set; }
        public int HandPokerGameAsInt { get; set; }
        public string GameTypeDescription { get; set; }
        public bool IsTourney { get; set; }
        public int NumberOfPlayers { get; set; }
        public int NumberOfPlayersSawFlop { get; set; }
        public decimal HandBigBlindSize { get; set; }
        public decimal StackSize { get; set; }
        public long EffectiveStackSizeInCents { get; set; }
        public string HoleCards { get; set; }
        public string HoleCardString { get; set; }
        public int[] HoleCardsAsIntArray { get; set; }
        public int[] FlopCardsAsIntArray { get; set; }
        public int TurnCard { get; set; }
        public int RiverCard { get; set; }
        public decimal NetAmountWon { get; set; }
        public decimal NetBigBlindsWon { get { return HandBigBlindSize == 0 ? 0 : NetAmountWon / HandBigBlindSize; } }
        public bool WonHand { get { return NetAmountWon > 0; } }
        public string WinningPlayerName { get; set; }
        public int[] WinningHoleCards { get; set; }
        public decimal WinningPlayerNetAmountWon { get; set; }
        public long EVDifferenceInCents { get; set; }
        public string EVEquityString { get; set; }
        public double EquityPCTWhenAllin { get; set; }
        IEnumerable<IPVPResultInHand> IHM2PlayerHand.PlayerVsPlayerResults { get { return Opponents.Cast<IPVPResultInHand>(); } }
        public string PreflopActionsString { get; set; }
        public string FlopActionsString { get; set; }
        public string TurnActionsString { get; set; }
        public string RiverActionsString { get; set; }
        public string preflop_action_string() { return PreflopActionsString; }
        public PreflopActionFacingPlayerType PreflopActionFacingPlayer { get; set; }
        public short PositionType { get; set; }
        public short FirstRaiserPositionType { get; set; }
        public int FirstThreebetPositionType { get; set; }
        public StreetType MaxStreetSeen { get; set; }
        public StreetType StreetWentAllIn { get; set; }
        public int StreetWentAllInAsInt { get { return (int)StreetWentAllIn; } }
        public bool DidVPIP { get; set; }
        public bool DidPFR { get; set; }
        public bool DidThreeBet { get; set; }
        public bool DidFourBet { get; set; }
        public bool DidColdCall { get; set; }
        public bool DidSqueeze { get; set; }
        public bool FacingPreflopThreeBet { get; set; }
        public bool FacingPreflopFourBet { get; set; }
        public bool CalledPreflopThreeBet { get; set; }
        public bool RaisedPreflopThreeBet { get; set; }
        public bool FoldedToPreflopThreeBet { get; set; }
        public bool SawFlop { get; set; }
        public bool SawTurn { get; set; }
        public bool SawRiver { get; set; }
        public bool SawShowdown { get; set; }
        public MadeHandType FlopMadeHandValue { get; set; }
        public MadeHandType TurnMadeHandValue { get; set; }
        public int FlopMadeHandValueInt { get; set; }
        public int TurnMadeHandValueInt { get; set; }
        public int RiverMadeHandValueInt { get; set; }
        public FlushDrawType FlopFlushDrawValue { get; set; }
        public FlushDrawType TurnFlushDrawValue { get; set; }
        public StraightDrawType FlopStraightDrawValue { get; set; }
        public StraightDrawType TurnStraightDrawValue { get; set; }
        public bool FlopContinuationBetPossible { get; set; }
        public bool FlopContinuationBetMade { get; set; }
        public bool TurnContinuationBetPossible { get; set; }
        public bool TurnContinuationBetMade { get; set; }
        public bool RiverContinuationBetPossible { get; set; }
        public bool RiverContinuationBetMade { get; set; }
        public bool FacingFlopContinuationBet { get; set; }
        public bool CheckRaiseFlop { get; set; }
        public bool CallRiver { get; set; }
        public bool CalledFlopContinuationBet { get; set; }
        public bool FoldedToFlopContinuationBet { get; set; }
        public bool FlopFacingRaise { get; set; }
        public bool FlopFacingRaiseFold { get; set; }
        public int FlopTotalBetsAndRaises { get; set; }
        public int TurnTotalBetsAndRaises { get; set; }
        public int RiverTotalBetsAndRaises { get; set; }
        public double FlopMadeBetPctOfPot { get; set; }
        public double RiverMadeBetPctOfPot { get; set; }
        public double RiverStackToPotRatio { get; set; }
    }
}
