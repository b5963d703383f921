using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's order confirmation, registered for ThanksActivity in GarmeroApplication.
    /// </summary>
    [Activity]
    public class GarmeroThanksActivity : ThanksActivity
    {
    }
}
