using System.Collections.Generic;
using Android.App;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Concept.GoogleAndroid
{
    public sealed class ConceptRegionsAdapter : RegionsAdapter
    {
        public ConceptRegionsAdapter(Activity context, List<ListViewRow> rows)
            : base(context, rows)
        {
        }
    }
}
