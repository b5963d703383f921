/*
 * Shows the subcategories of the category named in the intent as an expandable list and opens the
 * products screen for a chosen leaf. Setup parses the category ID. FillCategories then loads the
 * children, fetches a second level for entries whose ID reaches MinNestedCategoryId, and binds the
 * result through CategoriesAdapter. The click handlers index the same _categories list the adapter
 * reads, so its order must match the displayed order.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Android.App;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	[Activity]
	public sealed class ZenritorCategoryActivity : CategoryActivity
	{
		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.headerText)]
		TextView _headerTextView;

		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.parentCategoriesListView)]
		ExpandableListView _categoriesListView;

		List<ZenritorCategoryModel> _categories;

		protected override void OnCreateCustomize()
		{
			SetContentView(Resource.Layout.zenritor_category_view);

			Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this);
			AddPageHeader();

			// A missing or unparsable CategoryKey leaves CategoryId at 0, because TryParse writes
			// 0 when it fails.
			Int64.TryParse(Intent.GetStringExtra(AppConst.CategoryKey), out base.CategoryId);
			
			FillCategories();
		}

		protected async override System.Threading.Tasks.Task FillCategories()
		{
			var categories = new List<ZenritorCategoryModel>();

			var startCatId = Intent.GetLongExtra(AppConst.ParentCategoryKey, -1);

			// The theme comes from the long ParentCategoryKey extra. Any ID other than
			// FemaleCategoryId, including the -1 default, gives the boys' theme.
			var zenritorCategoryRes = new CategoryResFactory(startCatId).CategoryRes;
			_headerTextView.SetBackgroundResource(zenritorCategoryRes.ColorId);
			var cName = Intent.GetStringExtra(AppConst.CategoryNameKey);
			_headerTextView.Text = cName;

			try
			{
				StartProgress();

				var c = await CategoryModel.ChildList(CategoryId, LocalSettings.CompanyId, LocalSettings.Region(this).Id);

				// A null result shows an error dialog and returns early. The finally block still
				// ends the progress indicator.
				if (c == null)
				{
					OkDialog.NewInstance("Ошибка", "Попробуйте повторить попытку позже").Show(SupportFragmentManager, "info_message");
					return;
				}
				
				categories = AutoMapper.Mapper.Map<List<CategoryModel>, List<ZenritorCategoryModel>>(c);

				foreach (var cat in categories)
				{
					if (cat.ID >= ZenritorConsts.MinNestedCategoryId)
					{
						// Makes one extra request per nested category, each awaited in turn, so
						// load time grows with the number of MAIN entries.
						cat.SubCategories = await CategoryModel.ChildList(cat.ID, LocalSettings.CompanyId, LocalSettings.Region(this).Id);
						cat.Type = CategoryItemType.MAIN;
						continue;
					}
					cat.Type = CategoryItemType.USUAL;
				}

				// Moves MAIN entries ahead of USUAL ones, with each group keeping its original
				// order. For example, [5, N1, 7, N2] becomes [N1, N2, 5, 7] when N1 and N2 reach
				// the threshold.
				_categories = new List<ZenritorCategoryModel>();
				_categories.AddRange(categories.Where(x => x.Type == CategoryItemType.MAIN));
				_categories.AddRange(categories.Where(x => x.Type == CategoryItemType.USUAL));

				var adapter = new CategoriesAdapter(_categories, zenritorCategoryRes);
				_categoriesListView.SetAdapter(adapter);

				SetListClickListeners();
			}
			catch (Exception){ } 
			finally
			{
				EndProgress();
			}
		}

		void SetListClickListeners()
		{
			_categoriesListView.GroupClick += ((sender, e) =>
			{
				var cat = _categories[e.GroupPosition];
                // An ID of 0 does nothing. Below the threshold a group is a leaf and opens
                // products; otherwise the click toggles its expansion.
                if (cat.ID != 0)
				{
					if (cat.ID < ZenritorConsts.MinNestedCategoryId)
					{
						StartProductsActivity(cat);
						return;
					}

					if (_categoriesListView.IsGroupExpanded(e.GroupPosition))
					{
                        _categoriesListView.CollapseGroup(e.GroupPosition);
						return;
					}

                    _categoriesListView.ExpandGroup(e.GroupPosition);
				}
			});

			_categoriesListView.ChildClick += ((sender, e) =>
			{
				var cat = _categories[e.GroupPosition].SubCategories[e.ChildPosition];
				StartProductsActivity(cat);
			});
		}

		void StartProductsActivity(CategoryModel category)
		{
			// Passes the category as ParentCategoryKey and CategoryKey strings and this screen's
			// title as the parent name. This screen's own parent ID goes in StartCategoryId, which
			// the products screen uses to choose its theme.
			var intent = new Android.Content.Intent(this, typeof(ZenritorProductsAdditionalActivity));
			intent.PutExtra(AppConst.ParentCategoryKey, category.ParentID.ToString());

			var pCatName = Intent.GetStringExtra(AppConst.CategoryNameKey);
			intent.PutExtra(ZenritorConsts.ParentCategoryNameKey, pCatName);

			intent.PutExtra(AppConst.CategoryKey, category.ID.ToString());
			intent.PutExtra(AppConst.CategoryNameKey, category.Name);
			intent.PutExtra(ZenritorConsts.StartCategoryId, Intent.GetLongExtra(AppConst.ParentCategoryKey, -1));
			StartActivity(intent);
		}
	}
}
