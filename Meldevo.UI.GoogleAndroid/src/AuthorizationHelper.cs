/*
 * Reads and writes the stored UserModel in the single LocalSettings.UserKey slot through
 * InternalStorage. A user counts as authorized only when a stored record exists and its
 * IsUserLoggedIn is true.
 */
using Android.App;
using Meldevo.Core;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid {
	public static class AuthorizationHelper {
		public static UserModel GetUserModel(Activity activity) {
			var userModel = InternalStorage.Get<UserModel>(activity, LocalSettings.UserKey);
			return userModel;
		}

		public static void SaveUserInfo(Activity activity, UserModel userModel) {
			InternalStorage.Save(LocalSettings.UserKey, activity, userModel);
		}

		public static bool IsAuthorized(Activity activity) {
			var user = GetUserModel(activity);
			if (user == null || !user.IsUserLoggedIn) {
				return false;
			}
			return true;
		}
	}
}
