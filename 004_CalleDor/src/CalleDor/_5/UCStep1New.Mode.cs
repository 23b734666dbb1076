/*
 * Defines two modes, Leaks and Hands, with underlying values zero and one.
 */
namespace CalleDor._5
{
	public enum UCStep1NewMode
	{
		Leaks,
		Hands
	}
}
