/*
 * Shows a horizontal strip of article banners and a row of position dots in the host activity's
 * banner_title layout, which are marked for the selected banner. The constructor builds one dot
 * per article when there is more than one. The gallery calls GetItemId with the current position,
 * and that call updates the dot backgrounds. GetView picks a banner size, computing it from the
 * screen height in landscape, and loads the article image at that size.
 */
using System.Collections.Generic;
using Android.App;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using TinyIoC;

namespace Meldevo.Garmero.GoogleAndroid
{
  public class GarmeroBannersGalleryAdapter : BaseAdapter<ArticleModel>
  {
    /// <summary>
    /// Backing list for Count, the indexer and GetView; the list passed in is kept, not copied.
    /// </summary>
    protected List<ArticleModel> Articles { get; set; }
    protected readonly Activity _context;
    /// <summary>
    /// Screen size from Dimension.GetSize, read once in the constructor; X is compared with Y to
    /// detect landscape.
    /// </summary>
    private readonly Point _imageSize;
    /// <summary>
    /// Last position whose dots were drawn; -1 means none yet, so the first GetItemId call always
    /// repaints.
    /// </summary>
    private int _imageID = -1;

    public GarmeroBannersGalleryAdapter(Activity activity, List<ArticleModel> articles)
    {
      _context = activity;

      Articles = articles;

      _imageSize = Dimension.GetSize(_context);

      LinearLayout _banner_title = activity.FindViewById<LinearLayout>(Resource.Id.banner_title);

      // With a single article no dots are added, and GetItemId also skips repainting in that case.
      if (articles.Count > 1 && _banner_title != null)
      {
          for (var i = 0; i < articles.Count; i++)
          {
              var imageView = new ImageView(activity);
              _banner_title.AddView(imageView);
              // Each dot's Id is its article index, so GetItemId can find it again with
              // FindViewById(i).
              imageView.Id = i;
              ((ViewGroup.MarginLayoutParams)imageView.LayoutParameters).SetMargins(0, 0, 10, 0);
              imageView.LayoutParameters.Width = ViewGroup.LayoutParams.WrapContent;
              imageView.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
          }
      }
    }

    public override int Count
    {
      get { return Articles.Count; }
    }

    public override ArticleModel this[int index]
    {
      get { return Articles[index]; }
    }

    public override long GetItemId(int position)
    {
        // Repaints only when the position has changed since the last call, because the gallery can
        // ask for the same id many times.
        if (Articles.Count > 1 && _imageID != position)
        {
            _imageID = position;
            for (var i = 0; i < Articles.Count; i++)
            {
                var img = (ImageView)_context.FindViewById(i);
                if (img != null)
                {
                    if (position == i)
                    {
                        img.SetBackgroundResource(Resource.Drawable.banner_dot);
                    }
                    else
                    {
                        img.SetBackgroundResource(Resource.Drawable.banner_dot_selected);
                    }
                }
            }
        }
        return position;
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
      var imageView = convertView as ImageView;

      if (imageView == null)
      {
        imageView = new ImageView(_context);
        CustomizeBannerImageView(imageView);        
      }
      var article = Articles[position];
      
      var bannerSizeProvider = TinyIoCContainer.Current.Resolve<BannerSizeProvider>();
      int _imageW = bannerSizeProvider.GetWidth(_imageSize);
      int _imageH = bannerSizeProvider.GetHeight(_imageSize);

      // Landscape only: the banner height is what remains after two category image heights and a
      // further 71 dp, and the width follows from the height.
      if (_imageSize.Y < _imageSize.X)
      {
          var categoryImageSize = LocalSettings.DisplayCategories == DisplayCategoriesRule.AllLevels ?
                   LocalSettings.CategoryImageSize :
                   LocalSettings.AdditionalCategoryImageSize;
          var navigationHeight = ImageSizeHelper.GetSize(_context, categoryImageSize).Height * 2;
          _imageH = _imageSize.Y - navigationHeight - Dimension.ConvertDpToPixel(_context, 71);
          // Keeps a 13:5 ratio with integer division, for example a height of 260 gives 260 * 13 /
          // 5 = 676.
          _imageW = _imageH * 13 / 5;
      }


      // The URL asks the server for an image at the computed size, and banner_bg is passed to the
      // loader as a drawable resource.
      ImageLoader.LoadImage(imageView, article.ImageUrl(_imageW, _imageH), Resource.Drawable.banner_bg);

      return imageView;
    }


    protected virtual void CustomizeBannerImageView(ImageView imageView)
    {
      imageView.LayoutParameters = new Gallery.LayoutParams(ViewGroup.LayoutParams.FillParent,
                                                            ViewGroup.LayoutParams.WrapContent);
      imageView.SetScaleType(ImageView.ScaleType.Center);
    }


  }

}
