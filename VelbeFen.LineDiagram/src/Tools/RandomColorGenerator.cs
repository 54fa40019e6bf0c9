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
		private static readonly System.Random sharedRandom = new System.Random();

		public static Color GetRandomColor()
		{
			byte red;
			byte green;
			byte blue;
			// A single shared generator, so calls in quick succession return different colours.
			System.Random random = sharedRandom;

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
