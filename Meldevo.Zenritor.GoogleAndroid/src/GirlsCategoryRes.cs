/*
 * Supplies the girl-themed arrows and pink color resource, which CategoryResFactory returns only
 * when the category ID equals FemaleCategoryId.
 */
namespace Meldevo.Zenritor.GoogleAndroid
{
	public sealed class GirlsCategoryRes : CategoryRes
	{
		public override int ArrowTopId { get { return Resource.Drawable.ic_arrow_top_girl; } }
		public override int ArrowBottomId { get { return Resource.Drawable.ic_arrow_bottom_girl; } }
		public override int ArrowRightId { get { return Resource.Drawable.ic_arrow_right_girl; } }
		public override int ColorId { get { return Resource.Color.color_pink; } }
	}
}
