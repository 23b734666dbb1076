// The stat provider of the "opening spot" hand menus. The opening spots are served
// by the maker's range trainer and its counting service (WebLinks.GetLauncherPath), which can't be had here: no hand
// has a stat to send there, so the menus stay disabled. Its formatter is HandEquityCalculator.
using System.Collections.Generic;
using HandEquity;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using StatDefinitions;
using StatFormatting;
using StatProviding;

namespace ServiceAccess
{
    internal class OpeningSpotStatProvider : IStatProvider
    {
        public IEnumerable<StatDefinition> GetStats(IHM2PlayerHand hand)
        {
            return new StatDefinition[0];
        }

        public string FormatStatLine(IHM2PlayerHand hand, StatDefinition stat, bool includeValue)
        {
            return "";
        }

        public IStatFormatter Formatter()
        {
            return new HandEquityCalculator();
        }
    }
}
