/*
 * Turns an ImageSize rule into a square Size for the given activity. Fixed rules are dp values
 * converted through Dimension.ConvertDpToPixel. Screen-relative rules are computed from
 * Dimension.GetSize and returned without that conversion.
 */
using System;
using System.Drawing;
using Android.App;
using Android.Graphics;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class ImageSizeHelper
	{
		public static Size GetSize(Activity activity, ImageSize rule)
		{
			Android.Graphics.Point dimension = Dimension.GetSize (activity);
			bool convertNeeded = true;
			Size size;
			switch (rule)
			{
			case ImageSize.Small:
				size = new Size (24, 24);
				break;
				
			case ImageSize.Medium:
				size = new Size (36, 36);
				break;
				
			case ImageSize.Default:
				size = new Size (48, 48);
				break;
				
			case ImageSize.Normal:
				size = new Size (64, 64);
				break;
				
			case ImageSize.FullScreen:
				// Uses the shorter screen side, so 1080x1920 gives 1080x1080.
				int width = Math.Min (dimension.X, dimension.Y);
				convertNeeded = false;
				size = new Size (width, width);
				break;
				
			case ImageSize.FifteenPercentSize:
				// Takes fifteen percent of the longer side, truncated: 1920 gives 288.
				int widthAdd = ((int)(Math.Max (dimension.X, dimension.Y) * 0.15));
				convertNeeded = false;
				size = new Size (widthAdd, widthAdd);
				break;
				
			case ImageSize.FortyPercent:
				// Takes forty percent of the longer side: 1920 gives 768.
				int widthAddForty = ((int)(Math.Max (dimension.X, dimension.Y) * 0.4));
				convertNeeded = false;
				size = new Size (widthAddForty, widthAddForty);
				break;

			default:
				// Unhandled rules, including ElbedorMainCategory, yield an empty 0x0 size.
				return new Size ();
			}

			if (convertNeeded)
			{
				size = Dimension.ConvertDpToPixel (size, activity);
			}

			return size;
		}
	}
}
