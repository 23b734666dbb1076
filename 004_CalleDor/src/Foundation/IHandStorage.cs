/*
 * Persists player hands singly or in batches, and checks by hand id whether a hand is stored.
 */
using System.Collections.Generic;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;

namespace Foundation
{
	internal interface IHandStorage
	{
		void SaveHands(IEnumerable<IHM2PlayerHand> hands);

		bool HandExists(long handId);

		/// <summary>
		/// Batch form that returns a flag for each hand id.
		/// </summary>
		IDictionary<long, bool> HandExists(IEnumerable<long> handIds);

		void SaveHand(IHM2PlayerHand hand);
	}
}
