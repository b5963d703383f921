// Stands in for the shop back end's logic behind each service path: catalogue queries, basket
// checks, orders, users, cards, feedback and push registrations (kept in memory), and the
// PayOnline gateway's answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Meldevo.Core;
using DralaLio.Model.Filter;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Meldevo.Server
{
    public class ShopStore
    {
        private readonly object _gate = new object();
        private readonly List<JObject> _users = new List<JObject>();
        private readonly List<(BasketModel Basket, BitrixOrderModel Order)> _orders = new List<(BasketModel, BitrixOrderModel)>();
        private readonly List<FeedBack> _feedback = new List<FeedBack>();
        private readonly List<PushRegisterModel> _pushDevices = new List<PushRegisterModel>();
        private int _lastOrderId = 1000;

        public ShopStore(string dataPath)
        {
            Data = JsonConvert.DeserializeObject<ShopData>(File.ReadAllText(dataPath));
        }

        public ShopData Data { get; }

        /// <summary>The gateway declines every payment unless this is set (tests only).</summary>
        public bool ApprovePayments { get; set; }

        public List<ErrorInfoModel> Errors { get; } = new List<ErrorInfoModel>();

        /// <summary>The orders taken, each with the basket it was made from.</summary>
        public List<(BasketModel Basket, BitrixOrderModel Order)> TakenOrders { get { lock (_gate) return _orders.ToList(); } }

        static T Copy<T>(T value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        static ErrorModel Answer(string error, string ok = null)
        {
            return new ErrorModel { Error = error != null, Message = error ?? ok };
        }

        // ---- regions ----

        public List<RegionModel> SearchRegions(JObject request)
        {
            var text = (string)request["SearchText"] ?? string.Empty;
            return Data.Regions.Where(x => x.Name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        public DeliveryInfo DeliveryPrice(int regionId, int deliveryType)
        {
            Dictionary<DeliveryType, DeliveryInfo> prices;
            DeliveryInfo info;
            return Data.DeliveryPrices.TryGetValue(regionId, out prices) && prices.TryGetValue((DeliveryType)deliveryType, out info) ? info : null;
        }

        // ---- catalogue ----

        IEnumerable<long> Subtree(long categoryId)
        {
            yield return categoryId;
            foreach (var child in Data.Categories.Where(x => (x.ParentID ?? 0) == categoryId))
            {
                foreach (var id in Subtree(child.ID))
                {
                    yield return id;
                }
            }
        }

        public List<CategoryModel> ChildCategories(long parentId)
        {
            var result = Data.Categories.Where(x => (x.ParentID ?? 0) == parentId).Select(Copy).ToList();
            foreach (var category in result)
            {
                var ids = Subtree(category.ID).ToList();
                category.IsFolder = ids.Count > 1;
                category.GoodsCount = Data.Products.Count(x => ids.Contains(x.CategoryID));
            }
            return result;
        }

        IEnumerable<CompanyShop> RegionShops(int regionId)
        {
            var shops = Data.Shops.Where(x => x.ShopRegionID == regionId).ToList();
            return shops.Count > 0 ? shops : Data.Shops;
        }

        int StockAt(long productId, long shopId)
        {
            Dictionary<long, int> byShop;
            int quantity;
            return Data.Stock.TryGetValue(productId, out byShop) && byShop.TryGetValue(shopId, out quantity) ? quantity : 0;
        }

        /// <summary>What can be sold: the chosen shop's stock, else the region's shops together.</summary>
        int Available(long productId, int regionId, long shopId)
        {
            return shopId > 0 ? StockAt(productId, shopId) : RegionShops(regionId).Sum(x => StockAt(productId, x.ID));
        }

        /// <summary>A copy of the product with the region's shops that have it in stock.</summary>
        ProductModel ForRegion(ProductModel product, int regionId, bool withParams)
        {
            var result = Copy(product);
            result.ShopQuantities = RegionShops(regionId)
                .Where(x => StockAt(product.ID, x.ID) > 0)
                .Select(x => new ShopQuantity { ShopID = x.ID, ShopName = x.Name })
                .ToList();
            // The breadcrumbs of the product's category, from the catalogue's top down.
            result.NavCategories = new List<NavCategory>();
            for (var category = Data.Categories.FirstOrDefault(x => x.ID == product.CategoryID); category != null;
                 category = Data.Categories.FirstOrDefault(x => x.ID == (category.ParentID ?? 0)))
            {
                result.NavCategories.Insert(0, new NavCategory { ID = category.ID, Name = category.Name, ParentID = category.ParentID ?? 0 });
            }
            if (!withParams)
            {
                result.Params = new List<Param>();
            }
            return result;
        }

        public List<ProductModel> CategoryProducts(int regionId, long categoryId, bool withParams)
        {
            return Data.Products.Where(x => x.CategoryID == categoryId).Select(x => ForRegion(x, regionId, withParams)).ToList();
        }

        public ProductModel Product(int regionId, long id, bool withParams)
        {
            var product = Data.Products.FirstOrDefault(x => x.ID == id);
            return product == null ? null : ForRegion(product, regionId, withParams);
        }

        /// <summary>All offers of the product's group (sizes, colours), the product itself included.</summary>
        public List<ProductModel> GroupedProducts(int regionId, long id)
        {
            var product = Data.Products.FirstOrDefault(x => x.ID == id);
            if (product == null)
            {
                return new List<ProductModel>();
            }
            return Data.Products.Where(x => x.ID == id || (product.GroupID != 0 && x.GroupID == product.GroupID))
                .Select(x => ForRegion(x, regionId, true)).ToList();
        }

        /// <summary>The offer with the other variants of its group.</summary>
        public ProductsWrapper ProductDetails(ProductDetailsRequestModel request)
        {
            var products = GroupedProducts(request.RegionId, request.OfferId);
            return new ProductsWrapper { Products = products, TotalCount = products.Count };
        }

        static bool Contains(string text, string part)
        {
            return text != null && text.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static bool HasParam(ProductModel product, string name, IEnumerable<string> values)
        {
            return product.Params != null && product.Params.Any(x => x.Name == name && values.Contains(x.Value));
        }

        /// <summary>
        /// Products matching the request's category (with its subcategories), search text and
        /// filter, sorted, one page of them (PageID counts from 1; 0 is the first page too), with
        /// the filter's choices (price range and the values of every filter parameter) worked out
        /// over the matching category and text. The answer is read both as ProductsWrapper and,
        /// by the filter screen, as DralaLio's FilterModel, so it carries both shapes.
        /// </summary>
        public JObject ProductPage(ProductPagingModel request)
        {
            var filter = request.Filter ?? new ProductFilterModel();
            IEnumerable<ProductModel> found = Data.Products;
            if (request.CategoryID > 0)
            {
                var ids = Subtree(request.CategoryID).ToList();
                found = found.Where(x => ids.Contains(x.CategoryID));
            }
            if (!string.IsNullOrWhiteSpace(request.SearchText))
            {
                var text = request.SearchText.Trim();
                found = found.Where(x => Contains(x.Name, text) || Contains(x.Description, text) || Contains(x.Article, text));
            }
            var matching = found.ToList();
            var choices = BuildChoices(matching);

            if (!string.IsNullOrEmpty(filter.Barcode))
            {
                found = found.Where(x => x.Article == filter.Barcode.Trim());
            }
            if (filter.PriceFrom > 0)
            {
                found = found.Where(x => x.Price >= filter.PriceFrom);
            }
            if (filter.PriceTo > 0)
            {
                found = found.Where(x => x.Price <= filter.PriceTo);
            }
            if (!string.IsNullOrWhiteSpace(filter.SearchAuthor))
            {
                found = found.Where(x => Contains(x.Author, filter.SearchAuthor.Trim()));
            }
            if (filter.Brands != null && filter.Brands.Length > 0)
            {
                found = found.Where(x => HasParam(x, "Бренд", filter.Brands));
            }
            // Values of one parameter are alternatives; different parameters must all match.
            foreach (var group in (filter.Params ?? new Param[0]).GroupBy(x => x.Name))
            {
                var values = group.Select(x => x.Value).ToList();
                found = found.Where(x => HasParam(x, group.Key, values));
            }
            foreach (var collection in filter.Collections ?? new CollectionModel[0])
            {
                var values = (collection.Entities ?? new List<EntityModel>()).Where(x => x.Checked).Select(x => x.Title).ToList();
                if (values.Count > 0)
                {
                    found = found.Where(x => HasParam(x, collection.Title, values));
                }
            }
            foreach (var range in filter.Ranges ?? new RangeModel[0])
            {
                if (range.maxSelectedValue > 0)
                {
                    found = found.Where(x => x.Price >= (decimal)range.minSelectedValue && x.Price <= (decimal)range.maxSelectedValue);
                }
            }

            switch (filter.Sort)
            {
                case SortType.PriceAsc: found = found.OrderBy(x => x.Price); break;
                case SortType.PriceDesc: found = found.OrderByDescending(x => x.Price); break;
                case SortType.NameAsc: found = found.OrderBy(x => x.Name, StringComparer.CurrentCulture); break;
                case SortType.NameDesc: found = found.OrderByDescending(x => x.Name, StringComparer.CurrentCulture); break;
                case SortType.DefaultDesc:
                case SortType.YaMarketSortDesc: found = found.OrderByDescending(x => x.ID); break;
                default: found = found.OrderBy(x => x.ID); break;
            }

            var all = found.ToList();
            var perPage = request.RecordsPerPage > 0 ? request.RecordsPerPage : 20;
            var page = Math.Max(request.PageID, 1);
            var wrapper = new ProductsWrapper
            {
                TotalCount = all.Count,
                Filter = BaseFilter(matching),
                Products = all.Skip((page - 1) * perPage).Take(perPage)
                    .Select(x => ForRegion(x, request.RegionID, request.ResultWithParams)).ToList()
            };
            var result = JObject.FromObject(wrapper, JsonSerializer.Create());
            var filterShape = JObject.FromObject(filter, JsonSerializer.Create());
            foreach (var item in filterShape.Properties())
            {
                result[item.Name] = item.Value;
            }
            var resultFilter = (JObject)result["Filter"];
            resultFilter["ranges"] = JArray.FromObject(choices.Ranges);
            resultFilter["collections"] = JArray.FromObject(choices.Collections);
            return result;
        }

        /// <summary>The filter screens' base filter: the price bounds and every filter parameter value of the products.</summary>
        static ProductFilterModel BaseFilter(List<ProductModel> products)
        {
            return new ProductFilterModel
            {
                PriceFrom = products.Count == 0 ? 0 : products.Min(x => x.Price),
                PriceTo = products.Count == 0 ? 0 : products.Max(x => x.Price),
                Params = products.Where(x => x.Params != null).SelectMany(x => x.Params)
                    .Where(x => x.Types != null && x.Types.Contains(ParamType.Filter))
                    .GroupBy(x => new { x.Name, x.Value }).Select(x => x.First()).ToArray()
            };
        }

        FilterItemsModel BuildChoices(List<ProductModel> products)
        {
            var choices = new FilterItemsModel();
            if (products.Count == 0)
            {
                return choices;
            }
            choices.Ranges.Add(new RangeModel
            {
                Id = 1,
                Title = "Цена",
                measure = "руб.",
                minValue = (float)products.Min(x => x.Price),
                maxValue = (float)products.Max(x => x.Price),
                Position = 1
            });
            var filterParams = products.Where(x => x.Params != null).SelectMany(x => x.Params)
                .Where(x => x.Types != null && x.Types.Contains(ParamType.Filter)).ToList();
            var position = 1;
            foreach (var group in filterParams.GroupBy(x => x.Name))
            {
                var collection = JObject.FromObject(new
                {
                    Id = position,
                    Title = group.Key,
                    Position = position,
                    Entities = group.Select(x => x.Value).Distinct().Select((x, i) => new EntityModel { Id = i + 1, Title = x }).ToList()
                }).ToObject<CollectionModel>();
                choices.Collections.Add(collection);
                position++;
            }
            return choices;
        }

        // ---- basket and orders ----

        /// <summary>
        /// Brings the basket in line with the catalogue: lines of products no longer sold or out of
        /// stock are dropped, quantities above the stock are cut to it, changed prices replace the
        /// line's product. Returns one message per change.
        /// </summary>
        List<string> CheckLines(BasketModel basket)
        {
            var problems = new List<string>();
            foreach (var item in basket.Products.ToList())
            {
                var product = item.Product == null ? null : Data.Products.FirstOrDefault(x => x.ID == item.Product.ID);
                if (product == null)
                {
                    basket.Products.Remove(item);
                    problems.Add($"Товара «{item.Product?.Name}» больше нет в продаже");
                    continue;
                }
                var left = Available(product.ID, basket.RegionID, basket.CompanyShopID);
                if (left <= 0)
                {
                    basket.Products.Remove(item);
                    problems.Add($"Товара «{product.Name}» нет в наличии");
                    continue;
                }
                if (item.Quantity > left)
                {
                    item.SetQuantity(left);
                    problems.Add($"Товара «{product.Name}» в наличии только {left} шт.");
                }
                if (item.Product.Price != product.Price)
                {
                    item.Product = ForRegion(product, basket.RegionID, true);
                    problems.Add($"Цена товара «{product.Name}» изменилась: {product.Price.StringPriceFormatted("{0} руб.")}");
                }
            }
            return problems;
        }

        /// <summary>The percent off of a known promo code, or null.</summary>
        int? PromoPercent(PromoCode promo)
        {
            int percent;
            return promo?.Code != null && Data.PromoCodes != null && Data.PromoCodes.TryGetValue(promo.Code.Trim().ToUpperInvariant(), out percent) ? percent : (int?)null;
        }

        /// <summary>The percent off of the basket's first known promo code, or null.</summary>
        int? BasketPromoPercent(BasketModel basket)
        {
            return (basket.PromoCodes ?? new List<PromoCode>()).Select(PromoPercent).FirstOrDefault(x => x != null);
        }

        /// <summary>
        /// Keeps the basket's known promo codes, with their percent as the basket's discount (a
        /// basket with a discount card keeps the card's), and drops the others, one message each.
        /// </summary>
        List<string> CheckPromoCodes(BasketModel basket)
        {
            var problems = new List<string>();
            var percent = BasketPromoPercent(basket);
            if (string.IsNullOrEmpty(basket.DiscountCard))
            {
                basket.Discount = percent ?? 0;
            }
            foreach (var promo in (basket.PromoCodes ?? new List<PromoCode>()).ToList())
            {
                if (PromoPercent(promo) is int value)
                {
                    promo.Value = value;
                }
                else
                {
                    basket.PromoCodes.Remove(promo);
                    problems.Add($"Промокод «{promo.Code}» не действует");
                }
            }
            return problems;
        }

        public BasketFullVerifyModel VerifyBasket(BasketFullVerifyModel request)
        {
            var basket = request?.Basket;
            if (basket?.Products == null)
            {
                return new BasketFullVerifyModel { IsValid = false, InfoMessage = "Корзина пуста" };
            }
            lock (_gate)
            {
                var problems = CheckLines(basket);
                problems.AddRange(CheckPromoCodes(basket));
                return new BasketFullVerifyModel(basket) { IsValid = problems.Count == 0, InfoMessage = string.Join("\n", problems) };
            }
        }

        /// <summary>
        /// Checks the basket as VerifyBasket does; an order is taken only when nothing had to change.
        /// The total is the catalogue prices times quantities, less the discount card's percent (else the valid promo code's),
        /// plus the region's delivery price unless the goods reach its free-delivery sum. The goods
        /// leave the stock.
        /// </summary>
        public OrderModel CreateOrder(BasketModel basket)
        {
            if (basket?.Products == null || basket.Products.Count == 0)
            {
                return new OrderModel { ErrorMessage = "Корзина пуста" };
            }
            lock (_gate)
            {
                var problems = CheckLines(basket);
                if (problems.Count > 0)
                {
                    return new OrderModel { ErrorMessage = string.Join("\n", problems) };
                }
                // The code typed on the user data form (BasketModel.PromoCode) counts as one of the basket's
                // promo codes; one the shop does not know refuses the order.
                if (!string.IsNullOrWhiteSpace(basket.PromoCode))
                {
                    var typed = new PromoCode { Code = basket.PromoCode.Trim() };
                    if (PromoPercent(typed) == null)
                    {
                        return new OrderModel { ErrorMessage = $"Промокод «{typed.Code}» не действует" };
                    }
                    (basket.PromoCodes = basket.PromoCodes ?? new List<PromoCode>()).Add(typed);
                }
                var goods = basket.Products.Sum(x => x.Product.Price * x.Quantity * (decimal)x.UnitQuantity);
                var card = Data.Cards.FirstOrDefault(x => !x.Blocked && !string.IsNullOrEmpty(basket.DiscountCard) && x.CardNumber == basket.DiscountCard.Trim());
                int? discount = card == null ? BasketPromoPercent(basket) : (int)card.Value;
                goods -= Math.Round(goods * (discount ?? 0) / 100m, 2);
                var delivery = DeliveryPrice(basket.RegionID, (int)basket.DeliveryType);
                var deliveryPrice = delivery == null || (delivery.FreePrice > 0 && goods >= delivery.FreePrice) ? 0 : delivery.Price;
                var total = goods + deliveryPrice;

                foreach (var item in basket.Products)
                {
                    var need = item.Quantity;
                    var shops = basket.CompanyShopID > 0 ? new[] { basket.CompanyShopID } : RegionShops(basket.RegionID).Select(x => x.ID).ToArray();
                    foreach (var shop in shops)
                    {
                        var take = Math.Min(need, StockAt(item.Product.ID, shop));
                        if (take > 0)
                        {
                            Data.Stock[item.Product.ID][shop] -= take;
                            need -= take;
                        }
                    }
                }

                var id = ++_lastOrderId;
                _orders.Add((basket, new BitrixOrderModel
                {
                    ID = id,
                    Price = total,
                    DateInsert = DateTime.Now,
                    MeldevoProps = new List<BitrixMeldevoOrderProperty>
                    {
                        new BitrixMeldevoOrderProperty { Type = BitrixMeldevoPropertyTypes.Address, Name = "Адрес", Value = basket.Address },
                        new BitrixMeldevoOrderProperty { Type = BitrixMeldevoPropertyTypes.StatusText, Name = "Статус", Value = "Принят" }
                    },
                    BasketItems = basket.Products.Select(x => new BitrixBasketModel { Name = Data.Products.First(p => p.ID == x.Product.ID).Name, Price = x.Product.Price, Quantity = x.Quantity }).ToList()
                }));
                return new OrderModel
                {
                    OrderID = id,
                    OrderText = $"Заказ №{id} на сумму {total.StringPriceFormatted("{0} руб.")} принят",
                    Discount = discount
                };
            }
        }

        // ---- shops ----

        public List<CompanyShop> Shops(int regionId, bool all)
        {
            return Data.Shops.Where(x => all || x.ShopRegionID == regionId).ToList();
        }

        /// <summary>Beacons of the region's shops within a kilometre or so of the device.</summary>
        public List<BeaconRegionModel> Beacons(BeaconRegionRequestModel request)
        {
            var near = Data.Shops.Any(x => x.ShopRegionID == request.RegionId &&
                Math.Abs(x.Latitude - request.Latitude) < 0.01 && Math.Abs(x.Longitude - request.Longitude) < 0.01);
            return near ? Data.Beacons : new List<BeaconRegionModel>();
        }

        public List<LocationRegionModel> LocationRegions(int regionId)
        {
            List<LocationRegionModel> circles;
            return Data.LocationRegions.TryGetValue(regionId, out circles) ? circles : new List<LocationRegionModel>();
        }

        /// <summary>The newest message of the location region, or null.</summary>
        public LocationMessageModel LocationMessage(long regionId)
        {
            var message = Data.LocationMessages.Where(x => x.RegionId == regionId).OrderByDescending(x => x.ID).FirstOrDefault();
            return message == null ? null : new LocationMessageModel { Title = message.Title, Message = message.Message };
        }

        // ---- contacts, articles, news ----

        public ContactsModel Contacts(int regionId)
        {
            ContactsModel contacts;
            return Data.Contacts.TryGetValue(regionId, out contacts) ? contacts : null;
        }

        public ArticleModel Article(int id)
        {
            return Data.Articles.Values.SelectMany(x => x).FirstOrDefault(x => x.ID == id);
        }

        /// <summary>Articles of the type (0: any) under the parent subID (0: top level).</summary>
        public List<ArticleModel> Articles(int type, int subId)
        {
            var articles = type == (int)ArticleType.Any ? Data.Articles.Values.SelectMany(x => x)
                : Data.Articles.TryGetValue((ArticleType)type, out var list) ? list : new List<ArticleModel>();
            return articles.Where(x => x.ParentID == subId).ToList();
        }

        public RssFeedModel News()
        {
            return new RssFeedModel { RssChannel = new RssItems { Items = Data.News.OrderByDescending(x => x.Date).ToList() } };
        }

        // ---- users ----

        JObject FindUser(JObject request)
        {
            var token = (string)request["Token"];
            return string.IsNullOrEmpty(token) ? null : _users.FirstOrDefault(x => (string)x["Token"] == token);
        }

        static string LoginOf(JObject user)
        {
            var login = (string)user["Login"];
            return (string.IsNullOrWhiteSpace(login) ? (string)user["Email"] : login)?.Trim();
        }

        static JObject Public(JObject user)
        {
            var result = (JObject)user.DeepClone();
            result.Remove("Password");
            result["Error"] = false;
            result["Message"] = null;
            return result;
        }

        static JObject Failed(string message)
        {
            return new JObject { ["Error"] = true, ["Message"] = message };
        }

        public JObject Register(JObject request)
        {
            var login = LoginOf(request);
            if (string.IsNullOrEmpty(login) || string.IsNullOrEmpty((string)request["Password"]))
            {
                return Failed("Укажите логин и пароль");
            }
            lock (_gate)
            {
                if (_users.Any(x => string.Equals(LoginOf(x), login, StringComparison.OrdinalIgnoreCase)))
                {
                    return Failed("Пользователь с таким логином уже зарегистрирован");
                }
                var user = (JObject)request.DeepClone();
                user["Login"] = login;
                user["Token"] = Guid.NewGuid().ToString("N");
                _users.Add(user);
                return Public(user);
            }
        }

        public JObject Login(JObject request)
        {
            var login = LoginOf(request);
            lock (_gate)
            {
                var user = _users.FirstOrDefault(x =>
                    (string.Equals(LoginOf(x), login, StringComparison.OrdinalIgnoreCase) ||
                     string.Equals((string)x["Email"], login, StringComparison.OrdinalIgnoreCase)) &&
                    (string)x["Password"] == (string)request["Password"]);
                return user == null ? Failed("Неверный логин или пароль") : Public(user);
            }
        }

        public ErrorModel ChangePassword(JObject request)
        {
            var password = (string)request["Password"];
            lock (_gate)
            {
                var user = FindUser(request);
                if (user == null || string.IsNullOrEmpty(password))
                {
                    return Answer(user == null ? "Пользователь не найден" : "Пароль не может быть пустым");
                }
                user["Password"] = password;
                return Answer(null, "Пароль изменён");
            }
        }

        /// <summary>Stores the profile fields sent; login, password and token stay.</summary>
        public ErrorModel UpdateProfile(JObject request)
        {
            lock (_gate)
            {
                var user = FindUser(request);
                if (user == null)
                {
                    return Answer("Пользователь не найден");
                }
                foreach (var field in request.Properties())
                {
                    if (field.Name != "Login" && field.Name != "Password" && field.Name != "Token" && field.Value.Type != JTokenType.Null)
                    {
                        user[field.Name] = field.Value;
                    }
                }
                return Answer(null, "Профиль сохранён");
            }
        }

        public List<BitrixOrderModel> Orders(JObject request)
        {
            var token = (string)request["Token"];
            lock (_gate)
            {
                return string.IsNullOrEmpty(token) ? new List<BitrixOrderModel>() : _orders.Where(x => x.Basket.Token == token).Select(x => x.Order).ToList();
            }
        }

        // ---- discount cards ----

        /// <summary>
        /// A card asked for by its number (Code), or the cards registered to the user (Token).
        /// </summary>
        public UserDiscountCard.UserDiscountCardResponse CardInfo(JObject request)
        {
            var code = ((string)request["Code"])?.Trim();
            var token = (string)request["Token"];
            lock (_gate)
            {
                var cards = !string.IsNullOrEmpty(code)
                    ? Data.Cards.Where(x => x.CardNumber == code).ToList()
                    : Data.Cards.Where(x => !string.IsNullOrEmpty(token) && x.Token == token).ToList();
                return new UserDiscountCard.UserDiscountCardResponse
                {
                    Cards = cards.Cast<UserDiscountCard>().ToList(),
                    Error = cards.Count == 0,
                    Message = cards.Count == 0 ? "Карта не найдена" : null
                };
            }
        }

        /// <summary>Registers a known card to the user whose token is sent, when the PIN matches.</summary>
        public ErrorModel RegisterCard(JObject request)
        {
            var number = ((string)request["CardNumber"])?.Trim();
            lock (_gate)
            {
                var user = FindUser(request);
                var card = Data.Cards.FirstOrDefault(x => x.CardNumber == number);
                if (user == null)
                {
                    return Answer("Войдите, чтобы привязать карту");
                }
                if (card == null || card.PinCode != ((string)request["PinCode"])?.Trim())
                {
                    return Answer("Неверный номер карты или ПИН-код");
                }
                if (card.Token != null && card.Token != (string)user["Token"])
                {
                    return Answer("Карта уже привязана к другому пользователю");
                }
                card.Token = (string)user["Token"];
                user["DiscountCard"] = card.CardNumber;
                return Answer(null, "Карта привязана");
            }
        }

        // ---- push ----

        public PushInfo RegisterForPush(PushRegisterModel request)
        {
            lock (_gate)
            {
                _pushDevices.RemoveAll(x => x.DeviceId == request.DeviceId);
                _pushDevices.Add(request);
            }
            return LastPush();
        }

        public List<PushRegisterModel> PushDevices
        {
            get { lock (_gate) return _pushDevices.ToList(); }
        }

        public PushInfo Push(int id)
        {
            return Data.Pushes.FirstOrDefault(x => x.Id == id);
        }

        public PushInfo LastPush()
        {
            return Data.Pushes.OrderByDescending(x => x.PushDate).FirstOrDefault();
        }

        public List<PushInfo> PushHistory()
        {
            return Data.Pushes.OrderByDescending(x => x.PushDate).ToList();
        }

        // ---- feedback, errors ----

        public ErrorModel PostFeedback(long companyId, FeedBack feedback)
        {
            // The forms send the text either in Contents.Comment or, in CoffeeShop, in Text.
            if (string.IsNullOrWhiteSpace(feedback?.Contents?.Comment ?? feedback?.Text))
            {
                return Answer("Напишите текст обращения");
            }
            lock (_gate)
            {
                feedback.ID = _feedback.Count + 1;
                feedback.CompanyID = companyId;
                _feedback.Add(feedback);
            }
            return Answer(null, "Спасибо за обращение");
        }

        public List<FeedBack> StoredFeedback
        {
            get { lock (_gate) return _feedback.ToList(); }
        }

        public ErrorModel LogError(ErrorInfoModel error)
        {
            lock (_gate)
            {
                Errors.Add(error);
            }
            return Answer(null);
        }

        // ---- PayOnline gateway ----

        /// <summary>The card form's address for the order and amount.</summary>
        public string PaymentAuth(JObject request, string host)
        {
            return $"{host}PayOnline/Pay/?OrderId={(int)request["OrderID"]}&Amount={(decimal)request["Amount"]:0.00}&Currency={(string)request["Currency"]}";
        }

        /// <summary>The card form's answer in the gateway's XML; a refusal while payments are not approved.</summary>
        public string PayByCard(IFormCollection form)
        {
            if (!ApprovePayments)
            {
                return "<error><code>3</code><message>Платёж отклонён</message></error>";
            }
            var orderId = (string)form["OrderId"];
            return $"<transaction><id>{orderId}</id><operation>Auth</operation><result>Ok</result><code>200</code><status>Pending</status><errorCode>0</errorCode></transaction>";
        }
    }
}
