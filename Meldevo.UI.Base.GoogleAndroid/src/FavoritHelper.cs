/*
 * Keeps the user's favourite products as one list in internal storage under FavoriteKey. Every
 * change loads the whole list, edits it and saves it back, and a missing stored list is treated as
 * empty.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Meldevo.Controls.GoogleAndroid;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class FavoritHelper
    {
        public static List<ProductModel> GetFavoriteList()
        {
            var list = InternalStorage.Get<List<ProductModel>>(Application.Context, AppConst.FavoriteKey);
            if (list == null) list = new List<ProductModel>();

            return list;
        }

        public static void AddItem(ProductModel product)
        {
            var list = GetFavoriteList();
            // There is no duplicate check, so adding a product whose ID is already present stores
            // it twice.
            list.Add(product);

            SaveFavoriteList(list);
        }

        public static void RemoveItem(ProductModel product)
        {
            var list = GetFavoriteList();
            // Matching is by ID, and every entry with that ID is removed; nothing is written when
            // none match.
            if (list.Any(x => x.ID == product.ID))
            {
                list.RemoveAll(x => x.ID == product.ID);
                SaveFavoriteList(list);
            }
        }

        public static void RemoveAll()
        {
            RemoveAll(GetFavoriteList());
        }

        public static void RemoveAll(List<ProductModel> products)
        {
            // Clears the caller's list in place before saving, so the passed list is empty
            // afterwards.
            products.Clear();
            SaveFavoriteList(products);
        }

        public static void SaveFavoriteList(List<ProductModel> favorites)
        {
            InternalStorage.Save(AppConst.FavoriteKey, Application.Context, favorites);
        }
    }
}
