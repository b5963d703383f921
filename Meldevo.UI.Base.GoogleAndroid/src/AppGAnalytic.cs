/*
 * Wraps the Google Analytics Android SDK behind one shared object. The Instance getter creates it
 * and runs Init, which reads an AnalyticsSettings, sets the local dispatch period and creates the
 * single tracker. Each Track method builds one hit and sends it through that tracker, so it relies
 * on Init having run first through Instance. TrackECommerce turns an order and its basket into a
 * purchase attached to a screen-view hit. AnalyticsSettings supplies each setting from the app's
 * resources.
 */
using Android.App;
using Android.Content;
using Android.Gms.Analytics;
using Android.Gms.Analytics.Ecommerce;
using Android.Gms.Analytics.HitBuilders;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Lazily created singleton; the tracker is set up once in Init.
    /// </summary>
    public class AppGAnalytic
    {
        /// <summary>
        /// Static, so every instance, including one of a derived class, shares the same SDK object
        /// and tracker; both stay null until Init has run.
        /// </summary>
        private static AppGAnalytic _instance;
        private static GoogleAnalytics _gaInstance;
        private static Tracker _gaTracker;

        public static AppGAnalytic Instance
        {
            get
            {
                // The check and the creation are not locked, so it should be first used from one
                // thread.
                if (_instance == null)
                {
                    _instance = new AppGAnalytic();
                    _instance.Init();
                }

                return _instance;
            }
        }

        protected void Init()
        {
            // The application context is passed, so the SDK is not tied to the lifetime of any one
            // activity.
            _gaInstance = GoogleAnalytics.GetInstance(Application.Context.ApplicationContext);

            // Settings are read once into a local, because each AnalyticsSettings property looks
            // up its resource again on every access.
            var settings = GASettings;
            _gaInstance.SetLocalDispatchPeriod(settings.LocalDispatchPeriod);
            _gaTracker = _gaInstance.NewTracker(settings.TrackingId);
            _gaTracker.EnableExceptionReporting(settings.EnableExceptionReporting);
            _gaTracker.EnableAdvertisingIdCollection(settings.EnableAdvertisingIdCollection);
            _gaTracker.EnableAutoActivityTracking(settings.EnableAutoActivityTracking);
        }

        /// <summary>
        /// Overridable so a derived analytics class can supply different settings.
        /// </summary>
        protected virtual AnalyticsSettings GASettings
        {
            get
            {
                return new AnalyticsSettings();
            }
        }

        public void TrackScreen(string name)
        {
            // The screen name is set on the shared tracker itself, so it stays in effect for later
            // hits until the next TrackScreen call.
            _gaTracker.SetScreenName(name);
            _gaTracker.Send(new ScreenViewBuilder().Build());
        }

        public void TrackEvent(string category, string eventName)
        {
            EventBuilder builder = new EventBuilder();
            builder.SetCategory(category);
            builder.SetAction(eventName);
            // Every event carries the fixed label "AppEvent".
            builder.SetLabel("AppEvent");
            _gaTracker.Send(builder.Build());
        }

        public void TrackException(string msg, bool isFatal)
        {
            ExceptionBuilder builder = new ExceptionBuilder();
            builder.SetDescription(msg);
            builder.SetFatal(isFatal);
            _gaTracker.Send(builder.Build());
        }

        /// <summary>
        /// Sends one purchase hit holding each basket line and its related products, with prices
        /// after the basket discount and revenue set to basket.FullPrice.
        /// </summary>
        public void TrackECommerce(OrderModel order, BasketModel basket)
        {
            // The products and purchase action travel on a screen-view hit, so no separate event
            // is needed to carry them.
            var builder = new ScreenViewBuilder();

            foreach (var item in basket.Products)
            {
                // Each line becomes one product entry with its own quantity; a line of quantity 2
                // with one related product adds two entries, the related one with its own
                // quantity.
                builder.AddProduct(new Product()
                    .SetId(item.Product.ID.ToString())
                    .SetName(item.Product.Name).
                    SetPrice(item.Price(basket.Discount))
                    .SetQuantity(item.Quantity));

                // Related products are sent as separate product entries next to their parent line.
                if (item.RelatedProducts != null && item.RelatedProducts.Count > 0)
                {
                    foreach (var relatedProduct in item.RelatedProducts)
                    {
                        builder.AddProduct(new Product()
                            .SetId(relatedProduct.Product.ID.ToString())
                            .SetName(relatedProduct.Product.Name).
                            SetPrice(relatedProduct.Price(basket.Discount))
                            .SetQuantity(relatedProduct.Quantity));
                    }
                }
            }

            // The transaction id is the order id as text, and revenue is basket.FullPrice cast to
            // double rather than the sum of the product entries.
            var action = new ProductAction(ProductAction.ActionPurchase)
                .SetTransactionId(order.OrderID.ToString())
                .SetTransactionRevenue((double)basket.FullPrice);
            builder.SetProductAction(action);

            _gaTracker.Send(builder.Build());
        }
    }

    /// <summary>
    /// Reads the analytics configuration from app resources; subclasses can override any value.
    /// </summary>
    public class AnalyticsSettings
    {
        /// <summary>
        /// Every property resolves through the application context at call time, so nothing is
        /// cached and the resources are read on each access.
        /// </summary>
        protected Context Context
        {
            get
            {
                return Application.Context;
            }
        }

        public virtual string TrackingId
        {
            get
            {
                // The tracking id comes from the ga_trackingId string resource; a subclass can
                // override this property to supply another id.
                return Context.GetString(Resource.String.ga_trackingId);
            }
        }

        public virtual int LocalDispatchPeriod
        {
            get
            {
                return Context.GetInteger(Resource.Integer.ga_dispatchPeriod);
            }
        }

        public virtual bool EnableExceptionReporting
        {
            get
            {
                return Context.GetBoolean(Resource.Boolean.ga_reportUncaughtExceptions);
            }
        }

        public virtual bool EnableAdvertisingIdCollection
        {
            get
            {
                return Context.GetBoolean(Resource.Boolean.ga_enableAdvertisingIdCollection);
            }
        }

        public virtual bool EnableAutoActivityTracking
        {
            get
            {
                return Context.GetBoolean(Resource.Boolean.ga_autoActivityTracking);
            }
        }
    }
}
