/*
 * Caps the inherited width at 800 and derives a height with a 2.4:1 aspect ratio.
 */
using System;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid {
	public class SpecialOfferProvider : SizeProvider {
		private const int MaxWidth = 800;

		public override int Width => Math.Min(MaxWidth, base.Width);
		/// <summary>
		/// The height comes from the capped width and is truncated: a base width of 1080 gives 800
		/// by 333, while 600 gives 600 by 250.
		/// </summary>
		public override int Height => (int)(Width / 2.4f);
	}
}
