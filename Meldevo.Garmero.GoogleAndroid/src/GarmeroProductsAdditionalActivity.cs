/*
 * Product grid screen that changes how the grid looks, which layout it uses and which filter
 * screen it opens. CustomizeGridView sets the column width from the catalog image size and wires
 * item clicks. When the screen was not opened from a filter, it adds a scroll listener that loads
 * more items. The filter button sends the current base filter and paging filter to
 * GarmeroFilterActivity and waits for its result.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base;
using Meldevo.UI.Base.GoogleAndroid;
using TinyIoC;

namespace Meldevo.Garmero.GoogleAndroid
{
  [Activity(ConfigurationChanges = ConfigChanges.Orientation
        | ConfigChanges.ScreenSize
        | ConfigChanges.KeyboardHidden)]
  public class GarmeroProductsAdditionalActivity : ProductsAdditionalActivity
  {
      protected override void CustomizeGridView(GridView _gridView)
      {
          
            _gridView.SetColumnWidth(ImageSizeHelper.GetSize(this, ImageSize.GarmeroCatalog).Width);
            _gridView.SetNumColumns(Android.Widget.GridView.AutoFit);
            _gridView.SetSelector(Resource.Drawable.custom_list_item_bg_transparent);
            _gridView.ItemClick += OnProductClick;
            // The grey background shows through the 1 pixel gaps set below, which look like lines
            // between cells.
            _gridView.SetBackgroundColor(Color.Argb(255, 229, 229, 229));
            _gridView.SetVerticalSpacing(1);
            _gridView.SetHorizontalSpacing(1);

            // Paged loading on scroll is wired only when the screen was not opened from a filter.
            if (!isFromFilter)
            {
                _customScrollListener = new CustomScrollListener();
                _customScrollListener.LoadMoreListItems += StartLoadData;                
                _gridView.SetOnScrollListener(_customScrollListener);
            }
      }

        public override int GetBaseLayout()
        {            
            return Resource.Layout.garmero_products;
        }

        protected override void OnFilterButtonClick(object sender, EventArgs e)
      {
          var intent = new Intent(this, typeof(GarmeroFilterActivity));
          // A missing base filter is replaced with an empty one so that ToString can be called on
          // it.
          if (_baseFilter == null)
          {
              _baseFilter = new ProductFilterModel();
          }

          intent.PutExtra(AppConst.FilterBaseKey, _baseFilter.ToString());
          intent.PutExtra(AppConst.FilterKey, ProductPagingModel.Filter.ToString());          

          try
          {
              // A failure here is handled and does not stop the filter screen from opening.
              SharedPrefsHelper.SetInt(AppConst.FilterUsedForResult, 1);
          }
          catch (Exception ex)
          {
              HandleException(ex);
          }
          // The result comes back under RequestCodeFilter.
          StartActivityForResult(intent, AppConst.RequestCodeFilter);
      }
  }
}
