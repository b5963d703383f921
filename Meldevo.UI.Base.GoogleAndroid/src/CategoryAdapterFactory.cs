/*
 * Picks which category adapter to build from the LocalSettings.UseV2CategoryAdapters flag and the
 * isMainCategory argument. It resolves the adapter through the TinyIoC container, so a registered
 * subclass can take its place. NamedParameterOverloads pass constructor arguments by name, so
 * every key must match a constructor parameter name of the resolved type. The V2 adapters receive
 * only activity and categories, which means products and useAdditionalCategoryView have no effect
 * on that path.
 */
using System.Collections.Generic;
using Android.App;
using Android.Widget;
using TinyIoC;
using Meldevo.Core;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class CategoryAdapterFactory
    {
        public static BaseAdapter<CategoryItem> GetCategoryAdapter(Activity activity, List<CategoryModel> categories, List<ProductModel> products, bool useAdditionalCategoryView, bool isMainCategory)
        {
            // With V2 enabled, main categories get MainCategoriesAdapterV2 and all other
            // categories get CategoriesAdapterV2.
            if (LocalSettings.UseV2CategoryAdapters)
            {
                if (isMainCategory)
                {
                    return TinyIoCContainer.Current.Resolve<MainCategoriesAdapterV2>(new NamedParameterOverloads {
                                                             { "activity", activity },
                                                             { "categories", categories }                                                             
                                                         });
                }
                return TinyIoCContainer.Current.Resolve<CategoriesAdapterV2>(new NamedParameterOverloads {
                                                             { "activity", activity },
                                                             { "categories", categories }
                                                         });
            }
            // The grid adapter receives every argument, plus a transparent-background setting that
            // LocalSettings reads using the activity.
            return TinyIoCContainer.Current.Resolve<CategoriesGridAdapter>(new NamedParameterOverloads {
                                                { "activity", activity },
                                                { "categories", categories },
                                                { "products", products },
                                                { "transparent", LocalSettings.IsCategoriesImageBgTransparent(activity) },
                                                { "useAdditionalCategoryView", useAdditionalCategoryView },
                                                { "isMainCategory", isMainCategory }                               
                                            });
        }
    }
}
