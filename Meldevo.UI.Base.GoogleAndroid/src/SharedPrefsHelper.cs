/*
 * Static wrappers over the app's default shared preferences, reached through the application
 * context so no activity is needed.
 */
using Android.App;
using Android.Content;
using Android.Preferences;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Reads and writes the app's default shared preferences.
    /// </summary>
    public static class SharedPrefsHelper
    {
        /// <summary>
        /// Not cached: each access asks PreferenceManager again for the default preferences.
        /// </summary>
        private static ISharedPreferences Preferences => PreferenceManager.GetDefaultSharedPreferences(Application.Context);

        public static bool GetBoolean(string key, bool defaultValue = false) => Preferences.GetBoolean(key, defaultValue);

        public static int GetInt(string key, int defaultValue = 0) => Preferences.GetInt(key, defaultValue);

        /// <summary>
        /// Returns null for a missing key.
        /// </summary>
        public static string GetString(string key) => Preferences.GetString(key, null);

        /// <summary>
        /// ApplyChanges writes asynchronously, so the value can be read from memory at once but may
        /// not be on disk yet.
        /// </summary>
        public static void SetBoolean(string key, bool value) => Preferences.Edit().PutBoolean(key, value).ApplyChanges();

        public static void SetInt(string key, int value) => Preferences.Edit().PutInt(key, value).ApplyChanges();

        public static void SetString(string key, string value) => Preferences.Edit().PutString(key, value).ApplyChanges();

        public static void SetBasketState(BasketState state) => SetInt(AppConst.BasketState, (int)state);
    }
}
