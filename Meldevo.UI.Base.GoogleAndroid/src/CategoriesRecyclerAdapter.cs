/*
 * Adapts a list of CategoryModel entries to RecyclerView rows from the CategorySection layout,
 * each showing only the category name. Each category is wrapped in a CategoryItem marked with
 * CategoryView.Title. Row clicks go to a shared listener, which uses GetCategory to recover the
 * category for a position.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using static Android.Support.V7.Widget.RecyclerView;
using AView = Android.Views.View;

namespace Meldevo.UI.Base.GoogleAndroid {
	public class CategoriesRecyclerAdapter : RecyclerView.Adapter {
		protected Activity _activity;
		protected List<CategoryItem> _items;
		protected AView.IOnClickListener _clickListener;

		public CategoriesRecyclerAdapter(Activity activity, List<CategoryModel> categories, AView.IOnClickListener clickListener) {
			_activity = activity;
			_clickListener = clickListener;
			// ToList builds a new list, so later changes to the categories list passed in are not
			// reflected in the adapter.
			_items = categories.Select(x => new CategoryItem { Item = x, CategoryView = CategoryView.Title }).ToList();
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
			var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.CategorySection, parent, false);
			view.SetOnClickListener(_clickListener);
			return new RecyclerViewHolder(view);
		}

		public override void OnBindViewHolder(ViewHolder holder, int position) {
			var viewHolder = (RecyclerViewHolder)holder;
			// The cast with as yields null if the wrapped item is not a CategoryModel.
			var item = _items[position].Item as CategoryModel;

			viewHolder.TitleTextView.Text = item.Name.HtmlClear();
		}

		/// <summary>
		/// Returns null when the wrapped item is not a CategoryModel; CategoryRecyclerActivity
		/// checks for null before using it.
		/// </summary>
		public CategoryModel GetCategory(int position) {
			return _items[position].Item as CategoryModel;
		}

		public override int ItemCount => _items.Count;

		protected class RecyclerViewHolder : ViewHolder {
			public TextView TitleTextView { get; set; }

			public RecyclerViewHolder(View root) : base(root) {
				TitleTextView = root.FindViewById<TextView>(Resource.Id.titleTextView);
			}
		}
	}
}
