using System;
using Android.App;
using Android.Text;
using Android.Webkit;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	public static class WebViewExt
	{
		/// <summary>
		/// Wraps the text in the default product HTML and loads it as UTF-8 on a white background.
		/// </summary>
		public static void SetText(this WebView webView, string text)
		{
		
			var context = Android.App.Application.Context;

			var content = HtmlDescriptionHelper
			  .DecorateContent(text, context.Resources.GetString(Resource.String.productPageHtmlContentDefaults));

			webView.Settings.DefaultTextEncodingName = "utf-8";
			webView.SetBackgroundColor(context.Resources.GetColor(Android.Resource.Color.White));
			// The decorated markup is loaded as is, so the page renders the tags and styling.
			webView.LoadData(content, "text/html; charset=utf-8", "utf-8");
		}
	}

}
