/*
 * Declares a PlaySound entry point imported from Core.dll.
 */
using System.Runtime.InteropServices;

namespace NativeAudio
{
	internal class CoreSoundInterop
	{
		[DllImport("Core.dll", CharSet = CharSet.Auto)]
		public static extern int PlaySound(string pszSound, int hMod, int flags);
	}
}
