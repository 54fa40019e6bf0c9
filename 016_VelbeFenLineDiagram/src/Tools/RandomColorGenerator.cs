#region

using System;
using System.Drawing;

#endregion

namespace VelbeFen.LineDiagram.Tools
{
	/// <summary>
	/// Random color generator.
	/// </summary>
	public static class RandomColorGenerator
	{
		public static Color GetRandomColor()
		{
			byte red;
			byte green;
			byte blue;
			// Seeded from the current millisecond, so calls within the same millisecond return the
			// same colour.
			System.Random random = new System.Random(DateTime.Now.Millisecond);

			int minValue = 0;
			// The upper bound of Random.Next is exclusive, so each channel ranges from 0 to 255.
			int maxValue = 256;

			red = (byte)(random.Next(minValue, maxValue));
			green = (byte)(random.Next(minValue, maxValue));
			blue  = (byte)(random.Next(minValue, maxValue));

			return Color.FromArgb(red, green, blue);
		}
	}
}
