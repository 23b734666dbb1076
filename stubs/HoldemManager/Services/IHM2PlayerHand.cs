// Stand-in for the Hold'em Manager 2 host: one hand of the player, as its database hands it to plug-ins.
using System;
using System.Collections.Generic;
using HoldemManager.Infrastructure.Enums.Services.Poker;
using HoldemManager.Infrastructure.Filters;

namespace HoldemManager.Infrastructure.Interfaces.Services.Poker
{
    public interface IHM2PlayerHand
    {
        long GameNumber { get; }
        int PokerSite { get; }
        DateTime HandTimestamp { get; }
        GameType HandPokerGame { get; }
        int HandPokerGameAsInt { get; }
        string GameTypeDescription { get; }
        bool IsTourney { get; }
        int NumberOfPlayers { get; }
        int NumberOfPlayersSawFlop { get; }
        decimal HandBigBlindSize { get; }
        decimal StackSize { get; }
        long EffectiveStackSizeInCents { get; }

        string HoleCards { get; }
        string HoleCardString { get; }
        int[] HoleCardsAsIntArray { get; }
        int[] FlopCardsAsIntArray { get; }
        int TurnCard { get; }
        int RiverCard { get; }

        decimal NetAmountWon { get; }
        decimal NetBigBlindsWon { get; }
        bool WonHand { get; }
        string WinningPlayerName { get; }
        int[] WinningHoleCards { get; }
        decimal WinningPlayerNetAmountWon { get; }
        long EVDifferenceInCents { get; }
        string EVEquityString { get; }
        double EquityPCTWhenAllin { get; }
        IEnumerable<IPVPResultInHand> PlayerVsPlayerResults { get; }

        string PreflopActionsString { get; }
        string FlopActionsString { get; }
        string TurnActionsString { get; }
        string RiverActionsString { get; }
        string preflop_action_string();
        PreflopActionFacingPlayerType PreflopActionFacingPlayer { get; }
        short PositionType { get; }
        short FirstRaiserPositionType { get; }
        int FirstThreebetPositionType { get; }
        StreetType MaxStreetSeen { get; }
        StreetType StreetWentAllIn { get; }
        int StreetWentAllInAsInt { get; }

        bool DidVPIP { get; }
        bool DidPFR { get; }
        bool DidThreeBet { get; }
        bool DidFourBet { get; }
        bool DidColdCall { get; }
        bool DidSqueeze { get; }
        bool FacingPreflopThreeBet { get; }
        bool FacingPreflopFourBet { get; }
        bool CalledPreflopThreeBet { get; }
        bool RaisedPreflopThreeBet { get; }
        bool FoldedToPreflopThreeBet { get; }
        bool SawFlop { get; }
        bool SawTurn { get; }
        bool SawRiver { get; }
        bool SawShowdown { get; }

        MadeHandType FlopMadeHandValue { get; }
        MadeHandType TurnMadeHandValue { get; }
        int FlopMadeHandValueInt { get; }
        int TurnMadeHandValueInt { get; }
        int RiverMadeHandValueInt { get; }
        FlushDrawType FlopFlushDrawValue { get; }
        FlushDrawType TurnFlushDrawValue { get; }
        StraightDrawType FlopStraightDrawValue { get; }
        StraightDrawType TurnStraightDrawValue { get; }

        bool FlopContinuationBetPossible { get; }
        bool FlopContinuationBetMade { get; }
        bool TurnContinuationBetPossible { get; }
        bool TurnContinuationBetMade { get; }
        bool RiverContinuationBetPossible { get; }
        bool RiverContinuationBetMade { get; }
        bool FacingFlopContinuationBet { get; }
        bool CheckRaiseFlop { get; }
        bool CallRiver { get; }
        bool CalledFlopContinuationBet { get; }
        bool FoldedToFlopContinuationBet { get; }
        bool FlopFacingRaise { get; }
        bool FlopFacingRaiseFold { get; }
        int FlopTotalBetsAndRaises { get; }
        int TurnTotalBetsAndRaises { get; }
        int RiverTotalBetsAndRaises { get; }
        double FlopMadeBetPctOfPot { get; }
        double RiverMadeBetPctOfPot { get; }
        double RiverStackToPotRatio { get; }
    }
}
