/*
 * News details screen whose header override ignores the passed title and calls the parameterless
 * AddPageHeader instead.
 */
using Android.App;
using Com.Lilarcor.Cheeseknife;
using Meldevo.Core;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity]
    public sealed class ZenritorNewsDetailsActivity : NewsDetaisActivity
    {



        public override void AddPageHeader(string title)
        {
            AddPageHeader();
        }
    }
}
