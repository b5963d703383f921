/*
 * Sets up dependency injection when the Android process starts: OnCreate maps base UI types from
 * Meldevo.UI.Base.GoogleAndroid to this concept's subclasses in TinyIoC's shared container, so
 * code resolving a base type there gets the concept version. Android runs Application.OnCreate
 * before any activity is created, so these mappings exist before screens are built.
 */
using System;

using Android.Runtime;

using TinyIoC;
using Android.App;

using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    [Application]
    public sealed class ConceptApplication : Application
    {
        /// <summary>
        /// Xamarin.Android needs this handle constructor because Android itself creates the
        /// application object and the managed wrapper is bound through the JNI handle.
        /// </summary>
        public ConceptApplication (IntPtr handle, JniHandleOwnership ownerShip)
            : base(handle, ownerShip)
        { }

        public override void OnCreate()
        {
            base.OnCreate();

            // Current is a static container, so every later resolve on it sees the mappings below.
            var container = TinyIoCContainer.Current;
            // AsMultiInstance makes each resolve build a new object, since an activity, fragment
            // or adapter instance serves one screen and cannot be reused.
            container
                .Register<UI.Base.GoogleAndroid.CategoryActivity, Meldevo.Concept.GoogleAndroid.ConceptCategoryActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.StartActivity, Meldevo.Concept.GoogleAndroid.ConceptStartActivtity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.GrouppedProductAdapter, ConceptGrouppedProductAdapter>()
                .AsMultiInstance();
            // Without AsMultiInstance TinyIoC keeps this registration as a singleton, so all
            // resolves of BannerSizeProvider share one ConceptBannerSizeProvider.
            container
                .Register<UI.Base.GoogleAndroid.BannerSizeProvider, ConceptBannerSizeProvider>();
            container
                .Register<UI.Base.GoogleAndroid.GrouppedProductActivity, ConceptGrouppedProductActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.MenuFragment, ConceptMenuFragment>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.ProfileActivity, ConceptProfileActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.BasketActivity, ConceptBasketActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.ContactsActivity, ConceptContactActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.UserDataActivity, ConceptUserDataActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.RegionsAdapter, ConceptRegionsAdapter>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.ProductsAdditionalActivity, ConceptProductsAdditionalActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.PushActivity, ConceptPushActivity>()
                .AsMultiInstance();
            container
                .Register<UI.Base.GoogleAndroid.FilterActivityV2, Activities.ConceptFilterActivity>()
                .AsMultiInstance();
        }
    }
}
