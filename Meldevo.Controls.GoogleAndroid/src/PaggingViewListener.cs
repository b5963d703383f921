/*
 * Forwards ViewPager page selection to a PaggingView by calling its ChangeSelectedItem; scroll
 * state and scroll offset callbacks do nothing. It derives from Java.Lang.Object so it can be
 * registered with the Java ViewPager as its listener.
 */
using Android.Support.V4.View;
using Android.Runtime;
namespace Meldevo.Controls.GoogleAndroid
{
    public class PaggingViewListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
    {
        private PaggingView _paggingView;
        /// <summary>
        /// Пассивный вид.Ставим слушателя события PageSelected и при выделении текущего номера вызываем событие ChangeSelectedItem.
        /// </summary>
        public PaggingViewListener(PaggingView pView)
        {
            _paggingView = pView;
        }


        #region ViewPager.IOnPageChangeListener implementation

        public void OnPageScrollStateChanged(int state)
        {

        }

        public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
        }

        /// <summary>
        /// The zero-based index of the newly selected page is passed through unchanged.
        /// </summary>
        public void OnPageSelected(int position)
        {
            _paggingView.ChangeSelectedItem(position);
        }
        #endregion
    }
}
