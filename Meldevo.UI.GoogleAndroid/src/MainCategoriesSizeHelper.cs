/*
 * Computes the pixel size of a main-category tile from the width and height returned by
 * Dimension.GetSize for the activity, using one formula per CategorySizeRule.
 */
using Android.App;
using System.Drawing;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class MainCategoriesSizeHelper
    {
        public static Size GetSize(CategorySizeRule rule, Activity activity)
        {
            var point = Meldevo.Controls.GoogleAndroid.Dimension.GetSize(activity);
            switch (rule) {
                case CategorySizeRule.SingleLineImage:
                    var imageWidth = point.X;
                    // When the width exceeds the height, the image takes half the width. For
                    // example, 1080x1920 gives 1080x360, and 1920x1080 gives 960x320.
                    if (point.X > point.Y) {
                        imageWidth = point.X / 2;
                    }
                    return new Size(imageWidth, imageWidth / 3);
                case CategorySizeRule.ImageAndText:
                    // Two columns when width < height, otherwise three. For example, width 1080
                    // gives 540x216, and width 1920 gives 640x256.
                    var colCount = point.X < point.Y ? 2 : 3;
                    var imageWidth2 = point.X / colCount;
                    return new Size(imageWidth2, (int)(imageWidth2 * 0.4));
                default:
                    // Any other rule gets a fixed 150x150.
                    return new Size(150, 150);
            }
        }
    }
}
