/*
 * Raises LoadMoreListItems once when an AbsListView scrolls to show its last item. It stays quiet
 * until the caller sets IsBusy back to false.
 */
using System;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    public class CustomScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
    {
        public event Action LoadMoreListItems;

        public bool IsBusy { get; set; }

        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            // Example: with item 10 first, 5 items visible and 15 in total, 10 + 5 = 15 equals the
            // total, so the end has been reached.
            var lastItem = firstVisibleItem + visibleItemCount;

            if (!IsBusy && lastItem == totalItemCount)
            {
                // IsBusy is set before the event is raised, so OnScroll calls that arrive during
                // loading do not fire it again.
                IsBusy = true;

                if (LoadMoreListItems != null)
                {
                    LoadMoreListItems();
                }
            }
        }

        public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            LoadMoreListItems = null;
        }
    }
}
