// Stands in for the shop back end, the web service that Meldevo.Core.Settings.ApiUrl points at
// (relative service paths are appended to it), and on the same address for the PayOnline payment
// gateway (Meldevo.PayOnline.PayOnlineSettings.Host). Loopback only.
// Start: dotnet run --project stubs/Server -- --urls http://127.0.0.1:5080
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Meldevo.Core;
using DralaLio.Model.Filter;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Meldevo.Server
{
    /// <summary>
    /// Main starts the server with a ShopStore given the data.json beside the build output and
    /// blocks until shutdown. Build binds the --urls given, or DefaultUrl when there are none,
    /// lowers logging to warnings, and maps the shop and PayOnline routes onto that one store. Most
    /// handlers read the JSON body with Newtonsoft, call one ShopStore method and answer its result
    /// as JSON. A custom resolver creates objects that have no usable constructor uninitialised and
    /// then fills them from the JSON. Many route segments, such as c, are matched but not passed
    /// on. The barcode route answers a blank white PNG built by hand, and the card form answers in
    /// XML.
    /// </summary>
    public static class ShopServer
    {
        public const string DefaultUrl = "http://127.0.0.1:5080";

        public static void Main(string[] args)
        {
            var app = Build(args, new ShopStore(DefaultDataPath));
            app.Start();
            Console.WriteLine("Meldevo shop server listening on " + string.Join(", ", app.Urls));
            app.WaitForShutdown();
        }

        public static string DefaultDataPath => Path.Combine(AppContext.BaseDirectory, "data.json");

        /// <summary>
        /// Builds the server on the --urls given in args (127.0.0.1:5080 when none), answering from
        /// store. Tests start it with --urls http://127.0.0.1:0 and read the bound address from Urls.
        /// </summary>
        public static WebApplication Build(string[] args, ShopStore store)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            {
                builder.WebHost.UseUrls(DefaultUrl);
            }
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            var app = builder.Build();
            MapShop(app, store);
            MapGateway(app, store);
            return app;
        }

        static IResult Json(object value)
        {
            return Results.Content(JsonConvert.SerializeObject(value), "application/json; charset=utf-8");
        }

        static async Task<T> Read<T>(HttpRequest request)
        {
            using (var reader = new StreamReader(request.Body))
            {
                return JsonConvert.DeserializeObject<T>(await reader.ReadToEndAsync(), ReadSettings);
            }
        }

        static readonly JsonSerializerSettings ReadSettings = new JsonSerializerSettings { ContractResolver = new AnyConstructorResolver() };

        /// <summary>
        /// Reads the app's models that have several constructors and no parameterless one (DefaultUser,
        /// DefaultContents in a feedback) as the back end does: the object is made empty, then filled from the JSON.
        /// </summary>
        sealed class AnyConstructorResolver : Newtonsoft.Json.Serialization.DefaultContractResolver
        {
            protected override Newtonsoft.Json.Serialization.JsonObjectContract CreateObjectContract(Type objectType)
            {
                var contract = base.CreateObjectContract(objectType);
                if (contract.DefaultCreator == null && contract.OverrideCreator == null && contract.CreatorParameters.Count == 0 && !objectType.IsAbstract && !objectType.IsInterface)
                {
                    contract.DefaultCreator = () => System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(objectType);
                }
                return contract;
            }
        }

        static void MapShop(WebApplication app, ShopStore s)
        {
            app.MapGet("company/coffeeshop/getcabinetcities", () => Json(s.Data.CabinetCities));

            app.MapGet("Region/GetListCompressed/{c:int}", (int c) => Json(s.Data.Regions));
            app.MapGet("Region/GetCurrentByGeoIP/{c:int}/{all:int}", (int c, int all) => Json(s.Data.Regions[0]));
            app.MapPost("Region/GetListBySearchText", async (HttpRequest rq) => Json(s.SearchRegions(await Read<JObject>(rq))));
            app.MapGet("Region/GetDeliveryPrice/{c:int}/{r:int}/{type:int}", (int c, int r, int type) => Json(s.DeliveryPrice(r, type)));

            app.MapGet("Category/GetListCompressed/{c:int}/{r:int}/{parent:long}", (int c, int r, long parent) => Json(s.ChildCategories(parent)));
            app.MapGet("Product/GetListCompressed/{c:int}/{r:int}/{cat:long}/{withParams?}", (int c, int r, long cat, string withParams) => Json(s.CategoryProducts(r, cat, withParams == "1")));
            app.MapPost("Product/GetListWithPaging", async (HttpRequest rq) => Json(s.ProductPage(await Read<ProductPagingModel>(rq))));
            app.MapGet("Product/Get/{c:int}/{r:int}/{id:long}", (int c, int r, long id) => Json(s.Product(r, id, true)));
            app.MapGet("Product/GetGrouped/{c:int}/{r:int}/{id:long}", (int c, int r, long id) => Json(s.GroupedProducts(r, id)));
            app.MapGet("Product/GetGrouped/{id:long}", (long id) => Json(s.GroupedProducts(0, id)));
            app.MapPost("Product/GetDetails", async (HttpRequest rq) => Json(s.ProductDetails(await Read<ProductDetailsRequestModel>(rq))));

            app.MapPost("basket/verifybasket", async (HttpRequest rq) => Json(s.VerifyBasket(await Read<BasketFullVerifyModel>(rq))));
            app.MapPost("basket/createorder", async (HttpRequest rq) => Json(s.CreateOrder(await Read<BasketModel>(rq))));

            app.MapGet("Shop/GetListCompressed/{c:int}/{r:int}/{all:int}/{shopType:int?}", (int c, int r, int all, int? shopType) => Json(s.Shops(r, all == 1)));
            app.MapPost("shop/getbeacons", async (HttpRequest rq) => Json(s.Beacons(await Read<BeaconRegionRequestModel>(rq))));
            app.MapGet("LocationMessages/Get/{c:int}/{region:long}", (int c, long region) => Json(s.LocationMessage(region)));

            app.MapGet("LocationRegions/GetList/{c:int}/{r:int}", (int c, int r) => Json(s.LocationRegions(r)));
            app.MapGet("LocationRegions/GetList/{c:int}/{r:int}/{lat:double}/{lon:double}", (int c, int r, double lat, double lon) => Json(s.LocationRegions(r)));
            app.MapGet("Barcode/{c:int}/{r:int}/{code}/{width:int}/{height:int}", (int c, int r, string code, int width, int height) => Results.Bytes(BlankPng(width, height), "image/png"));

            app.MapGet("Contact/GetListCompressed/{c:int}/{r:int}", (int c, int r) => Json(s.Contacts(r)));
            app.MapGet("Article/{id:int}", (int id) => Json(s.Article(id)));
            app.MapGet("Article/GetList/{c:int}/{r:int}/{type:int}/{sub:int}", (int c, int r, int type, int sub) => Json(s.Articles(type, sub)));
            // Only the channel: the model's News and Items are views of it, and Items (interfaces) can't be read back.
            app.MapGet("article/getnews/{c:int}/{r:int}", (int c, int r) => Json(new { s.News().RssChannel }));

            app.MapPost("User/Register", async (HttpRequest rq) => Json(s.Register(await Read<JObject>(rq))));
            app.MapPost("User/CheckAuthorization", async (HttpRequest rq) => Json(s.Login(await Read<JObject>(rq))));
            app.MapPost("user/changepassword", async (HttpRequest rq) => Json(s.ChangePassword(await Read<JObject>(rq))));
            app.MapPost("user/updateprofile", async (HttpRequest rq) => Json(s.UpdateProfile(await Read<JObject>(rq))));
            app.MapPost("User/GetOrders", async (HttpRequest rq) => Json(s.Orders(await Read<JObject>(rq))));
            app.MapPost("user/cardinfo", async (HttpRequest rq) => Json(s.CardInfo(await Read<JObject>(rq))));
            app.MapPost("user/registercard", async (HttpRequest rq) => Json(s.RegisterCard(await Read<JObject>(rq))));
            app.MapPost("user/registerforpush", async (HttpRequest rq) => Json(s.RegisterForPush(await Read<PushRegisterModel>(rq))));

            app.MapGet("push/get/{id:int}", (int id) => Json(s.Push(id)));
            app.MapGet("push/gethistory/{c:int}/{platform:int}", (int c, int platform) => Json(s.PushHistory()));

            app.MapGet("Feedback/GetTypes/{c:long}", (long c) => Json(s.Data.FeedbackTypes));
            app.MapPost("Feedback/PostFeedback/{c:long}", async (long c, HttpRequest rq) => Json(s.PostFeedback(c, await Read<FeedBack>(rq))));

            app.MapPost("appstat/logerror", async (HttpRequest rq) => Json(s.LogError(await Read<ErrorInfoModel>(rq))));
        }

        /// <summary>
        /// A plain white picture of the size asked for (PNG, 8-bit grey): the barcode service's
        /// picture of a card number, without the bars.
        /// </summary>
        static byte[] BlankPng(int width, int height)
        {
            var rows = new MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(rows, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                var row = new byte[width + 1];
                Array.Fill(row, (byte)255, 1, width);
                for (var y = 0; y < height; y++) z.Write(row, 0, row.Length);
            }
            var png = new MemoryStream();
            png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A });
            var header = new byte[13];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header, width);
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
            header[8] = 8;
            Chunk(png, "IHDR", header);
            Chunk(png, "IDAT", rows.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        static void Chunk(Stream png, string type, byte[] data)
        {
            var body = System.Text.Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
            var crc = 0xFFFFFFFFu;
            foreach (var b in body)
            {
                crc ^= b;
                for (var k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320u ^ (crc >> 1) : crc >> 1;
            }
            var number = new byte[4];
            System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(number, data.Length);
            png.Write(number);
            png.Write(body);
            System.Buffers.Binary.BinaryPrimitives.WriteUInt32BigEndian(number, ~crc);
            png.Write(number);
        }

        /// <summary>
        /// The PayOnline gateway: Auth and AuthWeb give the card form's address; the card form
        /// answers in the gateway's XML and declines the card unless the store approves payments
        /// (off unless a test turns it on).
        /// </summary>
        static void MapGateway(WebApplication app, ShopStore s)
        {
            app.MapPost("PayOnline/Auth", async (HttpRequest rq) => Json(s.PaymentAuth(await Read<JObject>(rq), rq.Scheme + "://" + rq.Host + "/")));
            app.MapPost("PayOnline/AuthWeb", async (HttpRequest rq) => Json(s.PaymentAuth(await Read<JObject>(rq), rq.Scheme + "://" + rq.Host + "/")));
            app.MapPost("PayOnline/Pay", async (HttpRequest rq) => Results.Content(s.PayByCard(await rq.ReadFormAsync()), "text/xml; charset=utf-8"));
        }
    }
}
