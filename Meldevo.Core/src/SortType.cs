namespace Meldevo.Core
{
    /// <summary>
    /// Product sort orders; travels as a short (see ProductFilterModel.SortValue). Default is the
    /// unsorted None, and the other second names are the same orders under the names some
    /// screens use.
    /// </summary>
    public enum SortType : short
    {
        None = 0,
        PriceAsc = 1,
        PriceDesc = 2,
        NameAsc = 3,
        NameDesc = 4,
        YaMarketSortAsc = 5,
        YaMarketSortDesc = 6,
        DefaultAsc = 7,
        DefaultDesc = 8,

        Default = None,
        PriceLowToHigh = PriceAsc,
        PriceHighToLow = PriceDesc,
        YamarketAsc = YaMarketSortAsc,
        YamarketDesc = YaMarketSortDesc
    }
}
