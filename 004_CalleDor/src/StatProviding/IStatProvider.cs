/*
 * Supplies the stat definitions for a hand, formats one of those stats as a text line, and exposes
 * the IStatFormatter that the provider works with.
 */
using System.Collections.Generic;
using StatFormatting;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using StatDefinitions;

namespace StatProviding
{
	internal interface IStatProvider
	{
		IEnumerable<StatDefinition> GetStats(IHM2PlayerHand hand);

		string FormatStatLine(IHM2PlayerHand hand, StatDefinition stat, bool includeValue);

		IStatFormatter Formatter();
	}
}
