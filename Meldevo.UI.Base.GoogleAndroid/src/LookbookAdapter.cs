/*
 * Feeds a list of articles to a RecyclerView, one image row each, sized by LookbookSizeProvider.
 * Rows become clickable only when the activity is the main lookbook. In that case each new row
 * gets an OnLookbookClick over the same list, and its holder is stored in the view's Tag so the
 * click can find the row's position.
 */
using System.Collections.Generic;
using Android.Views;
using Android.Widget;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;


namespace Meldevo.UI.Base.GoogleAndroid
{
	public class LookbookAdapter : RecyclerView.Adapter
	{
		#region Properties

		List<ArticleModel> _articles;
		LookbookActivity _activity;
		int _imgWidth;
		int _imgHeight;
		Drawable _noPhotoImg; 

		#endregion

		#region Initialization

		public LookbookAdapter (LookbookActivity activity, List<ArticleModel> articles)
		{
			_activity = activity;
			_articles = articles;
			// Width and height are read once here and reused for every image request.
			var sizeProvider = new LookbookSizeProvider ();
			_imgWidth = sizeProvider.Width;
			_imgHeight = sizeProvider.Height;
		}

		#endregion

		#region Overridden methods

		public override RecyclerView.ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType)
		{
			View itemView = LayoutInflater.From (parent.Context).Inflate (Resource.Layout.ItemLookbook, parent, false);
			ViewHolder holder = new ViewHolder (itemView);
			if (_activity.IsMainLookbook) {
				itemView.SetOnClickListener (new OnLookbookClick(_activity, _articles));
				itemView.Tag = holder;
			}

			return holder;
		}

		Drawable NoPhotoImg {
			get {
				if (_noPhotoImg == null) {
					Bitmap bmp = ((BitmapDrawable)_activity.Resources.GetDrawable (Resource.Drawable.no_photo)).Bitmap;
					_noPhotoImg = new BitmapDrawable (_activity.Resources, Bitmap.CreateScaledBitmap (bmp, _imgWidth, _imgHeight, true));
				}
				return _noPhotoImg;
			}
		}

		public override void OnBindViewHolder (RecyclerView.ViewHolder holder, int position)
		{
			// RecyclerView passes holders made by this adapter's OnCreateViewHolder, so the cast
			// yields this adapter's ViewHolder.
			var vh = holder as ViewHolder;
			// The URL asks for an image of the provider's size, and loader_album shows while it
			// loads.
			ImageLoader.LoadImage (vh.ImgView, _articles[position].ImageUrl (_imgWidth, _imgHeight), Resource.Drawable.loader_album);
		}

		public override int ItemCount {
			get { return _articles.Count; }
		}

		public class ViewHolder : RecyclerView.ViewHolder
		{
			public ImageView ImgView;

			public ViewHolder (View v) : base (v)
			{
				ImgView = v.FindViewById<ImageView> (Resource.Id.lookbookImageView);
			}
		}

		#endregion
	}
}
