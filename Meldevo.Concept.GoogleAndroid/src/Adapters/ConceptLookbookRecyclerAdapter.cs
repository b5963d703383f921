/*
 * Supplies RecyclerView rows of article images, choosing between an inflated titled layout and a
 * bare ImageView by a flag fixed at construction. The constructor works out one item size from the
 * screen width, and every bind requests its image at that size through Picasso. Clicks exist only
 * in the titled mode: the holder reports a position, which the adapter maps to an article in
 * models and raises through ItemClick.
 */
using Android.App;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Meldevo.Concept.GoogleAndroid.ViewHolders;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Square.Picasso;
using System;
using System.Collections.Generic;

namespace Meldevo.Concept.GoogleAndroid.Adapters
{
    public class ConceptLookbookRecyclerAdapter : RecyclerView.Adapter
    {
        bool isMainLookbook;
        List<ArticleModel> models;
        Activity activity;
        int itemWidth;
        int itemHeight;

        /// <summary>
        /// Raised only by holders built in main lookbook mode. Plain image rows are created without
        /// a callback.
        /// </summary>
        public event EventHandler<ArticleModel> ItemClick;

        public ConceptLookbookRecyclerAdapter(Activity activity, List<ArticleModel> models, bool isMainLookbook = false)
        {
            this.activity = activity;
            this.models = models;
            this.isMainLookbook = isMainLookbook;

            // Items span the screen width. The height is width / 1.334728, so 960 becomes 719.
            Point size = Dimension.GetSize(activity);
            itemWidth = size.X;

            if (isMainLookbook)
            {
                // Main lookbook items are capped at 960 px wide to limit the requested image size.
                itemWidth = itemWidth > 960 ? 960 : itemWidth;
                itemHeight = (int)(itemWidth / 1.334728);
            }
            else
            {
                // A 720 px wide screen gives 720 / 1.334728 = 539.4, truncated to a height of 539.
                itemHeight = (int)(itemWidth / 1.334728);
            }
        }

        public override void OnViewRecycled(Java.Lang.Object holder)
        {
            base.OnViewRecycled(holder);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            ConceptLookbookItemViewHolder viewHolder = null;
            if (isMainLookbook)
            {
                View view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.lookbook_general_item, null);
                viewHolder = new ConceptLookbookItemViewHolder(view, (obj) => 
                {
                    // obj is used directly as an index into models, so it must be a valid position
                    // in the current list.
                    ItemClick?.Invoke(this, models[obj]);
                });
            }
            else {
                // The plain row is a code-built ImageView that fills the parent's width and wraps
                // its height. Its bottom padding from lookbook_padding leaves a gap between rows.
                ImageView imageView = new ImageView(activity);
                imageView.SetScaleType(ImageView.ScaleType.CenterInside);
                imageView.LayoutParameters = new RecyclerView.LayoutParams(RecyclerView.LayoutParams.MatchParent, RecyclerView.LayoutParams.WrapContent);
                imageView.SetPadding(0, 0, 0, (int)(activity.Resources.GetDimension(Resource.Dimension.lookbook_padding)));
                viewHolder = new ConceptLookbookItemViewHolder(imageView);
            }

            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Every holder comes from OnCreateViewHolder, so the cast always yields a
            // ConceptLookbookItemViewHolder.
            ConceptLookbookItemViewHolder viewHolder = holder as ConceptLookbookItemViewHolder;
            var article = models[position];
            // Cancels the pending load for a reused view so an old image cannot land in the new
            // row.
            Picasso.With(Application.Context).CancelRequest(viewHolder.Image);
            GC.Collect();
            var fullPath = article.ImageUrl(itemWidth, itemHeight);
                // MemoryPolicy.NoCache makes Picasso skip its memory cache, so each bind loads the
                // image again. The logo placeholder shows until the load finishes.
                Picasso.With(Application.Context)
                       .Load(fullPath)
                       .Placeholder(Resource.Drawable.concept_logo)
                       .MemoryPolicy(MemoryPolicy.NoCache)
                       .Into(viewHolder.Image);
            // Only main lookbook holders have a Title. The plain image holder's Title is null.
            if (isMainLookbook)
                viewHolder.Title.Text = article.Title;
        }

        /// <summary>
        /// Read from models at call time, so it reflects the list's current contents.
        /// </summary>
        public override int ItemCount
        {
            get { return models.Count; }
        }
    }
}
