using Android.App;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// The basket before the order, as the older product screens open it: the basket screen.
    /// </summary>
    [Activity]
    public class BasketPreorderActivity : BasketActivity
    {
    }
}
