/*
 * Feeds an ExpandableListView from a list of categories. MAIN entries expand into their
 * SubCategories, while USUAL entries report no children. Group rows come from one of two builders
 * depending on the entry's type, and child rows use the same selection logic. The public SItem,
 * set by the owning activity, decides which single row gets the highlight color, and every other
 * row is painted white. Arrow icons come from the supplied CategoryRes, so the same adapter
 * renders either the boys' or the girls' theme.
 */
using System.Collections.Generic;

using Android.App;
using Android.Views;
using Android.Widget;

using Meldevo.Core;
using Android.Content;

namespace Meldevo.Zenritor.GoogleAndroid
{

    public sealed class CategoriesAdapter : BaseExpandableListAdapter
    {
        /// <summary>
        /// Records the last clicked row. Position starts at -1, so a fresh instance matches no
        /// group until a click sets it.
        /// </summary>
        public sealed class SelectedItem
        {
            private int _position = -1;
            public int Position
            {
                get { return _position; }
                set { _position = value; }
            }
            public int GroupPosition { get; set; }
            public bool IsChild { get; set; }
        }

        List<ZenritorCategoryModel> _categories;
        CategoryRes _categoryRes;
        Context _context;
        bool _dontShowArrows;
        public SelectedItem SItem { get; set; }

        /// <summary>
        /// Arrows are hidden only in landscape. In portrait, _dontShowArrows stays false whatever
        /// the caller passes.
        /// </summary>
        public CategoriesAdapter(List<ZenritorCategoryModel> categoris, CategoryRes categoryRes, bool dontShowArrows = false)
        {
            _categories = categoris;
            _categoryRes = categoryRes;
            _context = Application.Context;
            _dontShowArrows = dontShowArrows && _context.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape;
        }

        public override Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        public override long GetChildId(int groupPosition, int childPosition)
        {
            // Only reached for MAIN groups, because GetChildrenCount reports zero children for
            // every other type and SubCategories is filled only for MAIN entries.
            return _categories[groupPosition].SubCategories[childPosition].ID;
        }

        public override int GetChildrenCount(int groupPosition)
        {
            if (_categories[groupPosition].Type == CategoryItemType.MAIN)
            {
                return _categories[groupPosition].SubCategories.Count;
            }
            return 0;
        }

        public override View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // Each call inflates a new row and ignores convertView, so nothing carries over from a
            // recycled child view.
            var convView = LayoutInflater.From(_context).Inflate(Resource.Layout.list_cateogory_product, null);

            var cTextView = convView.FindViewById<TextView>(Resource.Id.categoryTextView);
            var uiArrow = convView.FindViewById<ImageView>(Resource.Id.uiArrow);

            var cat = _categories[groupPosition].SubCategories[childPosition];
            cTextView.Text = cat.Name;
            uiArrow.SetImageResource(_categoryRes.ArrowRightId);

            if (_dontShowArrows)
            {
                uiArrow.Visibility = ViewStates.Gone;
            }

            // A child is highlighted only when the selection is a child and both its group and
            // child indexes match. A group selection at the same index does not light it.
            if (SItem != null && SItem.IsChild && groupPosition == SItem.GroupPosition && childPosition == SItem.Position)
            {
                convView.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.HoloBlueLight));
            }
            else
            {
                convView.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.White));
            }

            return convView;
        }

        public override Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        public override long GetGroupId(int groupPosition)
        {
            return _categories[groupPosition].ID;
        }

        public override View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            if (_categories[groupPosition].Type == CategoryItemType.MAIN)
            {
                return GetMainCategoryView(groupPosition, isExpanded);
            }

            return GetUsualCategoryView(groupPosition, convertView);
        }

        View GetMainCategoryView(int groupPosition, bool isExpanded)
        {
            // Inflated fresh on every call because the arrow depends on isExpanded: ArrowTopId
            // when the group is open, ArrowBottomId when it is closed.
            var convView = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.list_cateogory_back, null);

            var cat = _categories[groupPosition];
            var cTextView = convView.FindViewById<TextView>(Resource.Id.categoryTextView);
            var uiArrow = convView.FindViewById<ImageView>(Resource.Id.uiArrow);

            cTextView.Text = cat.Name;
            uiArrow.SetImageResource(isExpanded ? _categoryRes.ArrowTopId : _categoryRes.ArrowBottomId);

            return convView;
        }

        View GetUsualCategoryView(int groupPosition, View convertView)
        {
            CategoryHolder holder = null;

            // Reuses convertView only when its Tag holds a CategoryHolder. Views built by
            // GetMainCategoryView carry no tag, so they are replaced by a new inflation.
            var v = convertView;
            if (v != null)
            {
                holder = v.Tag as CategoryHolder;
            }

            if (holder == null)
            {
                v = LayoutInflater.From(Application.Context).Inflate(Resource.Layout.list_cateogory_back, null);

                holder = new CategoryHolder
                {
                    CategoryTextView = v.FindViewById<TextView>(Resource.Id.categoryTextView)
                };

                var uiArrow = v.FindViewById<ImageView>(Resource.Id.uiArrow);
                // The arrow is set once, at inflation, because usual categories never expand, so a
                // recycled view already shows the right icon and visibility.
                uiArrow.SetImageResource(_categoryRes.ArrowRightId);

                if (_dontShowArrows)
                {
                    uiArrow.Visibility = ViewStates.Gone;
                }

                v.Tag = holder;
            }

            var cat = _categories[groupPosition];
            holder.CategoryTextView.Text = cat.Name;

            // A group is highlighted only by a non-child selection whose Position equals this
            // group. With the initial Position of -1, no group matches.
            if (SItem != null && !SItem.IsChild && SItem.Position == groupPosition)
            {
                v.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.HoloBlueLight));
            }
            else
            {
                v.SetBackgroundColor(_context.Resources.GetColor(Android.Resource.Color.White));
            }

            return v;
        }

        public override bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        public override int GroupCount
        {
            get { return _categories.Count; }
        }

        public override bool HasStableIds
        {
            // IDs are the models' own category IDs rather than positions, for both groups and
            // children.
            get { return true; }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can be stored in View.Tag and read back when a view
        /// is reused.
        /// </summary>
        private class CategoryHolder : Java.Lang.Object
        {
            public TextView CategoryTextView { get; set; }
        }
    }

}
