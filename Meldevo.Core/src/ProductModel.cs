using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// A product (offer) of the catalogue. ToString gives JSON that Get reads back, which is how a
    /// product travels between screens.
    /// </summary>
    public class ProductModel
    {
        private const string GetUrl = "Product/Get/{0}/{1}/{2}";
        private const string GetGroupedUrl = "Product/GetGrouped/{0}/{1}/{2}";
        private const string GetGroupedByProductUrl = "Product/GetGrouped/{0}";
        private const string PostDetailsUrl = "Product/GetDetails";

        public ProductModel()
        {
            Params = new List<Param>();
            Images = new List<Image>();
            Comments = new List<Comment>();
            ShopQuantities = new List<ShopQuantity>();
            NavCategories = new List<NavCategory>();
        }

        public long ID { get; set; }

        public string Name { get; set; }

        public string Article { get; set; }

        public string Description { get; set; }

        public string Author { get; set; }

        public string CountryOfOrigin { get; set; }

        public int CategoryID { get; set; }

        /// <summary>
        /// Variants of one product share a non-zero GroupID.
        /// </summary>
        public int GroupID { get; set; }

        public decimal Price { get; set; }

        /// <summary>
        /// Sold by measure (weight, length), so the basket quantity may be fractional.
        /// </summary>
        public bool IsUnitProduct { get; set; }

        public bool AllowToBuy { get; set; }

        public bool HasImages { get; set; }

        /// <summary>
        /// Extra text sent with the product in an order (the apps put the old price here).
        /// </summary>
        public string Hacks { get; set; }

        public List<Param> Params { get; set; }

        public List<Image> Images { get; set; }

        public List<Comment> Comments { get; set; }

        public List<ShopQuantity> ShopQuantities { get; set; }

        public List<NavCategory> NavCategories { get; set; }

        public BookDetails BookDetails { get; set; }

        [JsonIgnore]
        public string StringPrice
        {
            get { return Price.StringPrice(); }
        }

        /// <summary>
        /// The price put into format, for example "{0} руб." gives "1 250 руб.".
        /// </summary>
        public string FullStringPrice(string format)
        {
            return Price.StringPriceFormatted(format);
        }

        /// <summary>
        /// The value of the old-price parameter put into format, or null when the product has none.
        /// </summary>
        public string GetOldPrice(string format)
        {
            var oldPrice = GetSingleParam(ParamType.OldPrice);
            if (oldPrice == null)
            {
                return null;
            }
            return oldPrice.Value.GetDecimal(0m).StringPriceFormatted(format);
        }

        /// <summary>
        /// Same form as CategoryModel.ImageUrl: ApiUrl + "ProductPicture/{ID}/{width}/{height}", with
        /// "/1" appended when transparent is false; an empty string when the product has no images.
        /// </summary>
        public string MainImageUrl(int sizeWidth, int sizeHeight, bool transparent = true)
        {
            if (!HasImages)
            {
                return string.Empty;
            }
            var url = string.Format("{0}ProductPicture/{1}/{2}/{3}", Settings.ApiUrl, ID, sizeWidth, sizeHeight);
            return transparent ? url : string.Format("{0}/1", url);
        }

        /// <summary>
        /// Address of one of the product's images (Image.Id), built like MainImageUrl.
        /// </summary>
        public static string ImageUrl(int sizeWidth, int sizeHeight, long imageId, bool transparent = true)
        {
            var url = string.Format("{0}ProductImage/{1}/{2}/{3}", Settings.ApiUrl, imageId, sizeWidth, sizeHeight);
            return transparent ? url : string.Format("{0}/1", url);
        }

        public List<Param> GetParams(ParamType type)
        {
            return GetParams(Params, type);
        }

        public static List<Param> GetParams(List<Param> parameters, ParamType type)
        {
            return (parameters ?? new List<Param>()).Where(x => x.Types != null && x.Types.Contains(type)).ToList();
        }

        /// <summary>
        /// The first parameter with the role, or null.
        /// </summary>
        public Param GetSingleParam(ParamType type)
        {
            return GetParams(type).FirstOrDefault();
        }

        /// <summary>
        /// The parameters shown on the product page.
        /// </summary>
        public static List<Param> FilterDisplayParams(List<Param> parameters)
        {
            return GetParams(parameters, ParamType.IsDisplay);
        }

        public static List<IGrouping<string, Param>> GetParamsDistinctGroup(List<Param> parameters, ParamType type)
        {
            return parameters.GetParamsDistinctGroup(type);
        }

        /// <summary>
        /// Marks every parameter with this product's ID, so a parameter picked from several
        /// variants tells which variant it came from.
        /// </summary>
        public void ApplyParamsProductID()
        {
            foreach (var param in Params)
            {
                param.ProductID = ID;
            }
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public string Serialize()
        {
            return ToString();
        }

        public static ProductModel Get(string jsonModel)
        {
            return JsonConvert.DeserializeObject<ProductModel>(jsonModel);
        }

        /// <summary>
        /// The product with its params; httpsMode asks over Settings.SSLApiUrl (callers pass it by
        /// name or as the 4th argument). null on any failure.
        /// </summary>
        public static async Task<ProductModel> GetProductAsync(long productID, int companyID, int regionID, bool httpsMode = false)
        {
            try
            {
                return await WebServiceAsyncAwait<ProductModel>.Get(
                    string.Format(GetUrl, companyID, regionID, productID), httpsMode).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// All variants of the product's group; an empty list on any failure.
        /// </summary>
        public static async Task<List<ProductModel>> GetGroupedProductAsync(long productID, int companyID, int regionID)
        {
            try
            {
                return await WebServiceAsyncAwait<List<ProductModel>>.Get(
                    string.Format(GetGroupedUrl, companyID, regionID, productID)).ConfigureAwait(false) ?? new List<ProductModel>();
            }
            catch (Exception)
            {
                return new List<ProductModel>();
            }
        }

        /// <summary>
        /// The same list found by the product alone; null on any failure.
        /// </summary>
        public static async Task<List<ProductModel>> GetGrouppedProductsAsync(long productID)
        {
            try
            {
                return await WebServiceAsyncAwait<List<ProductModel>>.Get(
                    string.Format(GetGroupedByProductUrl, productID)).ConfigureAwait(false);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// The offer's variants as asked by request; errors reach the caller.
        /// </summary>
        public static Task<ProductsWrapper> PostAsync(ProductDetailsRequestModel request)
        {
            return WebServiceAsyncAwait<ProductsWrapper>.Post(PostDetailsUrl, request);
        }
    }
}
