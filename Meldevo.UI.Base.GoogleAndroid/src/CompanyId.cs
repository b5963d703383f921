using Android.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Companies the shared screens treat apart; their ids come from the app's resources.
    /// </summary>
    public static class CompanyId
    {
        public static int ObdeZa => Application.Context.Resources.GetInteger(Resource.Integer.obdeZaCompanyId);
    }
}
