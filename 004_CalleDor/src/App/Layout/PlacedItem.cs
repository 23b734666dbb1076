/*
 * Groups a range start and end, a delay, a drawing origin point and an opacity into one mutable
 * record.
 */
using System.Drawing;
namespace App.Layout
{
	internal class PlacedItem
	{
		/// <summary>
		/// Copies each argument into its field unchanged, without comparing the range start to its
		/// end.
		/// </summary>
		public PlacedItem(double rangeStart, double rangeEnd, double delay, Point origin, double opacity)
		{
			RangeStart = rangeStart;
			RangeEnd = rangeEnd;
			Delay = delay;
			Origin = origin;
			Opacity = opacity;
		}

		public double RangeStart;
		public double RangeEnd;
		public double Delay;
		public Point Origin;
		public double Opacity;
	}
}
