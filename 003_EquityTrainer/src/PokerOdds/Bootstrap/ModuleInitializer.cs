/*
 * Holds an empty initialization hook, called by the EquityCalculator constructor, that does
 * nothing.
 */
using PokerOdds.Launcher;

namespace PokerOdds.Bootstrap
{
	class ModuleInitializer
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		internal static void Initialize()
		{
		}
	}
}
