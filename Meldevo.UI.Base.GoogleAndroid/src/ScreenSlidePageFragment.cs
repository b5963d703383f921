/*
 * A pager page that inflates an image view, loads the given URL into it with a no-photo
 * placeholder and attaches the given click listener.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Fragment = Android.Support.V4.App.Fragment;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// One page of an image pager: the image at the URL, with an optional click listener.
    /// </summary>
    public class ScreenSlidePageFragment : Fragment
    {
        private string _imageUrl;
        private View.IOnClickListener _clickListener;

        /// <summary>
        /// The URL and the listener live only in fields, not in fragment arguments, so a fragment
        /// that the system recreates from saved state starts with both null.
        /// </summary>
        public static ScreenSlidePageFragment Create(string imageUrl, View.IOnClickListener clickListener)
        {
            return new ScreenSlidePageFragment { _imageUrl = imageUrl, _clickListener = clickListener };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.FragmentScreenSlideImage, container, false);
            var imageView = view.FindViewById<ImageView>(Resource.Id.slideImageView);
            ImageLoader.LoadImage(imageView, _imageUrl, Resource.Drawable.no_photo);
            // A null listener, as ScreenSlideActivity passes, leaves the image with no click
            // action.
            imageView.SetOnClickListener(_clickListener);
            return view;
        }
    }
}
