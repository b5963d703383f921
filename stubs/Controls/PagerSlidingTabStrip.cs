// Stands in for PagerSlidingTabStrip (a third-party tab strip control whose source the project included, so it
// compiles into Meldevo.Controls.GoogleAndroid): one tab per page of its ViewPager, a tap selects the page.
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    /// <summary>
    /// Tabs over a ViewPager: one tab per page (the adapter's ICustomTabProvider view, else the page title);
    /// a tapped tab shows its page, and the selected tab follows the pager.
    /// </summary>
    public class PagerSlidingTabStrip : HorizontalScrollView
    {
        /// <summary>
        /// Builds one tab view per adapter page in a horizontal LinearLayout. A listener on the
        /// pager forwards its events to OnPageChangeListener and marks only the current page's tab
        /// as Selected.
        /// </summary>
        private readonly LinearLayout _tabsContainer;
        private ViewPager _pager;

        public bool ShouldExpand { get; set; }

        public IOnTabReselectedListener OnTabReselectedListener { get; set; }

        public ViewPager.IOnPageChangeListener OnPageChangeListener { get; set; }

        public PagerSlidingTabStrip(Context context) : this(context, null)
        {
        }

        public PagerSlidingTabStrip(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            _tabsContainer = new LinearLayout(context) { Orientation = Orientation.Horizontal };
            AddView(_tabsContainer);
        }

        public void SetViewPager(ViewPager pager)
        {
            _pager = pager;
            pager.AddOnPageChangeListener(new PageListener(this));
            NotifyDataSetChanged();
        }

        public void NotifyDataSetChanged()
        {
            _tabsContainer.RemoveAllViews();
            var adapter = _pager.Adapter;
            for (var i = 0; i < adapter.Count; i++)
            {
                var tab = adapter is ICustomTabProvider provider
                    ? provider.GetCustomTabView(this, i)
                    : new TextView(Context) { Text = adapter.GetPageTitle(i) };
                var position = i;
                tab.Click += delegate
                {
                    if (_pager.CurrentItem == position)
                    {
                        OnTabReselectedListener?.OnTabReselected(position);
                    }
                    else
                    {
                        _pager.CurrentItem = position;
                    }
                };
                var width = ShouldExpand ? 0 : ViewGroup.LayoutParams.WrapContent;
                _tabsContainer.AddView(tab, new LinearLayout.LayoutParams(width, ViewGroup.LayoutParams.MatchParent, ShouldExpand ? 1f : 0f));
            }
            SelectTab(_pager.CurrentItem);
        }

        /// <summary>
        /// The library control also draws an indicator under the current tab and scrolls the strip
        /// to it; this stub only sets Selected.
        /// </summary>
        private void SelectTab(int position)
        {
            for (var i = 0; i < _tabsContainer.ChildCount; i++)
            {
                _tabsContainer.GetChildAt(i).Selected = i == position;
            }
        }

        private class PageListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            private readonly PagerSlidingTabStrip _strip;

            public PageListener(PagerSlidingTabStrip strip)
            {
                _strip = strip;
            }

            public void OnPageScrollStateChanged(int state)
            {
                _strip.OnPageChangeListener?.OnPageScrollStateChanged(state);
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
                _strip.OnPageChangeListener?.OnPageScrolled(position, positionOffset, positionOffsetPixels);
            }

            public void OnPageSelected(int position)
            {
                _strip.SelectTab(position);
                _strip.OnPageChangeListener?.OnPageSelected(position);
            }
        }
    }
}
