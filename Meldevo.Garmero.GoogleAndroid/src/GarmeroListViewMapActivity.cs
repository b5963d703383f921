/*
 * Loads the shops for the list-and-map screen in the background, then passes them to the base
 * BuildView on the UI thread.
 */
using System;
using Android.App;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;


namespace Meldevo.Garmero.GoogleAndroid
{
	[Activity(Label = "GarmeroListViewMapActivity")]	
	public class GarmeroListViewMapActivity : ListViewMapActivity
	{
		/// <summary>
		/// Получение списка магазинов
		/// </summary>
		protected override async void FillData()
		{
			var shops = new System.Collections.Generic.List<CompanyShop>();
			// If the load fails, the list stays empty, so no view is built.
			try
			{
				// получение данных
				shops = await CompanyShop.GetCompainiesShopAsync(
					LocalSettings.ShowAllShops,
					LocalSettings.CompanyId,
					57012,
					null);
			}
			catch
			{
			}

			if (shops.Count > 0)
			{
				// отображение данных
				RunOnUiThread(() => BuildView(shops));
			}
		}
	}
}
