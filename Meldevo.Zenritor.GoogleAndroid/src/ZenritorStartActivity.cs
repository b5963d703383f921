using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
	/// <summary>
	/// Home screen: the banners, then a panel for boys and one for girls, each opening its
	/// sections of the catalogue in its own colours.
	/// </summary>
	[Activity]
	public sealed class ZenritorStartActivity : StartActivity
	{
		protected override void CustomizeActivity()
		{
			SetContentView(Resource.Layout.zenritor_start);
			AddPageHeader();

			var isLandscape = Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape;

			// The banner keeps its 1.95:1 proportions; landscape caps its height.
			var bannerSize = (isLandscape ? new ZenritorLandSizeProvider() : new ZenritorBannerSizeProvider()).ImgSize;
			var banners = FindViewById<Gallery>(Resource.Id.bannersGallery);
			banners.SetNewSize(bannerSize.Height, bannerSize.Width);
			GetBannersAsync(banners);

			var boysPanel = InitSection(Resource.Id.boysPanel, Resource.String.BoysSection, ZenritorConsts.MaleCategoryId,
				ZenritorConsts.BoysClothesCategoryId, ZenritorConsts.BoysShoesCategoryId);
			var girlsPanel = InitSection(Resource.Id.girlsPanel, Resource.String.GirlsSection, ZenritorConsts.FemaleCategoryId,
				ZenritorConsts.GirlsClothesCategoryId, ZenritorConsts.GirlsShoesCategoryId);

			var startContext = new StartContext(isLandscape ? (IStartActivityStrategy)new StartLandStrategy(this) : new StartPortraitStrategy(this));
			startContext.CorrectButtonSize(new View[] { boysPanel, girlsPanel });
		}

		/// <summary>
		/// A section's panel: its name and the buttons of its clothes and shoes.
		/// </summary>
		private ZenritorExpPanel InitSection(int panelId, int textId, long startCategoryId, long clothesCategoryId, long shoesCategoryId)
		{
			var panel = FindViewById<ZenritorExpPanel>(panelId);
			panel.InitControll(new ZenritorExpPanel.ZenritorExpPanelParams
			{
				Text = GetString(textId),
				ButtonText1 = GetString(Resource.String.ClothesSection),
				CategoryId1 = clothesCategoryId,
				ButtonText2 = GetString(Resource.String.ShoesSection),
				CategoryId2 = shoesCategoryId,
				ClickListener = new SectionClickListener(this, startCategoryId)
			});
			return panel;
		}

		/// <summary>
		/// Opens the catalogue of the tapped button's category (its tag), coloured by the section's
		/// start category.
		/// </summary>
		private sealed class SectionClickListener : Java.Lang.Object, View.IOnClickListener
		{
			private readonly Activity _activity;
			private readonly long _startCategoryId;

			public SectionClickListener(Activity activity, long startCategoryId)
			{
				_activity = activity;
				_startCategoryId = startCategoryId;
			}

			public void OnClick(View v)
			{
				var intent = new Intent(_activity, typeof(ZenritorCategoryActivity));
				intent.PutExtra(AppConst.CategoryKey, ((long)v.Tag).ToString());
				intent.PutExtra(AppConst.ParentCategoryKey, _startCategoryId);
				intent.PutExtra(AppConst.CategoryNameKey, ((Button)v).Text);
				_activity.StartActivity(intent);
			}
		}
	}
}
