/*
 * Returns a localized mismatch message when the two passwords differ, or null when they match.
 */
using Android.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public static class AndroidValidators
	{
		public static string ValidatePasswords(string password, string repeatPassword)
		{
			return password != repeatPassword ? Application.Context.GetString(Resource.String.passwordsdosntmatch) : null;
		}
	}
}
