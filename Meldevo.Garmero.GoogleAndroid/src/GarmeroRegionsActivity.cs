using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's list of cities, registered for RegionsActivity in GarmeroApplication; GarmeroApplication puts Perm back at the next start.
    /// </summary>
    [Activity]
    public class GarmeroRegionsActivity : RegionsActivity
    {
    }
}
