/*
 * Converts between pixels and twips at the screen's resolution: an inch is 1440 twips.
 */
using System;
using System.Drawing;

namespace UpgradeStubs
{
	public class VB_Control
	{
		/// <summary>
		/// Screen resolution in dots per inch, read once. 0 means not yet read, so every conversion
		/// calls ReadScreen first.
		/// </summary>
		private static float dpiX, dpiY;

		private static void ReadScreen()
		{
			if (dpiX == 0)
			{
				using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				{
					dpiX = g.DpiX;
					dpiY = g.DpiY;
				}
			}
		}

		public static float PixelsToTwipsX(double pixels)
		{
			ReadScreen();
			// At 96 dpi, 96 pixels give 96*1440/96 = 1440 twips, one inch.
			return (float) (pixels * 1440 / dpiX);
		}

		public static float PixelsToTwipsY(double pixels)
		{
			ReadScreen();
			return (float) (pixels * 1440 / dpiY);
		}

		public static int TwipsToPixelsX(double twips)
		{
			ReadScreen();
			// The result is rounded to the nearest pixel. At 96 dpi, 100 twips give 6.67, which
			// rounds to 7.
			return (int) Math.Round(twips * dpiX / 1440);
		}

		public static int TwipsToPixelsY(double twips)
		{
			ReadScreen();
			return (int) Math.Round(twips * dpiY / 1440);
		}
	}
}
