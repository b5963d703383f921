/*
 * Lists articles passed in as JSON through the intent extra ArticlesKey and opens the chosen one
 * in PageActivity. OnCreate only calls the base and then OnCreateCustomize, so subclasses can
 * override that hook to set up a different screen. PagesAdapter renders each row from the
 * CategorySection layout, showing header rows in bold and without the arrow.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    [Activity]
    public class PagesActivity : BaseActivity
    {
        ListView _listView;
        /// <summary>
        /// Extra key that callers use to pass the serialized article list.
        /// </summary>
        public const string ArticlesKey = "ArticlesKey";

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            OnCreateCustomize();
        }

        protected virtual void OnCreateCustomize()
        {
            SetContentView(Resource.Layout.PagesLayout);
            AddPageHeader(GetString(Resource.String.shipmentAndPaymentTitle));

            _listView = FindViewById<ListView>(Resource.Id.listView);
            _listView.SetStyle(this, false);
            _listView.ItemClick += OnItemClick;

            var articles = JsonHelper.Deserialize<List<ArticleModel>>(Intent.GetStringExtra(PagesActivity.ArticlesKey));
            // If deserialization yields null, the list is left without an adapter and shows
            // nothing.
            if (articles != null)
            {
                BuildView(articles);
            }
        }

        void OnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            var row = ((PagesAdapter)_listView.Adapter)[e.Position];
            // Header rows are not selectable; other rows open the article whose ID was stored as
            // the row value.
            if (row.TableRowType == TableRowType.Header)
            {
                return;
            }

            PageActivity.StartPageActivity(row.Value, row.Text, this);
        }

        void BuildView(List<ArticleModel> articles)
        {
            // Each article becomes a plain text row titled with its Title and carrying its ID as
            // the value read on click.
            var rows = new List<ListViewRow>(articles.Select(x => new ListViewRow(TableRowType.Text, x.Title) { Value = x.ID }));
            _listView.Adapter = new PagesAdapter(this, rows);
        }
    }

    class PagesAdapter : BaseAdapter<ListViewRow>
    {
        readonly Activity _activity;
        
        public List<ListViewRow> Rows { get; set; }

        public PagesAdapter(Activity context, List<ListViewRow> rows)
        {
            _activity = context;
            Rows = rows;
        }

        /// <summary>
        /// Ids are just positions; rows have no stable identity of their own.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override ListViewRow this[int index]
        {
            get { return Rows[index]; }
        }

        public override int Count
        {
            get { return Rows.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var row = Rows[position];
            View view = convertView;

            // A recycled view is reused when one is offered, and a new one is inflated otherwise.
            if (view == null)
            {
                view = _activity.LayoutInflater.Inflate(Resource.Layout.CategorySection, null);
            }

            var titleTextView = view.FindViewById<TextView>(Resource.Id.titleTextView);
            
            titleTextView.Text = row.Text;

            // The category image is hidden for all rows.
            view.FindViewById<ImageView>(Resource.Id.categoryImageView).Visibility = ViewStates.Gone;
            // Both branches set the typeface and the arrow visibility because a recycled view may
            // still carry the styling of the row it showed before.
            if (row.TableRowType == TableRowType.Header)
            {
                titleTextView.SetTypeface(Typeface.Default, TypefaceStyle.Bold);
                var arrowImage = view.FindViewById<ImageView>(Resource.Id.arrowImageView);
                if (arrowImage != null)
                {
                    arrowImage.Visibility = ViewStates.Gone;
                }
            }
            else
            {
                titleTextView.SetTypeface(Typeface.Default, TypefaceStyle.Normal);
                var arrowImage = view.FindViewById<ImageView>(Resource.Id.arrowImageView);
                if (arrowImage != null)
                {
                    arrowImage.Visibility = ViewStates.Visible;
                }
            }

            return view;
        }
    }
}
