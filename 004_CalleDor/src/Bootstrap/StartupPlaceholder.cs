/*
 * Declares an empty static Prepare method marked NoInlining, so the JIT keeps each call as a real
 * call.
 */
using System.Runtime.CompilerServices;

namespace Bootstrap
{
	internal class StartupPlaceholder
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void Prepare()
		{
		}
	}
}
