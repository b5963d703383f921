/*
 * Wraps each category model in a CategoryItem with the default view kind and shows only the
 * category's HTML-cleaned name in a CategorySection row. The wrapper list is built once in the
 * constructor. GetView reuses a recycled row when its Tag holds a CategoryHolder, and otherwise
 * inflates a new row and caches the title view in the tag. It then hands the text filling to the
 * overridable SetTitleText.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class CategoriesAdapterV2 : BaseAdapter<CategoryItem>
    {
        protected List<CategoryItem> Items { get; private set; }
        protected Activity Activity { get; private set; }

        public CategoriesAdapterV2(Activity activity, List<CategoryModel> categories)
        {
            // ToList builds a separate list, so adding categories to the caller's list afterwards
            // changes neither Items nor Count.
            var subCategories = categories.Select(x => new CategoryItem() { Item = x, CategoryView = CategoryView.Default }).ToList();
            Items = subCategories;
            Activity = activity;
        }

        /// <summary>
        /// The row id is simply the position.
        /// </summary>
        public override long GetItemId(int position) => position;

        public override CategoryItem this[int index] => Items[index];

        public override int Count => Items.Count;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView;
            // A null view or a tag of another type leaves holder null, so a fresh row is inflated
            // rather than bound.
            var holder = view?.Tag as CategoryHolder;
            if (holder == null)
            {
                view = Activity.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);
                holder = new CategoryHolder
                {
                    TitleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView)
                };
                view.Tag = holder;
            }
            SetTitleText(position, holder);
            return view;
        }

        /// <summary>
        /// This is a virtual hook for subclasses. The as cast gives null when the item does not
        /// hold a CategoryModel, and reading Name then throws.
        /// </summary>
        protected virtual void SetTitleText(int position, CategoryHolder holder)
        {
            var model = Items[position].Item as CategoryModel;
            holder.TitleTextView.Text = model.Name.HtmlClear();
        }

        /// <summary>
        /// The holder derives from Java.Lang.Object so that it can be stored in View.Tag.
        /// </summary>
        protected class CategoryHolder : Java.Lang.Object
        {
            public TextView TitleTextView { get; set; }
        }
    }
}
