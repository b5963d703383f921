/*
 * Regions screen whose header override discards the given title and adds the parameterless page
 * header.
 */
using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity]
    public sealed class ZenritorRegionsActivity : RegionsActivity
    {
        protected override void AddRegionsPageHeader(string title)
        {
            AddPageHeader();
        }
    }
}
