/*
 * Declares user32 calls for the desktop window, window device contexts and system metrics.
 */
using System;
using System.Runtime.InteropServices;

namespace UserInterop
{
	internal class UserNativeMethods
	{
		[DllImport("user32.dll")]
		public static extern IntPtr GetDesktopWindow();

		[DllImport("user32.dll")]
		public static extern IntPtr GetDC(IntPtr hwnd);

		[DllImport("user32.dll")]
		public static extern int GetSystemMetrics(int nIndex);

		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowDC(int hwnd);

		[DllImport("user32.dll")]
		public static extern IntPtr ReleaseDC(IntPtr hwnd, IntPtr hdc);

		/// <summary>
		/// Indices passed to GetSystemMetrics for the primary screen's width and height.
		/// </summary>
		public const int ScreenWidthMetric = 0;

		public const int ScreenHeightMetric = 1;
	}
}
