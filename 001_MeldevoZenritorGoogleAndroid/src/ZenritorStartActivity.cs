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

			var boysPanel = FindViewById<ZenritorExpPanel>(Resource.Id.boysPanel);
			boysPanel.InitControll(new ZenritorExpPanel.ZenritorExpPanelParams
			{
				Text = GetString(Resource.String.BoysSection),
				ButtonText1 = GetString(Resource.String.ClothesSection),
				CategoryId1 = ZenritorConsts.BoysClothesCategoryId,
				ButtonText2 = GetString(Resource.String.ShoesSection),
				CategoryId2 = ZenritorConsts.BoysShoesCategoryId,
				ClickListener = new SectionClickListener(this, ZenritorConsts.MaleCategoryId)
			});

			var girlsPanel = FindViewById<ZenritorExpPanel>(Resource.Id.girlsPanel);
			girlsPanel.InitControll(new ZenritorExpPanel.ZenritorExpPanelParams
			{
				Text = GetString(Resource.String.GirlsSection),
				ButtonText1 = GetString(Resource.String.ClothesSection),
				CategoryId1 = ZenritorConsts.GirlsClothesCategoryId,
				ButtonText2 = GetString(Resource.String.ShoesSection),
				CategoryId2 = ZenritorConsts.GirlsShoesCategoryId,
				ClickListener = new SectionClickListener(this, ZenritorConsts.FemaleCategoryId)
			});

			var startContext = new StartContext(isLandscape ? (IStartActivityStrategy)new StartLandStrategy(this) : new StartPortraitStrategy(this));
			startContext.CorrectButtonSize(new View[] { boysPanel, girlsPanel });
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
