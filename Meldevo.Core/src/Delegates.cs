/*
 * Declares callback signatures for finished downloads and service calls, each taking the sender
 * and a result that is either untyped or a specific model or list. Every signature except
 * DownloadCompleted carries Obsolete, so the compiler warns where those typed forms are still
 * used.
 */
using System.Collections.Generic;
using System;

namespace Meldevo.Core
{
	/// <summary>
	/// WebServiceAsync and WebServicePostAsync raise this with the deserialized response, and
	/// WebServiceAsync also raises it with null when its download fails; handlers cast result to
	/// the type they expect.
	/// </summary>
	public delegate void DownloadCompleted(object sender, object result);

	[Obsolete]
	public delegate void DownloadCategoriesCompleted(object sender, List<CategoryModel> groups);

	[Obsolete]
	public delegate void DownloadProductsCompleted(object sender, List<ProductModel> products);

	[Obsolete]
	public delegate void DownloadArticlesCompleted(object sender, List<ArticleModel> products);

	[Obsolete]
	public delegate void DownloadArticleFullCompleted(object sender, ArticleModel article);

	[Obsolete]
	public delegate void CreateOrderCompleted(object sender, OrderModel order);

	[Obsolete]
	public delegate void SearchProductsCompleted(object sender, List<ProductModel> products);

	[Obsolete]
	public delegate void GetProductCompleted(object sender, ProductModel product);

	[Obsolete]
	public delegate void GetProductsCompleted(object sender, ProductsWrapper wrapper);

	[Obsolete]
	public delegate void GetRegionsCompleted(object sender, List<RegionModel> regions);

	[Obsolete]
	public delegate void GetCurrentRegionCompleted(object sender, RegionModel region);

	[Obsolete]
	public delegate void GetShopsCompleted(object sender, List<CompanyShop> companyShops);

	[Obsolete]
	public delegate void GetDeliveryPriceCompleted(object sender, DeliveryInfo deliveryPrice);

	[Obsolete]
	public delegate void GetContactsCompleted(object sender, ContactsModel contacts);
}
