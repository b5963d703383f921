using System;
using System.Collections.Generic;
using System.Drawing;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.GoogleAndroid
{
	/// <summary>
	/// Lists child categories of one category; ID 0, also used when the extra is missing or
	/// unparsable, means the root catalog with optional banners and city offer.
	/// </summary>
	[Activity]
	public class CategoryActivity : BaseActivity
	{
		private List<CategoryModel> _categories;
		private long _categoryID;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
		
			if (!long.TryParse (Intent.GetStringExtra(LocalSettings.CategoryKey), out _categoryID)) 
			{
				_categoryID = 0;
			}
			
			SetContentView (Resource.Layout.MainListViewLayout);
			
			this.Title = Intent.GetStringExtra(LocalSettings.CategoryNameKey) ?? GetString (Resource.String.menuitem_catalog);
			// The custom title mode is chosen only at the root level.
			SetCustomTitle (_categoryID == 0);
			
			var layout = FindViewById<LinearLayout> (Resource.Id.linearLayoutMain);
			
			if (LocalSettings.AllowSetSearchMenu)
			{
				var searchView = new SearchView (this);
				searchView.Set (this);
				layout.AddView (searchView);
			}
			
			// Banners appear only on the root screen and only when settings enable them.
			if (GetBanners) 
			{
				var banners = new Gallery (this);
				layout.AddView (banners);
				var screenSize = Dimension.GetSize (this);
				// The gallery spans the full screen width; its height follows the banner content.
				banners.LayoutParameters.Width = screenSize.X;
				banners.LayoutParameters.Height = LinearLayout.LayoutParams.WrapContent;
				
				GetBannersAsync(banners);				
			}
			
			AdapterView adapterView;
			CreateCategoriesView (out adapterView);			
			layout.AddView (adapterView);
			
			OverrideFont ();
			
			FillData (adapterView);
		}

		private bool GetBanners 
		{
			get { return _categoryID == 0 && LocalSettings.CategoryMainBanner (this); }
		}

		private async void GetBannersAsync 
			(Gallery banners)
		{
			// Banners load in the background, and the gallery stays empty if the list is null or
			// empty.
			var banners1 = await ArticleModel.GetList (LocalSettings.CompanyID (this), 0, ArticleType.banner, 0);
			if (banners1 != null && banners1.Count > 0) 
			{
				banners.SetCallbackDuringFling (false);
				banners.Adapter = new BannersGalleryAdapter (this, banners1);
			}
		}
		
		private async void FillCategories (AdapterView adapterView)
		{
			StartProgress ();
			
			var categories = await CategoryModel.ChildList (_categoryID, LocalSettings.CompanyID (this), LocalSettings.Region (this).ID);
			
			EndProgress ();
			if (categories != null && categories.Count > 0) 
			{
				_categories = categories;
				
				// This rule check must match the one in CreateCategoriesView, because the casts
				// below assume the view type chosen there; a mismatch makes the cast yield null
				// and the adapter set throw.
				var rule = LocalSettings.DisplayCategories (this);
				
				if (rule == LocalSettings.DisplayCategoriesRule.GridViewForAllCategories || 
				    		(rule == LocalSettings.DisplayCategoriesRule.GridViewForRootCategoriesOnly && _categoryID == 0))
				{
					(adapterView as GridView).Adapter = new CategoriesGridAdapter (this, categories, LocalSettings.IsCategoriesImageBgTransparent (this));
				}
				else 
				{
					(adapterView as ListView).Adapter = new CategoriesAdapter (this, categories);
				}
			}
		}

		private async void FillData (AdapterView adapterView)
		{
			// The city offer shows only when region choice is allowed and no region has been saved
			// yet. Categories then load only after the user accepts the detected city; declining
			// opens region selection instead.
			if (LocalSettings.AllowSelectRegion (this) && InternalStorage.Get<RegionModel> (this, LocalSettings.RegionKey) == null) 
			{
				// If the city cannot be detected, no alert is shown and categories are not loaded
				// on this screen.
				var region = await RegionModel.GetCurrentRegionByGeoIP (LocalSettings.CompanyID (this), true);
				if (region != null) 
				{
					var alert = new CustomAlert(this, string.Format(GetString(Resource.String.city), region.Name), true, Resource.String.goToSelectRegionMessage, Resource.String.yes, delegate
					{
						InternalStorage.Save (LocalSettings.RegionKey, this, new Region() { ID = region.ID, Name = region.Name});
						FillCategories (adapterView);
					}, delegate
					{
						StartActivity (typeof(NewRegionsActivity));
					});
					alert.Show(SupportFragmentManager,"alertBuilder");
				}
			}
			else 
			{
				FillCategories (adapterView);
			}
		}
		
		private void CreateCategoriesView (out AdapterView adapterView)
		{
			var rule = LocalSettings.DisplayCategories (this);
			
			if (rule == LocalSettings.DisplayCategoriesRule.GridViewForAllCategories || 
				    		(rule == LocalSettings.DisplayCategoriesRule.GridViewForRootCategoriesOnly && _categoryID == 0))
			{
				var gridCategories = new GridView (this);
				var sizeRule = (CategorySizeRule)LocalSettings.CategorySizeRule (this);
				var imageSize = MainCategoriesSizeHelper.GetSize (sizeRule, this);
				gridCategories.SetColumnWidth (imageSize.Width);
				// AutoFit fits as many columns of the configured image width as the screen allows.
				gridCategories.SetNumColumns (GridView.AutoFit);
				gridCategories.SetPadding (0, 2, 0, 0);
				gridCategories.SetSelector (Resource.Drawable.custom_row_selector);
				var layoutParams1 = new LinearLayout.LayoutParams (LinearLayout.LayoutParams.FillParent, LinearLayout.LayoutParams.FillParent);
				gridCategories.LayoutParameters = layoutParams1;
				
				adapterView = gridCategories;
			}
			else 
			{
   				var listCategories = new ListView (this);
				listCategories.Set (this, true);
				adapterView = listCategories;
			}

			adapterView.ItemClick += OnListItemClick;
		}
	
		protected void OnListItemClick (object sender, AdapterView.ItemClickEventArgs e)
   		{
			// The position indexes _categories, so clicks are only valid after FillCategories has
			// assigned it.
			var category = _categories[e.Position];
			
			if (category.IsFolder) 
			{
				using (var intent = new Intent (this, typeof(CategoryActivity)))
				{
					intent.PutExtra (LocalSettings.CategoryKey, category.ID.ToString());
					intent.PutExtra (LocalSettings.CategoryNameKey, category.Name);
					StartActivity (intent);
				}
			}
			else 
			{
				// Leaf categories open the product-with-params screen only in all-grid mode; in
				// every other mode they open the plain product list.
				if (LocalSettings.DisplayCategories (this) == LocalSettings.DisplayCategoriesRule.GridViewForAllCategories)
				{
					var intent = new Intent (this, typeof(ProductWithParamsActivity));
					intent.PutExtra (LocalSettings.CategoryKey, category.ID.ToString());
					StartActivity (intent);
				}
				else 
				{
					using (var intent = new Intent (this, typeof(ProductsActivity)))
					{
						intent.PutExtra (LocalSettings.CategoryKey, category.ID.ToString());
						intent.PutExtra (LocalSettings.CategoryNameKey, category.Name);
						StartActivity (intent);
					}
				}
			}
   		}
	}
}
