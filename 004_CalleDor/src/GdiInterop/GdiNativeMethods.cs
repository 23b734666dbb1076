/*
 * Declares gdi32 entry points for creating memory device contexts and compatible bitmaps,
 * selecting objects into them, copying pixel blocks with BitBlt, and deleting the contexts and
 * objects afterwards.
 */
using System;
using System.Runtime.InteropServices;

namespace GdiInterop
{
	internal class GdiNativeMethods
	{
		[DllImport("gdi32.dll")]
		public static extern IntPtr DeleteDC(IntPtr hdc);

		[DllImport("gdi32.dll")]
		public static extern IntPtr DeleteObject(IntPtr hObject);

		[DllImport("gdi32.dll")]
		public static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest, int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);

		[DllImport("gdi32.dll")]
		public static extern IntPtr CreateCompatibleBitmap(IntPtr hdc, int nWidth, int nHeight);

		[DllImport("gdi32.dll")]
		public static extern IntPtr CreateCompatibleDC(IntPtr hdc);

		[DllImport("gdi32.dll")]
		public static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);

		/// <summary>
		/// Raster-operation value for the dwRop parameter of BitBlt, named for a straight source
		/// copy.
		/// </summary>
		public const int SrcCopy = 13369376;
	}
}
