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
        /// The URL is kept in a field, not in arguments, so a fragment the system recreates loses
        /// it and loads only the placeholder.
        /// </summary>
        public static BannerFragment NewInstance(string imgUrl)
        {
            return new BannerFragment { _imgUrl = imgUrl };
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.ItemBanner, null);
            var imgView = v.FindViewById<ImageView>(Resource.Id.imageView);
            Picasso.With(Activity)
                .Load(_imgUrl)
                .Placeholder(Resource.Drawable.no_photo)
                .MemoryPolicy(MemoryPolicy.NoCache)
                .Into(imgView);
            return v;
        }
    }
}
