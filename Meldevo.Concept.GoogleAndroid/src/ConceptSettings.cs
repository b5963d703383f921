/*
 * Fixed article and category ids; ValdeNexCategoryId changes badge layout, and the catalog ids
 * feed start-screen buttons.
 */
namespace Meldevo.Concept.GoogleAndroid
{
    public static class ConceptSettings
	{
		public const int ArticleTradeRulesId = 1080;
		public const int ArticleUserAgreementId = 1081;

		public const long ValdeNexCategoryId = 125;
		public static long MainCatalogCategoryId = 1000000;
        public static long SaleCatalogCategoryId = 2000000;

    }
}
