/*
 * Turns configured sort keys into sort items and gives each sort type its display label from local
 * settings.
 */
using System;
using System.Collections.Generic;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class SortItemExtension
    {
        public static string GetText(this SortItem sortItem)
        {
            // SortType.None and any value not listed here fall back to the none label.
            switch (sortItem.Sort)
            {
                case SortType.PriceAsc:
                    return LocalSettings.SortPriceAsc;
                case SortType.PriceDesc:
                    return LocalSettings.SortPriceDesc;
                case SortType.NameAsc:
                    return LocalSettings.SortNameAsc;
                case SortType.NameDesc:
                    return LocalSettings.SortNameDesc;
                case SortType.YamarketAsc:
                    return LocalSettings.SortYamarketAsc;
                case SortType.YamarketDesc:
                    return LocalSettings.SortYamarketDesc;
                case SortType.DefaultAsc:
                    return LocalSettings.SortDefaultAsc;
                case SortType.DefaultDesc:
                    return LocalSettings.SortDefaultDesc;
                case SortType.None:
                default:
                    return LocalSettings.SortNoneValue;
            }
        }

        /// <summary>
        /// Each known key adds an ascending item and then a descending item, in input order.
        /// Unknown keys are skipped. For example, {"name", "x", "price"} gives NameAsc, NameDesc,
        /// PriceAsc, PriceDesc. A repeated key adds its pair again, and an empty input gives an
        /// empty list.
        /// </summary>
        public static IList<SortItem> GetSortItemsFromStringArray(this IEnumerable<string> array)
        {
            IList<SortItem> result = new List<SortItem>();
            foreach (var item in array)
            {
                switch (item)
                {
                    case "price":
                        result.Add(new SortItem { Sort = SortType.PriceAsc });
                        result.Add(new SortItem { Sort = SortType.PriceDesc });
                        break;
                    case "name":
                        result.Add(new SortItem { Sort = SortType.NameAsc });
                        result.Add(new SortItem { Sort = SortType.NameDesc });
                        break;
                    case "yamarket":
                        result.Add(new SortItem { Sort = SortType.YamarketAsc });
                        result.Add(new SortItem { Sort = SortType.YamarketDesc });
                        break;
                    case "default":
                        result.Add(new SortItem { Sort = SortType.DefaultAsc });
                        result.Add(new SortItem { Sort = SortType.DefaultDesc });
                        break;
                }
            }
            return result;
        }
    }
}
