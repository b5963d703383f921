/*
 * Checks the sort and filter rules of Meldevo.Core. Sort names from settings become the offered
 * sort options, and ProductFilterModel reports whether any real condition is set. The filter also
 * survives the JSON round trip it uses with the server.
 */
using System;
using System.Linq;
using Meldevo.Core;
using Xunit;

namespace Meldevo.Tests.Core
{
    public class SortAndFilterTests
    {
        [Theory]
        [InlineData(null, false, new[] { SortType.PriceAsc, SortType.PriceDesc, SortType.YaMarketSortAsc })]
        [InlineData("", true, new[] { SortType.YaMarketSortAsc })]
        [InlineData("pricedesc, NameAsc", true, new[] { SortType.PriceDesc, SortType.NameAsc })]
        public void SortOptions(string names, bool hidePrice, SortType[] expected)
        {
            Assert.Equal(expected, SortItemHelper.GetSortTypeList(names, hidePrice).Select(x => x.Sort));
        }

        [Fact]
        public void UnknownSortNameThrows()
        {
            // "price" alone is not a sort name, and the whole call throws instead of skipping it.
            Assert.Throws<ArgumentException>(() => SortItemHelper.GetSortTypeList("price"));
        }

        [Theory]
        [InlineData("none", false)]
        [InlineData("priceFrom", true)]
        [InlineData("priceTo", true)]
        [InlineData("sort", true)]
        [InlineData("author", true)]
        [InlineData("brands", true)]
        [InlineData("emptyBrands", false)]
        [InlineData("params", true)]
        [InlineData("barcode", false)]
        public void FilterHasData(string set, bool expected)
        {
            var filter = new ProductFilterModel();
            switch (set)
            {
                case "priceFrom": filter.PriceFrom = 100; break;
                case "priceTo": filter.PriceTo = 5000; break;
                case "sort": filter.Sort = SortType.NameAsc; break;
                case "author": filter.SearchAuthor = "Толстой"; break;
                case "brands": filter.Brands = new[] { "Acme" }; break;
                case "emptyBrands": filter.Brands = new string[0]; break;
                case "params": filter.Params = new[] { new Param { Name = "Цвет", Value = "Красный" } }; break;
                case "barcode": filter.Barcode = "4600000000000"; break;
            }
            Assert.Equal(expected, filter.HasData);
        }

        [Fact]
        public void FilterTravelsAsJsonWithTheServerNames()
        {
            var filter = new ProductFilterModel
            {
                PriceTo = 500,
                Sort = SortType.NameDesc,
                Params = new[] { new Param { Name = "Цвет", Value = "Красный", Types = { ParamType.Filter } } }
            };

            var json = filter.ToString();
            var back = ProductFilterModel.Deserialize(json);

            // The sort travels as its number, with 4 for NameDesc, and the keys use the server's
            // camelCase names.
            Assert.Contains("\"sort\":4", json);
            Assert.Contains("\"priceTo\":500", json);
            // The key is matched exactly as the server spells it, with its first letter written as
            // a Unicode escape.
            Assert.Contains("\"\u0421ollections\"", json);
            Assert.Equal(SortType.NameDesc, back.Sort);
            Assert.Equal("Красный", back.Params.Single().Value);
            Assert.Equal(ParamType.Filter, back.Params.Single().Types.Single());
            // Whitespace-only JSON deserializes to null instead of throwing.
            Assert.Null(ProductFilterModel.Deserialize(" "));
        }
    }
}
