/*
 * Shows the child categories of one category as a RecyclerView list and opens the next screen when
 * a row is tapped. OnCreateCustomize reads the id and then calls CreateCategoriesView, which
 * starts FillCategories and sets the header. FillCategories fetches children asynchronously and
 * attaches an adapter resolved from TinyIoC. OnClick turns the tapped row into a category, and
 * RunNextActivity picks either another category screen or a product screen.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Meldevo.Core;
using TinyIoC;
using static Meldevo.UI.Base.GoogleAndroid.BaseActivity;
using AView = Android.Views.View;

namespace Meldevo.UI.Base.GoogleAndroid {
	[Activity]
	public class CategoryRecyclerActivity : CategoryActivity, AView.IOnClickListener {
		private RecyclerView _recyclerView;

		protected override void OnCreateCustomize() {
			SetContentView(Resource.Layout.LayoutCategoryRecycler);

			var intent = Intent;
			// A missing or unparseable extra leaves the id at 0.
			long.TryParse(intent.GetStringExtra(AppConst.CategoryKey), out var cId);
			CategoryId = cId;

			CreateCategoriesView(CategoryId);
		}

		protected override void CreateCategoriesView(long categoryId) {
			_recyclerView = FindViewById<RecyclerView>(Resource.Id.recycler);
			FillCategories();
			AddPageHeader(Intent.GetStringExtra(AppConst.CategoryNameKey));
		}

		protected override async System.Threading.Tasks.Task FillCategories() {
			// Starts as an empty list so that a failed fetch leaves Count at 0 and no adapter is
			// attached.
			List<CategoryModel> categories = new List<CategoryModel>();
			StartProgress();
			try {
				categories = await CategoryModel.ChildList(CategoryId, LocalSettings.CompanyId, LocalSettings.Region(this).Id);
			} catch (Exception e) {
				HandleException(this, e);
			}
			EndProgress();
			if (categories.Count > 0) {
				// TinyIoC matches these names to the adapter constructor's parameter names, so
				// renaming a constructor parameter breaks resolution.
				var adapter = TinyIoCContainer.Current.Resolve<CategoriesRecyclerAdapter>(new NamedParameterOverloads {
					{"activity", this},
					{"categories", categories},
					{"clickListener", this}
				});
				// The adapter and layout manager are set inside RunOnUiThread so the view changes
				// happen on the UI thread.
				RunOnUiThread(() => {
					_recyclerView.SetAdapter(adapter);
					_recyclerView.SetLayoutManager(new LinearLayoutManager(this));
				});
			}
		}

		public void OnClick(View v) {
			var position = _recyclerView.GetChildAdapterPosition(v);
			var adapter = _recyclerView.GetAdapter() as CategoriesRecyclerAdapter;
			if (adapter != null && position < adapter.ItemCount) {
				var item = adapter.GetCategory(position);
				if (item != null) {
					RunNextActivity(item);
				}
			}
		}

		/// <summary>
		/// Folders open another category screen; leaf categories open a product list, and
		/// parameter-grouped products get the variant that also receives the parent id. IDs are
		/// passed as strings, matching the long.TryParse used when they are read.
		/// </summary>
		private void RunNextActivity(CategoryModel category) {
			if (category.IsFolder) {
				// The activity type comes from the container, so whichever CategoryActivity
				// subclass is registered is the one started.
				var intent = new Intent(this, TinyIoCContainer.Current.Resolve<CategoryActivity>().GetType());
				intent.PutExtra(AppConst.CategoryKey, category.ID.ToString());
				intent.PutExtra(AppConst.CategoryNameKey, category.Name);
				StartActivity(intent);
			} else {
				if (LocalSettings.IsProductGrouppedByParams) {
					var intent = new Intent(this, TinyIoCContainer.Current.Resolve<ProductsAdditionalActivity>().GetType());
					intent.PutExtra(AppConst.ParentCategoryKey, category.ParentID.ToString());
					intent.PutExtra(AppConst.CategoryKey, category.ID.ToString());
					intent.PutExtra(AppConst.CategoryNameKey, category.Name);

					StartActivity(intent);
				} else {
					var intent = new Intent(this, TinyIoCContainer.Current.Resolve<ProductsActivity>().GetType());
					intent.PutExtra(AppConst.CategoryKey, category.ID.ToString());
					intent.PutExtra(AppConst.CategoryNameKey, category.Name);

					StartActivity(intent);
				}
			}
		}

		/// <summary>
		/// This screen has no grid view, so the base grid customization is replaced with a no-op.
		/// </summary>
		protected override void CustomizeGridView() {
			// nothing
		}
	}
}
