/*
 * Supplies the boy-themed arrow drawables and color resource that CategoryResFactory returns for
 * every category ID other than FemaleCategoryId.
 */
namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class BoysCategoryRes : CategoryRes
	{
		public override int ArrowTopId { get { return Resource.Drawable.ic_arrow_top_boy; } }
		public override int ArrowBottomId { get { return Resource.Drawable.ic_arrow_bottom_boy; } }
		public override int ArrowRightId { get { return Resource.Drawable.ic_arrow_right_boy; } }
        public override int ColorId { get { return Resource.Color.boysColor; } }
	}
}
