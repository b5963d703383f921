/*
 * Shows product information in one list with two toggle buttons: one lists the product's display
 * parameters, the other its description. The product comes from the key in the intent. OnCreate
 * calls the info handler directly, so the parameter tab is shown first.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;
using Android.Views;
using Android.Graphics;
using ListView = Android.Widget.ListView;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Keyboard, orientation and screen-size changes are handled by the activity instead of
    /// recreating it, so the loaded product and chosen tab survive rotation.
    /// </summary>
    [Activity(ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class GarmeroParamsActivity : BaseActivity
    {
		private ListView CurrentListView { get; set; }

		private ProductModel CurrentModel { get; set; }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.ProductInfo);
			AddPageHeader("Информация");
			CurrentListView = FindViewById<ListView>(Resource.Id.ProductDetailsList);
			CurrentListView.SetStyle(this, false);
			CurrentModel = ProductModel.Get(Intent.GetStringExtra(AppConst.ProductKey));
			OnClickInfoButton(null, null);
			FindViewById<Button>(Resource.Id.Toggle1Button).Click += OnClickInfoButton;
			FindViewById<Button>(Resource.Id.Toggle2Button).Click += OnClickDescrButton;
        }

		/// <summary>
		/// Highlights the info button and greys the description button. It then builds a fresh
		/// ParamsAdapter from the filtered display parameters, plus the book details when the model
		/// has them.
		/// </summary>
		private void OnClickInfoButton(object sender, EventArgs e)
		{
			FindViewById<Button>(Resource.Id.Toggle1Button).SetTextColor (Color.Argb(255,0,166,152));
			FindViewById<Button>(Resource.Id.Toggle1Button).SetBackgroundResource (Resource.Drawable.tgl2);
			FindViewById<Button>(Resource.Id.Toggle2Button).SetTextColor (Color.Argb(255,156,156,156));
			FindViewById<Button>(Resource.Id.Toggle2Button).SetBackgroundColor(Color.Argb(255,244,244,244));
			List<Param> item = ProductModel.FilterDisplayParams(CurrentModel.Params);
			if (CurrentModel.BookDetails != null)
				item.AddRange(CurrentModel.BookDetails.GetParameters());
            CurrentListView.Adapter = new ParamsAdapter(this, item);
            ((ParamsAdapter)CurrentListView.Adapter).NotifyDataSetChanged();
		}

		/// <summary>
		/// Mirrors the info handler. The description is shown as a single-item list through
		/// GarmeroDescrParamsAdapter.
		/// </summary>
		private void OnClickDescrButton(object sender, EventArgs e)
		{
			FindViewById<Button>(Resource.Id.Toggle2Button).SetTextColor (Color.Argb(255,0,166,152));
			FindViewById<Button>(Resource.Id.Toggle2Button).SetBackgroundResource (Resource.Drawable.tgl2);
			FindViewById<Button>(Resource.Id.Toggle1Button).SetTextColor (Color.Argb(255,156,156,156));
			FindViewById<Button>(Resource.Id.Toggle1Button).SetBackgroundColor (Color.Argb(255,244,244,244));
			CurrentListView.Adapter = new GarmeroDescrParamsAdapter(this, new List<string> { CurrentModel.Description });
            ((BaseAdapter<string>)CurrentListView.Adapter).NotifyDataSetChanged();
		}
    }
}
