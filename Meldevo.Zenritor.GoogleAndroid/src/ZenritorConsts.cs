namespace Meldevo.Zenritor.GoogleAndroid
{
	/// <summary>
	/// Zenritor's catalogue ids, intent keys, the per-product limit and the pages of the user data
	/// screen.
	/// </summary>
	public static class ZenritorConsts
	{
		/// <summary>
		/// The start categories of the two sections: the boys' one (the default colour scheme) and
		/// the girls' one.
		/// </summary>
		public const long MaleCategoryId = 5000;
		public const long FemaleCategoryId = 6000;

		public const long BoysClothesCategoryId = 5100;
		public const long BoysShoesCategoryId = 5200;
		public const long GirlsClothesCategoryId = 6100;
		public const long GirlsShoesCategoryId = 6200;

		/// <summary>
		/// Categories with this id or above are groups whose subcategories are listed under them.
		/// </summary>
		public const long MinNestedCategoryId = 10000;

		/// <summary>
		/// The most pieces of one product a basket may hold.
		/// </summary>
		public const int ProductLimit = 5;

		public const string StartCategoryId = "StartCategoryId";
		public const string ParentCategoryNameKey = "ParentCategoryName";

		public const int RulesArticleId = 310;
		public const string RulesHeader = "Правила продажи";
		public const int ConditionsArcticleId = 311;
		public const string ConditionsHeader = "Условия доставки";
	}
}
