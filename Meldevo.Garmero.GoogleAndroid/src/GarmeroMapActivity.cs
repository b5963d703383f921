/*
 * Drives the shop map screen. GetLocation centres the map on the first returned shop, or on the
 * default coordinates in the settings. FillData waits on the same shop query, then on the UI
 * thread adds a marker per shop, stores the list and starts following the user's location.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
	/// <summary>
	/// Активность карты магазинов
	/// </summary>
	[Activity(ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	public class GarmeroMapActivity : UI.Base.GoogleAndroid.MapActivity
	{
		/// <summary>
		/// Получение местоположения на карте
		/// </summary>
		/// <returns></returns>
		protected override async System.Threading.Tasks.Task<Location> GetLocation()
		{
			var location = new Location("provider");

			var shops = await CompanyShop.GetCompainiesShopAsync(
				LocalSettings.ShowAllShops,
				LocalSettings.CompanyId,
				57012,
				2);
			// If the query returns null or no shops, the settings' default latitude and longitude
			// are used.
			if (shops != null && shops.Count > 0)
			{
				var shop = shops.First();
				location.Longitude = shop.Longitude;
				location.Latitude = shop.Latitude;
			}
			else
			{
				location.Latitude = LocalSettings.DefaultLatitude;
				location.Longitude = LocalSettings.DefaultLongitude;
			}

			return location;
		}

		/// <summary>
		/// Загрузка данных в адаптер
		/// </summary>
		protected override void FillData()
		{
			var shops = CompanyShop.GetCompainiesShopAsync(LocalSettings.ShowAllShops,
				LocalSettings.CompanyId,
				57012,
				null).Result;
			if (shops.Any())
			{
				// Markers go on the map first, then the list is stored for later use and the
				// location-change handler is attached.
				RunOnUiThread(() =>
				{
					// добавление маркеров на карту
					AddMarkersToMap(shops);
					_shops = shops;

					// текущее местоположение
					Map.MyLocationChange += OnMyLocationChange;
				});
			}
		}
	}
}
