/*
 * Binds a list of ProductModel items to ProductSection rows, showing name, price, an optional
 * parameters line, image and arrow according to LocalSettings. The list is shared with the caller.
 * AddProducts grows it and Clear empties it, and each is followed by NotifyDataSetChanged so the
 * view rebinds. The indexer and Clear lock on the list.
 */
using System.Collections.Generic;
using Android.Widget;
using Android.Views;
using Android.App;
using System.Drawing;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using System;

namespace Meldevo.UI.Base.GoogleAndroid
{
  [Obsolete("Use ProductsAdapterV2")]
  public class ProductsAdapter : BaseAdapter<ProductModel>
  {
    protected readonly Activity Activity;
    protected readonly List<ProductModel> Items;

    public ProductsAdapter(Activity context, List<ProductModel> items)
    {
      this.Activity = context;
      this.Items = items;
    }

    public override long GetItemId(int position)
    {
      return position;
    }

    public override ProductModel this[int position]
    {
      get
      {
        lock (Items)
        {
          // Positions past the end return null instead of throwing; negative positions still reach
          // the list indexer.
          if (Items.Count > position)
          {
            return Items[position];
          }
          return null;
        }
      }
    }

    public override int Count
    {
      get
      {
        return Items.Count;
      }
    }

    /// <summary>
    /// Appends to the shared list and asks the view to rebind.
    /// </summary>
    public void AddProducts(List<ProductModel> products)
    {
      Items.AddRange(products);
      NotifyDataSetChanged();
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
      ProductModel item = Items[position];
      View view = convertView;

      // A recycled view is reused only if it contains paramsTextView; otherwise a fresh row is
      // inflated.
      if (view == null || view.FindViewById<TextView>(Resource.Id.paramsTextView) == null)
      {
        view = Activity.LayoutInflater.Inflate(Resource.Layout.ProductSection, null);
      }

      var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
      if (titleTextView != null)
      {
        titleTextView.Text = item.Name.HtmlClear();
      }

      var priceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView);
      // A zero or negative price clears the price text, since a recycled row still holds the previous price.
      if (priceTextView != null)
      {
        priceTextView.Text = item.Price > 0 ? item.FullStringPrice(Activity.GetString(Resource.String.currency)) : string.Empty;
      }

      if (LocalSettings.ShowParamsOnProductSection)
      {
        var paramsTextView = view.FindViewById<TextView>(Resource.Id.paramsTextView);
        paramsTextView.Visibility = ViewStates.Visible;

        // Each displayed parameter becomes text followed by a tab: volume gets a unit suffix,
        // fortress a leading percent sign, and others the bare value. For example, volume 0.5 and
        // fortress 40 give "0.5 л.\t%40 \t".
        var displayParams = ProductModel.FilterDisplayParams(item.Params);

        // Cleared first so a recycled row does not keep the previous product's parameters.
        paramsTextView.Text = string.Empty;

        foreach (var param in displayParams)
        {
          var resultParam = string.Empty;

          switch (param.Name)
          {
            case "volume":
              resultParam = string.Format("{0} л.\t", param.Value);
              break;
            case "fortress":
              resultParam = string.Format("%{0} \t", param.Value);
              break;
            default:
              resultParam = string.Format("{0} \t", param.Value);
              break;
          }

          paramsTextView.Text += resultParam;
        }

        // A non-empty author replaces the whole parameter text built above.
        if (!string.IsNullOrEmpty(item.Author))
        {
          paramsTextView.Text = item.Author;
        }

      }

      var imageView = view.FindViewById<ImageView>(Resource.Id.productImageView);

      if (imageView != null)
      {
        if (item.HasImages)
        {
          Size imageSize = ImageSizeHelper.GetSize(Activity, LocalSettings.ProductPreviewSize(Activity));
          var imageUrl = item.MainImageUrl(imageSize.Width, imageSize.Height);

          ImageLoader.LoadImage(imageView, imageUrl, Resource.Drawable.loader);
        }
        else
        {
          imageView.SetImageResource(Resource.Drawable.no_photo);
        }
      }

      // The arrow is hidden when the setting turns it off; otherwise its visibility is left as it
      // is.
      if (!LocalSettings.IsProductSectionArrowVisible(Activity))
      {
        View imageArrowView = view.FindViewById<View>(Resource.Id.arrowImageView);
        if (imageArrowView != null)
        {
          imageArrowView.Visibility = ViewStates.Gone;
        }
      }

      return view;
    }

    /// <summary>
    /// Clears the list and notifies while holding the same lock the indexer uses.
    /// </summary>
    public void Clear()
    {
      lock (Items)
      {
        Items.Clear();
        NotifyDataSetChanged();
      }
    }
  }
}
