using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's checkout form (user data), registered for UserDataActivity in GarmeroApplication.
    /// </summary>
    [Activity]
    public class GarmeroUserDataActivity : UserDataActivity
    {
    }
}
