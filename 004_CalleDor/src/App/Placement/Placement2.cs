/*
 * Stores an X/Y position, depth, integer anchor Point and opacity as public mutable fields, all
 * assigned by the constructor.
 */
using System.Drawing;

namespace App.Placement
{
	class Placement2
	{
		public double X;

		public double Y;

		public double Depth;

		public Point Anchor;

		public double Opacity;

		public Placement2(double x, double y, double depth, Point anchor, double opacity)
		{
			X = x;
			Y = y;
			Depth = depth;
			Anchor = anchor;
			Opacity = opacity;
		}
	}
}
