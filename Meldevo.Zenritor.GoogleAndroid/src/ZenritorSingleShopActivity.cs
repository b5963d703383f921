/*
 * Single-shop map screen that replaces the titled page header with the parameterless one, dropping
 * the title.
 */
using Android.App;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    [Activity]
    public sealed class ZenritorSingleShopActivity : SingleShopMapActivity
    {
        public override void AddPageHeader(string title)
        {
            AddPageHeader();
        }
    }
}
