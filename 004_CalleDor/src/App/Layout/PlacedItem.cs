using System.Drawing;
namespace App.Layout
{
	internal class PlacedItem
	{
		public PlacedItem(double width, double height, double delay, Point origin, double opacity)
		{
			Width = width;
			Height = height;
			Delay = delay;
			Origin = origin;
			Opacity = opacity;
		}

		public double Width;
		public double Height;
		public double Delay;
		public Point Origin;
		public double Opacity;
	}
}
