using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's product filter, opened by GarmeroProductsAdditionalActivity for a result.
    /// </summary>
    [Activity]
    public class GarmeroFilterActivity : FilterActivity
    {
    }
}
