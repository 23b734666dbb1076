/*
 * Nests a language enumeration, English as 0 through Dutch as 6, in an empty class.
 */
using System.Runtime.CompilerServices;
namespace CalleDor._5
{
	public class Translations
	{
		public enum Languages : int
		{
			English,
			Italian,
			French,
			Spanish,
			Russian,
			German,
			Dutch
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public Translations()
		{
		}
	}
}
