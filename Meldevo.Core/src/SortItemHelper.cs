using System;
using System.Collections.Generic;

namespace Meldevo.Core
{
  public sealed class SortItemHelper
  {
    /// <summary>
    /// When sortTypes is given, each comma-separated name is parsed case-insensitively into a
    /// SortItem, and hidePrice is ignored. An unknown name or an empty piece, such as the one in
    /// "PriceAsc,,NameAsc", makes Enum.Parse throw ArgumentException. Without sortTypes, the list
    /// is price ascending, price descending and then newness. With hidePrice, only the newness item
    /// remains.
    /// </summary>
    public static List<SortItem> GetSortTypeList(string sortTypes = null, bool hidePrice = false)
    {
      if (!string.IsNullOrEmpty(sortTypes))
      {
        var sortTypeList = new List<SortItem>();
        var values = sortTypes.Trim().Split(',');
        foreach (var val in values)
        {
          sortTypeList.Add(new SortItem
                           {
                             Sort = (SortType) Enum.Parse(typeof (SortType), val, true),
                           });
        }
        return sortTypeList;
      }

      var list = new List<SortItem>();
      if (!hidePrice)
      {
        list.Add(new SortItem
                 {
                   Sort = SortType.PriceAsc,
                 });
        list.Add(new SortItem
                 {
                   Sort = SortType.PriceDesc,
                 });
      }
      list.Add(new SortItem
               {
                 Sort = SortType.YaMarketSortAsc
               });
      return list;
    }
  }
}
