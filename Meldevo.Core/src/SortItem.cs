/*
 * Pairs a product sort type with its Russian display label. Items compare equal when their sort
 * types match.
 */
using System;

namespace Meldevo.Core
{
    public sealed class SortItem : IEquatable<SortItem>
    {
        public SortType Sort { get; set; }

        public string Text
        {
            get { return GetText(Sort); }
        }

        /// <summary>
        /// Maps each handled sort type to a fixed label. None and any other unlisted value fall to
        /// the default label.
        /// </summary>
        public static string GetText(SortType type)
        {
            switch (type)
            {
                case SortType.YaMarketSortAsc:
                    return "По новизне";
                case SortType.YaMarketSortDesc:
                    return "По новизне, новинки снизу";
                case SortType.PriceAsc:
                    return "По цене, сначала дешёвые";
                case SortType.PriceDesc:
                    return "По цене, сначала дорогие";
                case SortType.NameAsc:
                    return "По алфавиту, А-Я";
                case SortType.NameDesc:
                    return "По алфавиту, Я-А";
                default:
                    return "нет значения";
            }
        }

        /// <summary>
        /// Compares only Sort, so two separate items with the same type are equal for List.Contains
        /// and IndexOf. Object.Equals and GetHashCode are not overridden here.
        /// </summary>
        public bool Equals(SortItem other)
        {
            return other != null && Sort == other.Sort;
        }
    }
}
