/*
 * Defines the arrow drawables and header color a category screen needs. The factory picks the
 * girls' set for FemaleCategoryId and the boys' set for any other ID.
 */
namespace Meldevo.Zenritor.GoogleAndroid
{
	public abstract class CategoryRes
	{
		public abstract int ArrowTopId { get; }
        public abstract int ArrowBottomId { get; }
        public abstract int ArrowRightId { get; }
        public abstract int ColorId { get; }
    }

	public class CategoryResFactory
	{
		CategoryRes _categoryRes;
		public CategoryRes CategoryRes
		{
			get
			{
				return _categoryRes;
			}
		}

		public CategoryResFactory(long categoryId)
		{
			if (categoryId == ZenritorConsts.FemaleCategoryId)
			{
				_categoryRes = new GirlsCategoryRes();
				return;
			}
			_categoryRes = new BoysCategoryRes();
		}
	}
}
