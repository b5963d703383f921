/*
 * Shows one level of the catalog as a grid. The category id and title come from intent extras, and
 * id 0 is the root, which alone may get banners and the custom title. CreateCategoriesView builds
 * the grid and FillData either loads the child categories at once or, when region selection is
 * allowed and none is stored, first offers the region detected by GeoIP. Every screen opened from
 * a tap is the type TinyIoC resolves, and most steps are virtual for subclasses to override.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
	[Activity]
	public class CategoryActivity : BaseActivity
	{
		protected const int FillParent = LinearLayout.LayoutParams.FillParent;

		/// <summary>
		/// Parsed from a string extra; 0 stands for the root category.
		/// </summary>
		protected long CategoryId;
		/// <summary>
		/// Set in CreateCategoriesView and read by CustomizeGridView and FillCategories, so it must
		/// be assigned before either runs.
		/// </summary>
		protected bool _useAdditionalCategoryView;

		protected GridView GridView { get; set; }

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			OnCreateCustomize ();
		}

		/// <summary>
		/// Builds the screen; subclasses set their own layout here.
		/// </summary>
		protected virtual void OnCreateCustomize ()
		{
			SetContentView (AppConst.EmptyContent);

			// A missing or non-numeric extra yields 0, so the screen then behaves as the root
			// catalog.
			if (!long.TryParse (Intent.GetStringExtra(AppConst.CategoryKey), out CategoryId)) 
			{
				CategoryId = 0;
			}

			this.Title = Intent.GetStringExtra(AppConst.CategoryNameKey) ?? GetString (Resource.String.menuitem_catalog);

			// The search bar is hidden only on the root screen, and only when the settings ask for it.
			if (!LocalSettings.HideSearchBarOnMainCategoryView (this) || CategoryId != 0)
			{
				SetSearchView ();
			}

			// Banners are added to ContentLayout before the grid, so the gallery sits above it.
			CheckBanners (CategoryId);
			CreateCategoriesView (CategoryId);

			OverrideFont ();
		}

		protected virtual void CheckBanners (long categoryId)
		{
			if (categoryId != 0 || !LocalSettings.IsBannerEnabled) 
				return;

			var banners = new Gallery (this);
			ContentLayout.AddView (banners);
			var screenSize = Dimension.GetSize (this);
			// The gallery is as wide as the screen and as tall as its content.
			banners.LayoutParameters.Width = screenSize.X;
			banners.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;

			// Not awaited: the gallery is already in the layout and gets its adapter when the
			// articles arrive.
			GetBannersAsync(banners);
		}

		protected virtual async void GetBannersAsync 
			(Gallery banners)
		{
			var banners1 = new List<ArticleModel> ();
			// A failed request keeps the empty list, so no adapter is set and the gallery stays
			// empty.
			try
			{
				banners1 = await ArticleModel.GetList (LocalSettings.CompanyId, 0, ArticleType.banner, 0);
			}
			catch (Exception ex)
			{
				HandleException (this, ex);
			}

			if (banners1 != null && banners1.Count > 0) 
			{
				banners.SetCallbackDuringFling (false);
				banners.Adapter = new BannersGalleryAdapter (this, banners1);
				if (LocalSettings.IsBannerClickable)
				{
					banners.ItemClick += OnBannerClick;
				}
			}
		}

		/// <summary>
		/// Opens the special offer of the tapped banner.
		/// </summary>
		protected void OnBannerClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			var adapter = ((Gallery)sender).Adapter as BannersGalleryAdapter;
			var article = adapter[e.Position];
			var screenSize = Dimension.GetSize (this);

			var intent = new Intent (this, TinyIoCContainer.Current.Resolve<SpecialOfferActivity> ().GetType ());
			intent.PutExtra (SpecialOfferActivity.ArticleId, article.ID);
			// The image is requested at screen width by width*5/13 in integer math: a 1080-wide
			// screen asks for 1080 by 415.
			intent.PutExtra (SpecialOfferActivity.ImageUrlStrKey, article.ImageUrl (screenSize.X, screenSize.X * 5 / 13));
			StartActivity (intent);
		}

		protected virtual void AddCategoryTitle (long categoryId)
		{
			SetCustomTitle (categoryId == 0);
		}

		protected virtual void CreateCategoriesView (long categoryId)
		{
			AddCategoryTitle (categoryId);

			var rule = LocalSettings.DisplayCategories;
			// Example: with AdditionalCategoriesForMainViewOnly the root uses the additional view
			// and nested categories do not; AdditionalCategoriesForAllViews uses it everywhere.
			_useAdditionalCategoryView = rule == DisplayCategoriesRule.AdditionalCategoriesForAllViews ||
			                             (rule == DisplayCategoriesRule.AdditionalCategoriesForMainViewOnly && categoryId == 0);

			GridView = new GridView (this);
			GridView.Id = Resource.Id.gridView;
			GridView.LayoutParameters = new LinearLayout.LayoutParams (FillParent, FillParent);
			// Runs after the layout parameters are set, so overrides can change them before the
			// grid joins the layout.
			CustomizeGridView ();
			GridView.ItemClick += OnListItemClick;
			ContentLayout.AddView (GridView);

			// Data loads only after the grid is in the layout, because FillCategories assigns
			// GridView.Adapter.
			FillData ();
		}

		protected virtual void CustomizeGridView ()
		{
			GridView.SetColumnWidth (CategoriesColumWidthHelper.GetWidth (this, _useAdditionalCategoryView));
			// AutoFit fits as many columns of the configured width as the screen allows.
			GridView.SetNumColumns (GridView.AutoFit);
			GridView.SetPadding (0, 2, 0, 0);
			GridView.SetSelector (Resource.Drawable.custom_row_selector);
		}

		/// <summary>
		/// Errors go to HandleException and leave an empty list, so the grid then keeps no adapter;
		/// the last adapter argument is true only at the root.
		/// </summary>
		protected virtual async Task FillCategories ()
		{
			StartProgress ();

			var categories = new List<CategoryModel> ();
			try
			{
				categories = await CategoryModel.ChildList (CategoryId, LocalSettings.CompanyId, LocalSettings.Region (this).Id);
			}
			catch (Exception ex)
			{
				HandleException (this, ex);
			}

			EndProgress ();
			if (categories != null && categories.Count > 0) 
			{
				GridView.Adapter = CategoryAdapterFactory.GetCategoryAdapter (this, categories, null, _useAdditionalCategoryView, CategoryId == 0);
			}
		}

		private async void FillData ()
		{
			// The region prompt appears only when selection is allowed and nothing is stored under
			// RegionKey; otherwise categories load directly.
			if (LocalSettings.AllowSelectRegion (this) && InternalStorage.Get<RegionModel> (this, LocalSettings.RegionKey) == null) 
			{
				var region = await RegionModel.GetCurrentRegionByGeoIP (LocalSettings.CompanyID (this), true);
				if (region != null) 
				{
					// Yes saves the detected region and loads categories; the other button opens
					// the regions screen without filling this grid. A null GeoIP result loads
					// nothing.
					var alert = new CustomAlert(this, string.Format(GetString(Resource.String.city), region.Name), true, Resource.String.goToSelectRegionMessage, Resource.String.yes, delegate
					{
						InternalStorage.Save (LocalSettings.RegionKey, this, new Region() { Id = region.ID, Name = region.Name});
						FillCategories ();
					}, delegate
					{
						StartActivity (TinyIoCContainer.Current.Resolve<RegionsActivity> ().GetType ());
					});
					alert.Show(SupportFragmentManager,"alertBuilder");
				}
			}
			else 
			{
				FillCategories ();
			}
		}

		/// <summary>
		/// Folders open another category screen; leaf categories open grouped or plain products
		/// depending on settings, and products open their product screen.
		/// </summary>
		protected virtual void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
   		{
			// An item that is not a ProductModel must be a CategoryModel, since the cast below
			// requires it.
			var adapter = ((GridView)sender).Adapter as BaseAdapter<CategoryItem>;
			var item = adapter[e.Position];

			var product = item.Item as ProductModel;
			if (product != null)
			{
				ProductActivity.StartProductActivity (product.ID, this);
				return;
			}

			var category = (CategoryModel)item.Item;
			if (category.IsFolder) 
			{
				using (var intent = new Intent (this, TinyIoCContainer.Current.Resolve<CategoryActivity> ().GetType ()))
				{
					// Ids travel as strings, matching the long.TryParse in OnCreateCustomize.
					intent.PutExtra (AppConst.CategoryKey, category.ID.ToString());
					intent.PutExtra (AppConst.CategoryNameKey, category.Name);
					StartActivity (intent);
				}
			}
			else if (LocalSettings.IsProductGrouppedByParams)
			{
				using (var intent = new Intent (this, TinyIoCContainer.Current.Resolve<ProductsAdditionalActivity> ().GetType ()))
				{
					// Only the grouped products screen also receives the parent category id.
					intent.PutExtra (AppConst.ParentCategoryKey, category.ParentID.ToString());
					intent.PutExtra (AppConst.CategoryKey, category.ID.ToString());
					intent.PutExtra (AppConst.CategoryNameKey, category.Name);
					StartActivity (intent);
				}
			}
			else 
			{
				using (var intent = new Intent (this, TinyIoCContainer.Current.Resolve<ProductsActivity> ().GetType ()))
				{
					intent.PutExtra (AppConst.CategoryKey, category.ID.ToString());
					intent.PutExtra (AppConst.CategoryNameKey, category.Name);
					StartActivity (intent);
				}
			}
   		}
	}
}
