/*
 * Reads integer resources that pick which version of a screen or adapter the app uses. Each
 * property reads the resource through the application context on every access, with no caching.
 * The adapter factories compare these numbers to choose an implementation.
 */
using Android.App;
using Android.Content;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class VersionSettings
    {
        public static Context Context => Application.Context;

        public static int ProductAdapterVersion => Context.Resources.GetInteger(Resource.Integer.productAdapterVersion);

        public static int RegionsAdapterVersion => Context.Resources.GetInteger(Resource.Integer.regionsAdapterVersion);

        public static int GrouppedProductAdapterVersion => Context.Resources.GetInteger(Resource.Integer.grouppedProductAdapterVersion);

        public static int ProductActivityVersion => Context.Resources.GetInteger(Resource.Integer.productActivityVersion);

        public static int OrderDetailsActivityVersion => Context.Resources.GetInteger(Resource.Integer.orderDetailsActivityVersion);

        public static int FilterActivityVersion => Context.Resources.GetInteger(Resource.Integer.filterActivityVersion);

        /// <summary>
        /// This is the same resource lookup as the others, made through the GetInteger context
        /// extension.
        /// </summary>
        public static int UserDataVersion => Context.GetInteger(Resource.Integer.userDataVersion);
    }
}
