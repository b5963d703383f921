namespace Meldevo.Core
{
    /// <summary>
    /// Parameter names as the service sends them, and the names of the filter screen's items.
    /// </summary>
    public static class ParamNames
    {
        public const string SizeRu = "Размер";
        public const string Color = "Цвет";
        public const string OldPrice = "Старая цена";
        public const string SizeTable = "Таблица размеров";

        public static class Filter
        {
            public const string Parameters = "parameters";
            public const string Sort = "sort";
        }
    }
}
