using Android.App;
using Android.Content;
using Android.Graphics;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{ 
	 public static class CategoriesColumWidthHelper
	{
		/// <summary>
		/// Width in pixels. For example, on a 1080 px wide screen, HalfWidth gives 540, Fixed150 gives 150
		/// dp converted to pixels, and any other value gives the full 1080.
		/// </summary>
		public static int GetWidth(Activity activity, bool useAdditionalCategoryView)
		{
			CategoryWidth categoryWidth = LocalSettings.CategoryWidth(activity);

			if (useAdditionalCategoryView)
			{
				categoryWidth = LocalSettings.AdditionalCategoryWidth(activity);
			}

			Point size = Dimension.GetSize(activity);

			switch (categoryWidth)
			{
				case CategoryWidth.HalfWidth: return size.X / 2;
				case CategoryWidth.Fixed150: return Dimension.ConvertDpToPixel(activity, 150);
				default: return size.X;
			}
		}
	}
}
