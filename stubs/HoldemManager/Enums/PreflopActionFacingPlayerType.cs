// Stand-in for the Hold'em Manager 2 host: the preflop action the player faced (several versions of its names are in use).
namespace HoldemManager.Infrastructure.Enums.Services.Poker
{
    public enum PreflopActionFacingPlayerType
    {
        APlayerOpenRaised, SomebodyCalledOrIncompleted, FacingA3Bet, FacingA4Bet, FacingA5BetOrAllin, Walk,
        FoldToBlind, SeenFlop, RaisedRaised, RaisedCalled, RaisedLimpedCall, CalledCalled,
        BigBlind, SmallBlind, UtgFacingMinRaise, UtgFacingRaise, Threebet, Limp,
        RAISE, POSTFLOP, SQUEEZE, ALLIN, THREE_BET, LIMP
    }
}
