/*
 * Thumbnail sizing for order-detail rows uses a proportion of 1 at 25 percent width, exposed as
 * Width and Height.
 */
namespace Meldevo.UI.Base.GoogleAndroid
{
    public class OrderDetailsSizeProvider : ProportionsSizeProvider
    {
        protected override float Proportions
        {
            get { return 1f; }
        }

        protected override int WidthInPersents
        {
            get { return 25; }
        }
    }
}
