using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's basket, registered for BasketActivity in GarmeroApplication.
    /// </summary>
    [Activity]
    public class GarmeroBasketActivity : BasketActivity
    {
    }
}
