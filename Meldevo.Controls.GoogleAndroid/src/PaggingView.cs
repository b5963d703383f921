using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    /// <summary>
    /// A row of page dots under a pager: one dot per page, the selected page's dot drawn as current.
    /// </summary>
    public class PaggingView : FrameLayout
    {
        private LinearLayout _pagingLayout;
        private int _selectedItem;

        public PaggingView(Context context) : base(context)
        {
            Init(context);
        }

        public PaggingView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Init(context);
        }

        private void Init(Context context)
        {
            var view = LayoutInflater.From(context).Inflate(Resource.Layout.ControlPaging, this, true);
            _pagingLayout = view.FindViewById<LinearLayout>(Resource.Id.pagingLayout);
        }

        /// <summary>
        /// Makes one dot per page and selects the first; a single page gets no dots.
        /// </summary>
        public void InitPaging(int count)
        {
            _pagingLayout.RemoveAllViews();
            if (count < 2)
            {
                return;
            }

            var inflater = LayoutInflater.From(Context);
            for (var i = 0; i < count; i++)
            {
                inflater.Inflate(Resource.Layout.ControltemPageIndicator, _pagingLayout, true);
            }

            _selectedItem = 0;
            ChangeSelectedItem(0);
        }

        public void ChangeSelectedItem(int position)
        {
            if (position < 0 || position >= _pagingLayout.ChildCount)
            {
                return;
            }

            _pagingLayout.GetChildAt(_selectedItem)?.FindViewById<ImageView>(Resource.Id.pageItemImageView)?.SetImageResource(Resource.Drawable.shape_pagging);
            _pagingLayout.GetChildAt(position).FindViewById<ImageView>(Resource.Id.pageItemImageView).SetImageResource(Resource.Drawable.shape_pagging_current);
            _selectedItem = position;
        }
    }
}
