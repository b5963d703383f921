/*
 * Maps an ImageSize rule to a pixel size for the given activity. The fixed square rules and
 * ValteriaMainCategory are defined in dp and converted with Dimension.ConvertDpToPixel.
 * FullScreen, the percentage rules, ElbedorMainCategory and Banner are derived from the pixel
 * screen size from Dimension.GetSize and skip conversion. Any other value returns 0×0.
 */
using System;
using System.Drawing;
using Android.App;
using Android.Graphics.Drawables;

namespace Meldevo.Controls.GoogleAndroid
{
    public static class ImageSizeHelper
    {
        public static Size GetSize(Activity activity, ImageSize rule)
        {
            // The screen size is read for every rule, including the fixed ones that never use it.
            var screenSize = Dimension.GetSize(activity);
            var convertSize = true;
            Size size;
            switch (rule)
            {
                case ImageSize.Small:
                    size = new Size(24, 24);
                    break;
                case ImageSize.Medium:
                    size = new Size(36, 36);
                    break;
                case ImageSize.Default:
                    size = new Size(48, 48);
                    break;
                case ImageSize.Normal:
                    size = new Size(64, 64);
                    break;
                case ImageSize.AdditionalProduct:
                    size = new Size(150, 150);
                    break;
                case ImageSize.ProductSmall:
                    size = new Size(180, 180);
                    break;
                case ImageSize.ProductLarge:
                    size = new Size(370, 370);
                    break;
                case ImageSize.ProductXLarge:
                    size = new Size(480, 480);
                    break;
                case ImageSize.FullScreen:
                    // The shorter screen side is used, so a 1080×1920 screen gives 1080×1080
                    // pixels.
                    var maxSide = Math.Min(screenSize.X, screenSize.Y);
                    convertSize = false;
                    size = new Size(maxSide, maxSide);
                    break;
                case ImageSize.FifteenPercentSize:
                    // The longer side is used here. On 1080×1920, 1920 × 0.15 = 288, which gives
                    // 288×288.
                    var percentFifteenMaxSide = (int) (Math.Max(screenSize.X, screenSize.Y)*0.15);
                    convertSize = false;
                    size = new Size(percentFifteenMaxSide, percentFifteenMaxSide);
                    break;
                case ImageSize.FortyPercent:
                    // On 1080×1920, 1920 × 0.4 = 768, which gives 768×768.
                    var surveyItem = (int)(Math.Max(screenSize.X, screenSize.Y) * 0.4);
                    convertSize = false;
                    size = new Size(surveyItem, surveyItem);
                    break;
                case ImageSize.ElbedorMainCategory:
                    var maxSideElbedor = Math.Min(screenSize.X, screenSize.Y);
                    // The width is the shorter side and the height a fixed fraction of it. For
                    // 1080, 1080 × 0.2414486921529175 ≈ 260.76, which truncates to 260.
                    var sizeElbedorHeight = (int)(maxSideElbedor * 0.2414486921529175);
                    convertSize = false;
                    size = new Size(maxSideElbedor, sizeElbedorHeight);
                    break;
                case ImageSize.ValteriaMainCategory:
                    var baseWidth = 150;
                    // Width and height keep a 34:40 ratio. 150 × 40 / 34 ≈ 176.47, which truncates
                    // to 176 dp before the dp conversion below.
                    var baseHeight = (int)(baseWidth * 40 / (double)34);
                    size = new Size(baseWidth, baseHeight);
                    break;
                case ImageSize.Banner:
                    var bannerWidth = screenSize.X;
                    // This is integer arithmetic. A 1080-pixel width gives 5400 / 13 = 415 pixels
                    // of height, truncated.
                    var bannerHeight = screenSize.X * 5 / 13;
                    size = new Size(bannerWidth, bannerHeight);
                    convertSize = false;
                    break;
                default:
                    // Unknown rules return before the conversion step.
                    return new Size(0, 0);
            }

            if (convertSize)
            {
                size = Dimension.ConvertDpToPixel(size, activity);
            }

            return size;
        }
    }
}
