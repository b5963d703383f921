/*
 * Fragment that shows the article, color and HTML description for the product key in its
 * Arguments. The view fields are filled by Cheeseknife.Inject and released in OnDestroy.
 */
using System;
using System.Linq;

using Android.OS;

using Android.Support.V4.App;
using Android.Views;
using Android.Webkit;
using Com.Lilarcor.Cheeseknife;
using Android.Runtime;
using Android.Widget;

using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
	public sealed class DescriptionFragment : Fragment
	{
        [InjectView(Resource.Id.descriptionArticle)]
		private TextView descriptionArticle;

        [InjectView(Resource.Id.descriptionColor)]
        private TextView descriptionColor;

        public override  View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate (Resource.Layout.descriptionLayout, null);
			// Must run before the fields below are read; each field stays null if the layout lacks
			// its view, hence the checks.
			Cheeseknife.Inject (this, view);

			var product = ProductModel.Get (Arguments.GetString (AppConst.ProductKey));
			if(product != null)
			{
				if(descriptionArticle != null)
					descriptionArticle.Text = string.Format("{0}: {1}", GetString(Resource.String.Article), product.Article);
				// SingleOrDefault throws if the product has more than one Color parameter.
				var colorParam = product.Params.Where(x => x.Name == ParamNames.Color).SingleOrDefault();
				if(descriptionColor != null && colorParam != null)
				{
					descriptionColor.Text = string.Format("{0}: {1}", GetString(Resource.String.Color), colorParam.Value);
				}
			}

			string htmlDescription = string.Empty;
            // If cleaning or decorating throws, the raw description is used instead. If the
            // product is null, the dereference throws, the catch runs, and the WebView gets a null
            // string.
            try
            {
                var description = product.Description;
                htmlDescription = (description?.HtmlClear()).DecorateContent(Resources.GetString(Resource.String.GlobalDescriptionText));
            }
            catch(Exception)
            {
                htmlDescription = product?.Description;
            }

			var webView = view.FindViewById<WebView> (Resource.Id.webViewDescription);
			webView.Settings.DefaultTextEncodingName = "utf-8";
			webView.SetBackgroundColor (Resources.GetColor (Resource.Color.BackgroundWhite));
			// With no base URL, relative links in the description have nothing to resolve against.
			webView.LoadDataWithBaseURL (null, htmlDescription, "text/html", "utf-8", null);
			return view;
		}

		public override void OnDestroy ()
		{
			base.OnDestroy ();
			// Clears the injected view references.
			Cheeseknife.Reset (this);
		}
	}
}
