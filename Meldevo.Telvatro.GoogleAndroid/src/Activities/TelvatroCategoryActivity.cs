/*
 * Adds a three-button header and an advertisement banner gallery to the category screen. On
 * creation it reads the category id, adds the search view unless settings hide it on the main
 * category, then sets up banners, the button header and the category list in that order. The
 * header starts hidden, and GetBannersAsync reveals it when its fetch ends. Two buttons open
 * information pages found by title in a list loaded in the background, and the third opens the map
 * screen.
 */
namespace Meldevo.Telvatro.GoogleAndroid.Activities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Android.App;
    using Android.Content;
    using Android.Text;
    using Android.Views;
    using Android.Widget;
    using Meldevo.Core;
    using Meldevo.UI.Base.GoogleAndroid;

    [Activity]
    public class TelvatroCategoryActivity : CategoryActivity
    {
        /// <summary>
        /// Information-page articles. This stays null until GetArticlesAsync completes, and remains
        /// null if that fetch fails.
        /// </summary>
        private List<ArticleModel> _infoArticles;
        private View _buttonsHeader;

        private void OnCheckoutClick(object sender, EventArgs e)
        {
            // Taps are ignored silently if the background load has not finished, failed, or
            // returned nothing.
            if (_infoArticles == null || !_infoArticles.Any())
            {
                return;
            }

            // Picks the first article whose title equals this exact string, so a retitled page
            // makes the button do nothing.
            var article = _infoArticles.FirstOrDefault(a => a.Title == "Как оформить заказ");
            if (article == null)
            {
                return;
            }

            PageActivity.StartPageActivity(article.ID, "Как оформить заказ", this);
        }

        private void OnShopClick(object sender, EventArgs e)
        {
            // The container resolves a MapActivity instance only for its runtime type, so whatever
            // type is registered is the screen that opens.
            Intent intent = new Intent(this, TinyIoC.TinyIoCContainer.Current.Resolve<MapActivity>().GetType());            
            // SingleTop reuses the map screen if it is already on top instead of stacking a second
            // copy.
            intent.AddFlags(ActivityFlags.SingleTop);
            StartActivity(intent);
        }

        private void OnPaymentClick(object sender, EventArgs e)
        {
            if (_infoArticles == null || !_infoArticles.Any())
            {
                return;
            }

            // Uses the same lookup as the checkout button, with a different title.
            var article = _infoArticles.FirstOrDefault(a => a.Title == "Рассрочка");
            if (article == null)
            {
                return;
            }

            PageActivity.StartPageActivity(article.ID, "Рассрочка", this);
        }

        /// <summary>
        /// This is async void, so callers cannot await it and AddHeaderView returns before the list
        /// arrives.
        /// </summary>
        private async void GetArticlesAsync()
        {
            try
            {
                _infoArticles = await ArticleModel.GetList(LocalSettings.CompanyId, LocalSettings.Region(this).Id, ArticleType.InformationPage, 0);
            }
            catch (OperationCanceledException exception)
            {
                BaseActivity.HandleException(this, exception);
            }
            catch (Exception exception)
            {
                BaseActivity.HandleException(this, exception);
            }
        }

        protected override void OnCreateCustomize()
        {
            SetContentView(AppConst.EmptyContent);

            // A missing or non-numeric extra makes TryParse store 0, which is treated as the main
            // category.
            long.TryParse(Intent.GetStringExtra(AppConst.CategoryKey), out CategoryId);

            // The search view is skipped only on category 0 when the setting hides it there, and
            // any non-zero category always gets it.
            if (!LocalSettings.HideSearchBarOnMainCategoryView(this) || CategoryId != 0)
            {
                try
                {
                    base.SetSearchView();
                }
                catch (Exception exception)
                {
                    BaseActivity.HandleException(this, exception);
                }
            }

            CheckBanners(CategoryId);
            AddHeaderView();
            CreateCategoriesView(CategoryId);
        }

        protected virtual void AddHeaderView()
        {
            _buttonsHeader = this.LayoutInflater.Inflate(Resource.Layout.TelvatroButtonsHeader, null);
            // Stays hidden until the finally block in GetBannersAsync makes it visible.
            _buttonsHeader.Visibility = ViewStates.Gone;

            _buttonsHeader.FindViewById<RelativeLayout>(Resource.Id.CheckoutButton).Click += OnCheckoutClick;
            _buttonsHeader.FindViewById<RelativeLayout>(Resource.Id.ShopsButton).Click += OnShopClick;
            _buttonsHeader.FindViewById<RelativeLayout>(Resource.Id.PaymentButton).Click += OnPaymentClick;

            ContentLayout.AddView(_buttonsHeader);
            GetArticlesAsync();
        }

        protected override async void GetBannersAsync(Gallery banners)
        {
            // Starts as an empty list so a failed fetch falls through the Count check and leaves
            // the gallery untouched.
            var articles = new List<ArticleModel>();
            try
            {
                // Advertisements are requested with region 0, while information pages use the
                // current region's id.
                articles = await ArticleModel.GetList(LocalSettings.CompanyId, 0, ArticleType.Advertisement, 0);
            }
            catch (OperationCanceledException exception)
            {
                BaseActivity.HandleException(this, exception);
            }
            catch (Exception exception)
            {
                BaseActivity.HandleException(this, exception);
            }
            finally
            {
                // The header is revealed whether the fetch succeeded or threw.
                _buttonsHeader.Visibility = ViewStates.Visible;
            }

            // With 5 banners the gallery opens at index 2 (5 / 2), leaving two on each side.
            if (articles.Count > 0)
            {
                banners.SetCallbackDuringFling(false);
                banners.Adapter = new BannersGalleryAdapter(this, articles);

                // Ставим баннер на середину чтобы можно было листать влево и вправо
                banners.SetSelection(articles.Count / 2);

                if (LocalSettings.IsBannerClickable)
                {
                    // Banner taps are handled only when the setting allows them.
                    banners.ItemClick += OnBannerClick;
                }
            }
        }
    }
}
