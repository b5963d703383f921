/*
 * Reads and writes the signed-in user's model in internal storage under the single key
 * AppConst.UserKey, so every overload here shares one stored entry. The generic overloads let a
 * caller store and read back a derived or different user type under that same key.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    using Android.App;
    using Android.Content;
    using Meldevo.Controls.GoogleAndroid;
    using Meldevo.Core;

    public static class AuthorizationHelper
    {
        public static UserModel GetUserModel(Activity activity) =>
            InternalStorage.Get<UserModel>(activity, AppConst.UserKey);

        public static UserModel GetUserModel(Context context) =>
            InternalStorage.Get<UserModel>(context, AppConst.UserKey);

        public static T GetUserModel<T>(Context context) =>
            InternalStorage.Get<T>(context, AppConst.UserKey);

        public static void SaveUserInfo(Activity activity, UserModel userModel) =>
            InternalStorage.Save(AppConst.UserKey, activity, userModel);

        public static void SaveUserInfo<T>(Context context, T userModel) =>
            InternalStorage.Save(AppConst.UserKey, context, userModel);
    }
}
