/*
 * Binds a BasketModel's products to ProductSection rows for an AdapterView. It reads the basket
 * list directly, so its count and items follow changes to that list. Each bind inflates a new row
 * and wires delete, minus and plus handlers, and the delete and basketActions Tags carry the
 * product ID. Removing an item saves the basket, notifies the list and refreshes the activity's
 * counter, while minus and plus change only the shown number.
 */
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Meldevo.UI.Base.GoogleAndroid
{
  public class BasketProductsAdapter : BaseAdapter<BasketItem>
  {
    private readonly Activity _activity;
    private BasketModel _basket;

    public BasketProductsAdapter(Activity activity, BasketModel model)
    {
      _activity = activity;
      _basket = model;
    }

    /// <summary>
    /// Item IDs are positions, so they shift when an earlier product is removed.
    /// </summary>
    public override long GetItemId(int position)
    {
      return position;
    }

    public override BasketItem this[int position]
    {
      get
      {
        return _basket.Products[position];
      }
    }

    public override int Count
    {
      get
      {
        return _basket.Products.Count;
      }
    }

    public override View GetView(int position, View convertView, ViewGroup parent)
    {
      // An out-of-range position returns convertView unchanged without binding.
      if (position >= this.Count || position < 0) return convertView;

      ProductModel item = _basket.Products[position].Product;
      View view = null;

      // The view starts as null, so every call inflates a new row and attaches handlers;
      // convertView is not reused here.
      if (view == null)
      {
        view = _activity.LayoutInflater.Inflate(Resource.Layout.ProductSection, null);
        view.FindViewById<ImageButton>(Resource.Id.deleteImageButton).Click += OnRemoveButtonClick;
        view.FindViewById<Button>(Resource.Id.minusButton).Click += OnMinusButtonClick;
        view.FindViewById<Button>(Resource.Id.plusButton).Click += OnPlusButtonClick;
      }

      var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
      if (titleTextView != null)
        titleTextView.Text = item.Name.HtmlClear();

      var priceTextView = view.FindViewById<TextView>(Resource.Id.priceTextView);
      if (priceTextView != null)
        priceTextView.Text = item.Price.StringPriceFormatted(_activity.GetString(Resource.String.priceFormat));

      var imageView = view.FindViewById<ImageView>(Resource.Id.productImageView);
      if (imageView != null)
      {
        if (item.HasImages)
        {
          Size imageSize = ImageSizeHelper.GetSize(_activity, LocalSettings.ProductPreviewSize(_activity));
          var imageUrl = item.MainImageUrl(imageSize.Width, imageSize.Height);

          // no_photo is both the placeholder while loading and the fallback below.
          ImageLoader.LoadImage(imageView, imageUrl, Resource.Drawable.no_photo);
        }
        else
        {
          imageView.SetImageResource(Resource.Drawable.no_photo);
        }
      }


      view.FindViewById<View>(Resource.Id.arrowImageView).Visibility = ViewStates.Gone;

      ImageButton deleteImageButton = view.FindViewById<ImageButton>(Resource.Id.deleteImageButton);
      deleteImageButton.Visibility = ViewStates.Visible;
      deleteImageButton.Tag = item.ID.ToString();

      var basketActions = view.FindViewById<View>(Resource.Id.basketActions);
      basketActions.Visibility = ViewStates.Visible;
      basketActions.Tag = item.ID.ToString();

      var countText = view.FindViewById<TextView>(Resource.Id.countEditText);
      countText.Text = _basket.Products[position].Quantity.ToString();
      // The count view keeps its Id so a later lookup by countEditText inside this row finds it;
      // the position is kept in its Tag.
      countText.Tag = position;

      return view;
    }

    /// <summary>
    /// The sender must be the ImageButton whose Tag holds the product ID, and the activity must be
    /// a BaseActivity for the counter update cast.
    /// </summary>
    private void OnRemoveButtonClick(object sender, EventArgs e)
    {
      long ID = long.Parse(((ImageButton)sender).Tag.ToString());
      BasketItem product = _basket.Find(ID);
      _basket.Products.Remove(product);

      BasketHelper.Save(_basket, _activity);
      this.NotifyDataSetChanged();

      ((BaseActivity)_activity).UpdateBasketCount();
    }

    /// <summary>
    /// Minus and plus change only the shown text; the basket item and the saved basket keep their
    /// quantity.
    /// </summary>
    private void OnMinusButtonClick(object sender, EventArgs e)
    {
      View actions = (View)((Button)sender).Parent;
      var countText = actions.FindViewById<TextView>(Resource.Id.countEditText);
      var count = GetCount(countText);
      if (count > 1)
        count--;

      countText.Text = count.ToString();
    }

    /// <summary>
    /// Unlike minus, this handler has no upper bound.
    /// </summary>
    private void OnPlusButtonClick(object sender, EventArgs e)
    {
      View actions = (View)((Button)sender).Parent;
      var countText = actions.FindViewById<TextView>(Resource.Id.countEditText);

      var count = GetCount(countText);
      count++;

      countText.Text = count.ToString();
    }

    /// <summary>
    /// Quantities are read as whole numbers; text that does not parse, such as "2.5" or an empty
    /// field, is reset to "1" and 1 is returned.
    /// </summary>
    private int GetCount(TextView editText)
    {
      int quantity;
      if (int.TryParse(editText.Text, out quantity))
        return quantity;

      editText.Text = "1";
      return 1;
    }
  }
}
