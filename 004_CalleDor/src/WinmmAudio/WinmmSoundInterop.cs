/*
 * Declares the winmm PlaySound function with automatic character-set marshalling.
 */
using System.Runtime.InteropServices;

namespace WinmmAudio
{
	internal class WinmmSoundInterop
	{
		[DllImport("winmm.dll", CharSet = CharSet.Auto)]
		public static extern int PlaySound(string pszSound, int hMod, int flags);
	}
}
