using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
    /// <summary>
    /// The basket together with the buyer's order details. ToString gives JSON that Deserialize
    /// reads back, which is how the basket is stored.
    /// </summary>
    public class BasketModel
    {
        private const string CreateOrderUrl = "basket/createorder";

        public BasketModel()
        {
            Products = new List<BasketItem>();
            PromoCodes = new List<PromoCode>();
        }

        public List<BasketItem> Products { get; set; }

        public List<PromoCode> PromoCodes { get; set; }

        public int CompanyID { get; set; }

        public int RegionID { get; set; }

        public string Token { get; set; }

        public string UserName { get; set; }

        public UserNameModel UserModel { get; set; }

        public string RecipientName { get; set; }

        public string Phone { get; set; }

        public string Email { get; set; }

        public string Address { get; set; }

        public AddressModel AddressModel { get; set; }

        public string Comment { get; set; }

        public DeliveryType DeliveryType { get; set; }

        public decimal DeliveryPrice { get; set; }

        public long CompanyShopID { get; set; }

        public string PromoCode { get; set; }

        /// <summary>
        /// Percent taken off every price.
        /// </summary>
        public int Discount { get; set; }

        public string DiscountCard { get; set; }

        /// <summary>
        /// Number of items, pieces of unit products counting once.
        /// </summary>
        [JsonIgnore]
        public int Quantity
        {
            get { return Products.Sum(x => x.Quantity); }
        }

        /// <summary>
        /// Sum of the lines less Discount percent.
        /// </summary>
        [JsonIgnore]
        public decimal FullPrice
        {
            get { return Products.Sum(x => x.FullPrice) * (100 - Discount) / 100; }
        }

        /// <summary>
        /// Sum of the lines at their old price (the OldPrice parameter, or the price where there
        /// is none), without discount.
        /// </summary>
        [JsonIgnore]
        public decimal OldPrice
        {
            get
            {
                return Products.Sum(x =>
                {
                    var oldPrice = x.Product.GetSingleParam(ParamType.OldPrice);
                    var price = oldPrice != null ? oldPrice.Value.GetDecimal(x.Product.Price) : x.Product.Price;
                    return price * x.Quantity * (decimal)x.UnitQuantity;
                });
            }
        }

        [JsonIgnore]
        public decimal FullPriceWithDelivery
        {
            get { return FullPrice + DeliveryPrice; }
        }

        public BasketItem Find(long productID)
        {
            return Products.FirstOrDefault(x => x.Product.ID == productID);
        }

        public BasketItem Find(ProductModel product)
        {
            return Find(product.ID);
        }

        /// <summary>
        /// A product already in the basket gets the amounts added to its line.
        /// </summary>
        public void Add(ProductModel product, int quantity = 1, double unitQuantity = 1)
        {
            var item = Find(product.ID);
            if (item == null)
            {
                Products.Add(new BasketItem { Product = product, Quantity = quantity, UnitQuantity = unitQuantity });
            }
            else if (product.IsUnitProduct)
            {
                item.UnitQuantity += unitQuantity;
            }
            else
            {
                item.Quantity += quantity;
            }
        }

        /// <summary>
        /// Empties the basket for the next order: its products, and the delivery price and pickup
        /// shop that the last order set.
        /// </summary>
        public void Clear()
        {
            Products.Clear();
            DeliveryPrice = 0;
            CompanyShopID = 0;
        }

        public void ClearDiscount()
        {
            Discount = 0;
            DiscountCard = null;
        }

        public string StringFullPriceFormatted(string format)
        {
            return FullPrice.StringPriceFormatted(format);
        }

        /// <summary>
        /// Delivery is added unless freeDeliveryPrice is positive and the basket costs more.
        /// </summary>
        public string StringFullPriceWithDeliveryFormatted(string format, int freeDeliveryPrice = 0)
        {
            var price = freeDeliveryPrice > 0 && FullPrice > freeDeliveryPrice ? FullPrice : FullPriceWithDelivery;
            return price.StringPriceFormatted(format);
        }

        /// <summary>
        /// Posts the basket as an order; errors and cancellation reach the caller.
        /// </summary>
        public Task<OrderModel> CreateOrderAsync(CancellationTokenSource cancelTokenSource = null)
        {
            return WebServiceAsyncAwait<OrderModel>.Post(CreateOrderUrl, this, cancelTokenSource);
        }

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static BasketModel Deserialize(string basket)
        {
            return JsonConvert.DeserializeObject<BasketModel>(basket);
        }
    }
}
