/*
 * RecyclerView holder for lookbook items. The first constructor finds the image and title views
 * and reports each click with the holder's Position to the listener. The second wraps a bare
 * ImageView with no title and no click handling.
 */
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace Meldevo.Concept.GoogleAndroid.ViewHolders
{
    public class ConceptLookbookItemViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Image { get; private set; }
        public TextView Title { get; private set; }

        public ConceptLookbookItemViewHolder(View itemView, System.Action<int> listener)
            : base(itemView)
        {
            Image = itemView.FindViewById<ImageView>(Resource.Id.image);
            Title = itemView.FindViewById<TextView>(Resource.Id.title);
            itemView.Click += (sender, e) => listener(Position);
        }

        public ConceptLookbookItemViewHolder(ImageView imageView)
            : base(imageView)
        {
            Image = imageView;
            Title = null;
        }
    }
}
