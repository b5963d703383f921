/*
 * Shows one banner image in a fragment: NewInstance records the URL, and OnCreateView inflates the
 * banner layout and loads the image from that URL into its image view.
 */
using Android.Support.V4.App;
using Android.OS;
using Android.Views;
using Square.Picasso;
using Android.Widget;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public sealed class BannerFragment : Fragment
    {
        private string _imgUrl;

        /// <summary>
        /// The URL is kept in the arguments as well as a field, so a fragment the system recreates
        /// still has it.
        /// </summary>
        public static BannerFragment NewInstance(string imgUrl)
        {
            var fragment = new BannerFragment { _imgUrl = imgUrl };
            var args = new Bundle();
            args.PutString("imgUrl", imgUrl);
            fragment.Arguments = args;
            return fragment;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.ItemBanner, null);
            var imgView = v.FindViewById<ImageView>(Resource.Id.imageView);
            // A fragment the system recreates has a null field, so the URL is read back from the
            // arguments; without arguments it stays null.
            if (_imgUrl == null && Arguments != null)
                _imgUrl = Arguments.GetString("imgUrl");
            // The placeholder stays until the image loads, and NoCache stops a copy in the memory
            // cache from being reused for this view.
            Picasso.With(Activity)
                .Load(_imgUrl)
                .Placeholder(Resource.Drawable.no_photo)
                .MemoryPolicy(MemoryPolicy.NoCache)
                .Into(imgView);
            return v;
        }
    }
}
