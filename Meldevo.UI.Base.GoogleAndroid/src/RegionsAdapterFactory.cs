/*
 * Picks the regions list adapter from the regionsAdapterVersion resource and resolves it through
 * TinyIoC with named "context" and "rows" arguments.
 */
using System.Collections.Generic;
using Android.App;
using TinyIoC;
using Meldevo.Controls.GoogleAndroid;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class RegionsAdapterFactory
    {
        public static RegionsAdapter GetRegionsAdapter(Activity activity, List<ListViewRow> items)
        {
            int version = VersionSettings.RegionsAdapterVersion;
            if (version == 1)
                return TinyIoCContainer.Current.Resolve<RegionsAdapter>(new NamedParameterOverloads { { "context", activity }, { "rows", items } });
            // Every version value other than 1 falls through to RegionsAdapterV2, so this factory
            // does not return null.
            return TinyIoCContainer.Current.Resolve<RegionsAdapterV2>(new NamedParameterOverloads { { "context", activity }, { "rows", items } });
        }
    }
}
