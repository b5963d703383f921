/*
 * Fetches the news feed for the configured company and the current region and lists it. FillData
 * runs asynchronously between StartProgress and EndProgress. The adapter and the details activity
 * type both come from the TinyIoC container, so whatever types are registered there are used. A
 * tap serializes the chosen item into the intent.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using TinyIoC;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// The company's news feed for the current region; a tap opens the news item.
    /// </summary>
    [Activity]
    public class NewsActivity : BaseActivity
    {
        private ListView _listView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PagesLayout);
            AddPageHeader(GetString(Resource.String.newsTitle));

            _listView = FindViewById<ListView>(Resource.Id.listView);
            _listView.SetStyle(this, true);
            _listView.ItemClick += OnItemClick;

            FillData();
        }

        private async void FillData()
        {
            StartProgress();
            RssFeedModel feed = null;
            try
            {
                feed = await RssFeedModel.GetNews(LocalSettings.CompanyId, LocalSettings.Region(this).Id);
            }
            catch (Exception ex)
            {
                HandleException(this, ex);
            }
            EndProgress();

            // A failed request, or a feed without news, leaves the list with no adapter.
            if (feed != null && feed.News != null)
            {
                // The keys must match the adapter's constructor parameter names.
                _listView.Adapter = TinyIoCContainer.Current.Resolve<NewsAdapter>(new NamedParameterOverloads
                {
                    { "activity", this },
                    { "news", feed.News }
                });
            }
        }

        private void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var news = ((NewsAdapter)_listView.Adapter)[e.Position];
            // Only the type of the resolved instance is used; the instance itself just names the
            // activity class to start.
            var intent = new Intent(this, TinyIoCContainer.Current.Resolve<NewsDetaisActivity>().GetType());
            intent.PutExtra(AppConst.NewsKey, news.ToString());
            StartActivity(intent);
        }
    }
}
