/*
 * Category screen that adds a banner gallery above the category grid, but only on the root
 * category (id 0) and only when banners are enabled. OnCreateCustomize reads the category id from
 * the intent, then builds banners first and the grid second. Banners load asynchronously and are
 * attached on the UI thread. On rotation the activity is not recreated: the banner views are
 * removed and built again for the new screen size. Taps on banners open the special offer screen,
 * and taps on grid items open a product, the sale screen or the base handling.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Meldevo.UI.Base;
using Meldevo.UI.Base.GoogleAndroid;
using TinyIoC;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Rotation and screen size changes are handled in OnConfigurationChanged rather than by
    /// restarting the activity.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.Orientation
        | ConfigChanges.ScreenSize
        | ConfigChanges.KeyboardHidden)]
    public class GarmeroCategoryActivity : CategoryActivity
    {
        /// <summary>
        /// Created again on each CheckBanners call; OnConfigurationChanged removes the old instance
        /// first.
        /// </summary>
        protected Gallery banners;
        protected View pager;

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // Same condition as CheckBanners, so views are only removed when they were added.
            if (CategoryId != 0 || !LocalSettings.IsBannerEnabled)
                return;

            ContentLayout.RemoveView(banners);
            ContentLayout.RemoveView(pager);
            CheckBanners(CategoryId);
        }


        protected override void CheckBanners(long categoryId)
        {
            if (categoryId != 0 || !LocalSettings.IsBannerEnabled)
                return;

            var imageSize = Dimension.GetSize(this);
            this.banners = new Gallery(this);

            // The pager is 15 dp high and as wide as the screen.
            pager = LayoutInflater.From(this).Inflate(Resource.Layout.banners_pager, null);
            pager.LayoutParameters = new ViewGroup.LayoutParams(imageSize.X, Dimension.ConvertDpToPixel(this, 15));
            ContentLayout.AddView(pager, 0);

            // Both views are inserted at index 0, pager first, so the gallery ends up above the
            // pager and both sit above the grid.
            ContentLayout.AddView(this.banners, 0);
            banners.SetSpacing(0);
            banners.LayoutParameters.Width = imageSize.X;
            banners.LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;

            // Returns at once because GetBannersAsync is async void; the adapter is attached
            // later.
            GetBannersAsync(banners);    
           
        }

        protected override async void GetBannersAsync(Gallery banners)
        {
            var articles = new List<ArticleModel>();
            try
            {
                // If loading throws, the exception is handled and the list stays empty, so no
                // adapter is set and the gallery stays blank.
                articles = await ArticleModel.GetList(LocalSettings.CompanyId, 0, ArticleType.Notes);
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }

            if (articles.Count > 0)
            {
                RunOnUiThread(() =>
                {
                    banners.SetCallbackDuringFling(false);
                    banners.Adapter = new GarmeroBannersGalleryAdapter(this, articles);
                    // Starts in the middle so the user can scroll both ways, for example 5
                    // articles give index 5 / 2 = 2.
                    banners.SetSelection(articles.Count / 2);
                    if (LocalSettings.IsBannerClickable)
                    {
                        // Attached only when the adapter is set, so an empty result never wires
                        // the click.
                        banners.ItemClick += GarmeroOnBannerClick;
                    }
                });
            }
        }

        /// <summary>
        /// Opens the special offer screen for the tapped banner, passing the article id and a 360 x
        /// 150 dp image URL.
        /// </summary>
        protected void GarmeroOnBannerClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var gallery = sender as Gallery;
            var adapter = gallery.Adapter as GarmeroBannersGalleryAdapter;
            if (adapter == null)
                return;

            var ad = adapter[e.Position];
            // Resolves an instance from the container only to read its runtime type, so a
            // registered subclass replaces the target activity.
            var intent = new Intent(this, TinyIoCContainer.Current.Resolve<SpecialOfferActivity>().GetType());
            intent.PutExtra("ArticleId", ad.ID);
            intent.PutExtra("ImageUrlStrKey", ad.ImageUrl(
                       Dimension.ConvertDpToPixel(this, 360),
                       Dimension.ConvertDpToPixel(this, 150)));
            this.StartActivity(intent);           
        }

        protected override void OnCreateCustomize()
        {
            SetContentView(AppConst.EmptyContent);

            // If the extra is missing or not a number, TryParse leaves CategoryId as 0, which is
            // the root category with banners.
            long.TryParse(Intent.GetStringExtra(AppConst.CategoryKey), out CategoryId);
            CheckBanners(CategoryId);
            CreateCategoriesView(CategoryId);
        }   

        protected override void AddCategoryTitle(long categoryId)
        {
        }

        protected override void CreateCategoriesView(long categoryId)
        {
            AddCategoryTitle(categoryId);
            var displayCategoriesRule = LocalSettings.DisplayCategories;
            // Uses the additional category view for HiddenBrands, or for OnlyTopLevel on the root
            // category only.
            _useAdditionalCategoryView = displayCategoriesRule == DisplayCategoriesRule.HiddenBrands ||
                                         (displayCategoriesRule == DisplayCategoriesRule.OnlyTopLevel &&
                                          categoryId == 0);

            GridView = new MyGridView(this);
            GridView.LayoutParameters = new LinearLayout.LayoutParams(FillParent, FillParent);

            // AutoFit with a fixed column width lets the number of columns follow the screen
            // width.
            GridView.SetColumnWidth(CategoriesColumWidthHelper.GetWidth(this, _useAdditionalCategoryView));
            GridView.SetNumColumns(Android.Widget.GridView.AutoFit);
            GridView.SetPadding(0, 2, 0, 0);
            GridView.SetSelector(Resource.Drawable.custom_list_item_bg_transparent);
            GridView.ItemClick += OnListItemClick;
            ContentLayout.AddView(GridView);

            FillCategories();
        }

        protected override void OnListItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            GridView gridView = sender as GridView;
            // The adapter is assumed to hold CategoryItem rows, and each row wraps either a
            // product or a category.
            BaseAdapter<CategoryItem> adapter = gridView.Adapter as BaseAdapter<CategoryItem>;

            CategoryItem item = adapter[e.Position];
            var product = item.Item as ProductModel;

            if (product != null)
            {
                ProductActivity.StartProductActivity(product.ID, this);
                return;
            }
            var category = item.Item as CategoryModel;
            // The sale category opens the sale screen instead of its subcategories.
            if (category.ID == GarmeroSaleActivity.SaleCategoryId)
            {
                var intent = new Intent(this, typeof(GarmeroSaleActivity));
                StartActivity(intent);
                return;
            }

            // Any other category is left to the base handler.
            base.OnListItemClick(sender, e);
        }
    }
}
