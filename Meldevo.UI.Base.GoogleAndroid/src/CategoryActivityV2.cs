/*
 * Sets up the V2 category screen: it reads the category id from the intent, optionally shows a
 * search view, checks banners, and then builds a grid of categories. CreateCategoriesView decides
 * from LocalSettings.DisplayCategories whether the additional category view is used. It then wires
 * the grid before filling it.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using TinyIoC;
using static Meldevo.UI.Base.GoogleAndroid.BaseActivity;

namespace Meldevo.UI.Base.GoogleAndroid {
	[Activity]
	public class CategoryActivityV2 : CategoryActivity {
		protected override void OnCreateCustomize() {
			SetContentView(Resource.Layout.LayoutCategoryV2);

			var intent = Intent;
			// A missing or non-numeric extra makes TryParse leave cId at 0, which this code treats
			// as the main category view.
			long.TryParse(intent.GetStringExtra(AppConst.CategoryKey), out var cId);
			CategoryId = cId;

			// The search bar is hidden only when the setting asks for it and this is the main view
			// (id 0); any child category still gets it. Failures here are handled and do not stop
			// the rest of setup.
			if (!LocalSettings.HideSearchBarOnMainCategoryView(this) || CategoryId != 0) {
				try {
					SetSearchView();
				} catch (System.Exception e) {
					HandleException(this, e);
				}
			}
			CheckBanners(CategoryId);
			CreateCategoriesView(CategoryId);
		}

		protected override void CreateCategoriesView(long categoryId) {
			AddCategoryTitle(categoryId);

			var ruleToDisplayCategories = LocalSettings.DisplayCategories;
			// Because && binds tighter than ||, this is true for AdditionalCategoriesForAllViews,
			// or for AdditionalCategoriesForMainViewOnly only when categoryId is 0.
			_useAdditionalCategoryView = ruleToDisplayCategories == DisplayCategoriesRule.AdditionalCategoriesForAllViews || ruleToDisplayCategories == DisplayCategoriesRule.AdditionalCategoriesForMainViewOnly && categoryId == 0;

			GridView = FindViewById<GridView>(Resource.Id.gridView);
			// The grid is customized and its click handler attached before FillCategories supplies
			// the items.
			CustomizeGridView();
			GridView.ItemClick += OnListItemClick;
			FillCategories();
		}
	}
}
