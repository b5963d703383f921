/*
 * Shows a vertical list of lookbook articles for one article page, whose id comes from the
 * LookbookId intent extra. OnCreate hands off to the overridable OnCreateCustomize, which builds
 * the RecyclerView, starts LoadData and sets the page header. LoadData fetches the articles and
 * only then passes them to CreateAdapter, so a subclass can swap the row adapter without touching
 * the loading.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;
using Object = Java.Lang.Object;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class LookbookActivity : BaseActivity
    {
        private int _pageId;
        private RecyclerView _recyclerView;

        private RecyclerView.Adapter _adapter;
        private RecyclerView.LayoutManager _layoutManager;

        private List<ArticleModel> _articles; 

        public bool IsMainLookbook { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            OnCreateCustomize(savedInstanceState);
        }

        protected virtual void OnCreateCustomize(Bundle savedInstanceState)
        {
            SetContentView(Resource.Layout.LayoutLookbook);

            _recyclerView = FindViewById<RecyclerView>(Resource.Id.lookbokRecyclerView);
            _recyclerView.HasFixedSize = true;
            _layoutManager = new LinearLayoutManager(this);
            _recyclerView.SetLayoutManager(_layoutManager);

            // A missing extra yields 0, which marks the main lookbook; any other value is sent as
            // the article page id.
            _pageId = Intent.GetIntExtra(AppConst.LookbookId, 0);
            IsMainLookbook = _pageId == 0;

            // LoadData is started without being awaited, so the header below is added while the
            // request is still running.
            LoadData();

            var lookbookTitle = Intent.GetStringExtra(AppConst.LookbookTitle);
            if (string.IsNullOrEmpty(lookbookTitle))
            {
                AddPageHeader();
            }
            else
            {
                AddPageHeader(lookbookTitle);
            }
        }

        protected async Task LoadData()
        {
            StartProgress();

            // Only lookbook articles for the current company, region and page are requested;
            // progress is shown around the call.
            _articles = await ArticleModel.GetList(LocalSettings.CompanyId, LocalSettings.Region(this).Id, type: ArticleType.Lookbook, articlePageId: _pageId);

            EndProgress();

            // The adapter is created only after the list arrives, so until then the RecyclerView
            // has none.
            _adapter = CreateAdapter(_articles);
            _recyclerView.SetAdapter(_adapter);
        }

        /// <summary>
        /// The rows of the loaded articles; apps show them with their own adapter.
        /// </summary>
        protected virtual RecyclerView.Adapter CreateAdapter(List<ArticleModel> articles)
        {
            return new LookbookAdapter(this, articles);
        }
    }
}
