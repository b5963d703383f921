/*
 * Builds the lookbook list adapter, and makes a tapped article open another instance of this
 * activity for that article.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Support.V7.Widget;
using Meldevo.Concept.GoogleAndroid.Adapters;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    /// <summary>
    /// The lookbook in Concept's rows: the main lookbook lists titled looks, a look shows its
    /// pictures.
    /// </summary>
    [Activity]
    public sealed class ConceptLookbookActivity : LookbookActivity
    {
        protected override RecyclerView.Adapter CreateAdapter(List<ArticleModel> articles)
        {
            // IsMainLookbook comes from LookbookActivity and is passed through unchanged.
            var adapter = new ConceptLookbookRecyclerAdapter(this, articles, IsMainLookbook);
            adapter.ItemClick += (sender, article) =>
            {
                // Each tap starts a new screen on top of this one, carrying the article's ID and
                // title as extras, so going back returns to the list that was tapped.
                var intent = new Intent(this, typeof(ConceptLookbookActivity));
                intent.PutExtra(AppConst.LookbookId, article.ID);
                intent.PutExtra(AppConst.LookbookTitle, article.Title);
                StartActivity(intent);
            };
            return adapter;
        }
    }
}
