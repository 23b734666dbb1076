/*
 * Reads, writes and labels a hand's stat selected by an integer index, and all three calls return
 * a string.
 */
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace StatFormatting
{
	internal interface IStatFormatter
	{
		string GetStatValue(IHM2PlayerHand hand, int statIndex);

		string SetStatValue(IHM2PlayerHand hand, int statIndex, string value);

		/// <summary>
		/// Besides the returned string, it hands back the label through the out parameter.
		/// </summary>
		string GetStatLabel(IHM2PlayerHand hand, int statIndex, out string label);
	}
}
