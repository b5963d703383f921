/*
 * Holds category data from the API, fetches its child categories and products, and builds links to
 * its picture. ChildList and Products fill a relative path with company, region and category, then
 * pass it to WebServiceAsyncAwait. Any failure, including cancellation, gives an empty list, so
 * callers never get an exception or null from them. MainList is ChildList at category 0. The
 * picture builders use ID from the base class and a prefix taken from Settings.ApiUrl.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Meldevo.Core.Webservices;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    public class CategoryModel : BaseCategoryModel, IGrouped
    {
        /// <summary>
        /// A relative path whose slots are company, region and parent category, in that order.
        /// </summary>
        private const string _getUrl = "Category/GetListCompressed/{0}/{1}/{2}";
        /// <summary>
        /// The doubled braces survive this first Format as {0} to {3}, so the field holds the
        /// ApiUrl prefix plus four open slots that ImageUrl fills later. Because it is an instance
        /// field, it reads Settings.ApiUrl when each model is created.
        /// </summary>
        private readonly string _imageUrlFormat = String.Format("{0}CategoryPicture/{{0}}/{{1}}/{{2}}/{{3}}", Settings.ApiUrl);
        private readonly string _imageUrlFormatFromOffer = string.Format("{0}CategoryFromOffer/{{0}}/{{1}}/{{2}}/{{3}}/{{4}}", Settings.ApiUrl);
        /// <summary>
        /// The fourth slot stays empty unless resultWithParams is true, which leaves a trailing
        /// slash: company 5, region 1 and category 12 give GetListCompressed/5/1/12/.
        /// </summary>
        private const string _getProductsUrl = "Product/GetListCompressed/{0}/{1}/{2}/{3}";


        [JsonProperty(PropertyName = "CountOfProducts")]
        public int GoodsCount { get; set; }

        [JsonProperty(PropertyName = "HasPhoto")]
        public bool HasImage { get; set; }

        [JsonProperty(PropertyName = "Color")]
        public int Color { get; set; }

        public bool isOpened { get; set; }

        public CategoryModel()
        {
            isOpened = false;
        }

        public static async Task<List<ProductModel>> Products(long categoryID, int companyID, int regionID, bool resultWithParams = false)
        {
            try
            {
                return await WebServiceAsyncAwait<List<ProductModel>>.Get(
                    string.Format(_getProductsUrl, companyID, regionID, categoryID,
                        resultWithParams ? "1" : string.Empty)).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            return new List<ProductModel>();
        }

        public static async Task<List<CategoryModel>> ChildList(long categoryID, int companyID, int regionID)
        {
            try
            {
                return
                    await
                        WebServiceAsyncAwait<List<CategoryModel>>.Get(String.Format(_getUrl, companyID, regionID,
                            categoryID)).ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception)
            {
            }
            return new List<CategoryModel>();
        }

        public static async Task<List<CategoryModel>> MainList(int companyID, int regionID)
        {
            // Category 0 stands for the top level.
            return await ChildList(0, companyID, regionID);
        }

        public string ImageUrl(int sizeWidth, int sizeHeight, int companyID, bool transparent = true)
        {
            // With no picture the result is an empty string, not a link to a missing image.
            if (HasImage)
            {
                // For example, company 5, ID 12 and a size of 100 by 80 give the prefix plus
                // CategoryPicture/5/12/100/80; with transparent false, /1 is added at the end.
                var isUrl = string.Format(_imageUrlFormat, companyID, ID, sizeWidth, sizeHeight);
                if (!transparent)
                {
                    isUrl = string.Format("{0}/1", isUrl);
                }
                return isUrl;
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike ImageUrl, this builds the link without checking HasImage.
        /// </summary>
        public string ImageUrlFromOffer(int sizeWidth, int sizeHeight, int companyID, int regionID, bool transparent = true)
        {
            var url = string.Format(_imageUrlFormatFromOffer, companyID, regionID, ID, sizeWidth, sizeHeight);
            if (!transparent)
            {
                url = string.Format("{0}/1", url);
            }
            return url;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
