using System.Collections.Generic;
using Android.App;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Garmero.GoogleAndroid
{
    /// <summary>
    /// Garmero's rows of the city list, registered for RegionsAdapter in GarmeroApplication;
    /// RegionsAdapterFactory resolves it with the "context" and "rows" it is built from.
    /// </summary>
    public class GarmeroRegionsAdapter : RegionsAdapter
    {
        public GarmeroRegionsAdapter(Activity context, List<ListViewRow> rows) : base(context, rows)
        {
        }
    }
}
