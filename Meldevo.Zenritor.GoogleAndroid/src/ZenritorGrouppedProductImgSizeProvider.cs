/*
 * Grouped product image provider that sets the base scaling coefficient to 1.
 */
using Meldevo.Controls.GoogleAndroid;
using Meldevo.UI.Base.GoogleAndroid;

namespace Meldevo.Zenritor.GoogleAndroid
{
    public class ZenritorGrouppedProductImgSizeProvider : GrouppedProductImgSizeProvider
    {
        protected override float Coefficient => 1;
    }
}
