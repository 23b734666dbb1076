/*
 * The analysis switches in force: player-model adjustments on, missed EV counted over the whole hand.
 */
namespace Calculator
{
    internal class Settings
    {
        internal static Settings CurrentSettings = new Settings();

        internal bool TurnOffPlayerModelAdjustments;
        internal bool MissedEVCalculation_StreetByStreet;
    }
}
