/*
 * Extends the products grid with Zenritor theming and, in landscape, a side list of sibling
 * categories. LoadPage colors the headers using the StartCategoryId extra. The lazily built
 * OrientationPainter fixes the portrait or landscape strategy for the activity's lifetime. In
 * landscape, FillCategories builds the same MAIN/USUAL list as the category screen, and clicks on
 * it reload the grid in place through SetNewCategoryId. The _updateCategoryList flag lets a reset
 * from the empty-filter dialog reload products without rebuilding the layout or the list.
 */
using System;

using Android.App;
using Android.Widget;
using Android.Content;
using Android.Support.V4.App;
using Android.Content.Res;

using Firebase.Analytics;

using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Zenritor.GoogleAndroid.Extentions;

using Com.Lilarcor.Cheeseknife;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Support.V4.Content;

namespace Meldevo.Zenritor.GoogleAndroid
{

	[Activity]
	public sealed class ZenritorProductsAdditionalActivity : ProductsAdditionalActivity
	{
		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.parentHeaderText)]
		TextView _parentHeaderTextView;
		
		List<ZenritorCategoryModel> _categories;

		ProductAdditionalContext _orientationPainter;

		bool _updateCategoryList;

		/// <summary>
		/// Chosen from the current orientation on first access and then cached. The landscape
		/// strategy is given the window's DecorView.
		/// </summary>
		ProductAdditionalContext OrientationPainter
		{
			get
			{
                if (_orientationPainter == null)
                {
                    if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
                    {
                        _orientationPainter = new ProductAdditionalContext(new ProductAdditionalLandStrategy(Window.DecorView));
                    }
                    else
                    {
                        _orientationPainter = new ProductAdditionalContext(new ProductAdditionalPortraitStrategy());
                    }   
                }
				return _orientationPainter;
			}
		}

		CategoriesAdapter _adapter;

		[Com.Lilarcor.Cheeseknife.InjectView(Resource.Id.headerText)]
		TextView _headerTextView;

		/// <summary>
		/// Views must be injected before LoadPage runs, because it writes to both header text
		/// views.
		/// </summary>
		protected override void OnCreate(Android.OS.Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this);
			AddPageHeader();

			LoadPage();
		}

		protected override Android.Support.V4.App.DialogFragment BuildEmptyFilterDialog()
		{
			// CategoryId 0 picks the search message, formatted with the SearchKey extra. Any other
			// ID picks the filter message.
			return OkDialog.NewInstance("", CategoryId == 0 ? string.Format(GetString(Resource.String.search_not_found), Intent.GetStringExtra(AppConst.SearchKey)): GetString(Resource.String.filter_not_found), delegate
			{
				// Restores the base filter and the first page, and sets _updateCategoryList so the
				// reload keeps the current layout and does not rebuild the category list.
				ProductPagingModel.Filter = _baseFilter;
				ProductPagingModel.PageID = 0;
				_updateCategoryList = true;
				isFromFilter = false;

				OnCreateCustomize();
				LoadPage();
			});
		}

		protected override void LoadLayout()
		{
			// Skipped while _updateCategoryList is set, so a dialog-triggered reload keeps the
			// views already built.
			if (!_updateCategoryList)
			{
				base.LoadLayout();
			}
		}

		#region Helpers

		void LoadPage()
		{
			try
			{
				// StartCategoryId is the long extra set by ZenritorCategoryActivity. Its -1
				// default falls to the boys' theme, like any non-female ID.
				var startCatId = Intent.GetLongExtra(ZenritorConsts.StartCategoryId, -1);

				var zenritorCategoryRes = new CategoryResFactory(startCatId).CategoryRes;
				var cName = Intent.GetStringExtra(AppConst.CategoryNameKey);
				var pcName = Intent.GetStringExtra(ZenritorConsts.ParentCategoryNameKey);

				FirebaseAnalytics.GetInstance(this).ViewItemList(cName);

				_headerTextView.Text = cName;

				// Portrait shows the parent name in its own header and colors that header's
				// container. Landscape colors _headerTextView's container and overwrites the
				// category name just written there with the parent name.
				if (Resources.Configuration.Orientation == Android.Content.Res.Orientation.Portrait)
				{
                    ((View)_parentHeaderTextView.Parent).SetBackgroundResource(zenritorCategoryRes.ColorId);
                    _parentHeaderTextView.Text = pcName;
				}
				else
				{
					((View)_headerTextView.Parent).SetBackgroundResource(zenritorCategoryRes.ColorId);
                    _headerTextView.Text = pcName;
				}
			}
			catch (Exception) { }
		}

		#endregion

		#region base

		protected override void CustomizeGridView(GridView _gridView)
		{
			// Column width follows the medium image size, and the column count comes from the
			// orientation strategy.
			_gridView.SetColumnWidth(ImageSizeHelper.GetSize(this, ImageSize.Medium).Width);
			_gridView.SetNumColumns(OrientationPainter.GridColumnsSize);
			_gridView.SetPadding(0, 2, 0, 0);
			_gridView.SetSelector(Resource.Drawable.list_item_selector);

			_gridView.ItemClick += OnProductClick;
            // Endless scrolling is attached only when isFromFilter is false. Each scroll-triggered
            // load goes through StartLoadData.
            if (!isFromFilter)
            {
                _customScrollListener = new CustomScrollListener();
                _customScrollListener.LoadMoreListItems += StartLoadData;
                _gridView.SetOnScrollListener(_customScrollListener);
            }
		}

		protected async override System.Threading.Tasks.Task FillCategories(ListView listView, long parentCategoryId, long categoryId)
		{
			// The side list is built only in landscape and only when this is not a
			// dialog-triggered reload. Otherwise the existing list is left untouched.
			var landPainter = OrientationPainter.Strategy as ProductAdditionalLandStrategy;

			if (landPainter != null && !_updateCategoryList)
			{
				var categories = new List<ZenritorCategoryModel>();

				var startCatId = Intent.GetLongExtra(ZenritorConsts.StartCategoryId, -1);

				var zenritorCategoryRes = new CategoryResFactory(startCatId).CategoryRes;
				var cName = Intent.GetStringExtra(AppConst.CategoryNameKey);

				var catsView = LayoutInflater.Inflate(Resource.Layout.list_cateogory_product, null);

				try
				{
					StartProgress();

					// Fetches the siblings by asking for the children of parentCategoryId.
					var c = await CategoryModel.ChildList(parentCategoryId, LocalSettings.CompanyId, LocalSettings.Region(this).Id);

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
							cat.SubCategories = await CategoryModel.ChildList(cat.ID, LocalSettings.CompanyId, LocalSettings.Region(this).Id);
							cat.Type = CategoryItemType.MAIN;
							continue;
						}
						cat.Type = CategoryItemType.USUAL;
					}

					_categories = new List<ZenritorCategoryModel>();
					_categories.AddRange(categories.Where(x => x.Type == CategoryItemType.MAIN));
					_categories.AddRange(categories.Where(x => x.Type == CategoryItemType.USUAL));

                    // Arrows are hidden because this branch runs only in landscape. The fresh
                    // SelectedItem starts with Position -1, so no group is highlighted yet.
                    _adapter = new CategoriesAdapter(_categories, zenritorCategoryRes, true);
                    _adapter.SItem = new CategoriesAdapter.SelectedItem();
					landPainter.ListView.SetAdapter(_adapter);

					SetListClickListeners();
				}
				catch (Exception) { }
				finally
				{
					EndProgress();
				}
			}
			// Cleared on every call, in either orientation, so only the first reload after the
			// dialog skips rebuilding the list.
			_updateCategoryList = false;
		}

		void SetListClickListeners()
		{
			var landPainter = OrientationPainter.Strategy as ProductAdditionalLandStrategy;
			if (landPainter != null)
			{
				landPainter.ListView.GroupClick += ((sender, e) =>
                {
                    var cat = _categories[e.GroupPosition];
                    if (cat.ID != 0)
                    {
                        if (cat.ID < ZenritorConsts.MinNestedCategoryId)
                        {
                            // Leaf groups reload products in place, while nested groups only
                            // toggle their expansion.
                            SetNewCategoryId(cat.ID);
                        }
                        else if (landPainter.ListView.IsGroupExpanded(e.GroupPosition))
                        {
                            landPainter.ListView.CollapseGroup(e.GroupPosition);
                        }
                        else
                        {
                            landPainter.ListView.ExpandGroup(e.GroupPosition);
                        }
                    }

                    // The clicked group is marked selected whatever its ID, including 0 and nested
                    // groups. NotifyDataSetInvalidated then redraws every row with the new
                    // highlight.
                    _adapter.SItem.IsChild = false;
                    _adapter.SItem.Position = e.GroupPosition;

                    _adapter.NotifyDataSetInvalidated();
				});
				landPainter.ListView.ChildClick += ((sender, e) =>
				{
					var cat = _categories[e.GroupPosition].SubCategories[e.ChildPosition];
					SetNewCategoryId(cat.ID);

					// A child selection stores both indexes, because GetChildView matches the
					// group and the child together.
					_adapter.SItem.IsChild = true;
                    _adapter.SItem.Position = e.ChildPosition;
                    _adapter.SItem.GroupPosition = e.GroupPosition;

                    _adapter.NotifyDataSetChanged();
				});
			}
		}

		void SetNewCategoryId(long categoryId)
		{
			// Cancels pending image downloads, then writes the new ID into this activity's own
			// Intent, so later reads of CategoryKey see the selected category.
			ImageLoader.CancelDownload();
			Intent.PutExtra(AppConst.CategoryKey, categoryId.ToString());
			FillProducts(GridView, categoryId);
		}

		#endregion
	}
}
