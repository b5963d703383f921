/*
 * Fetches delivery and payment options for a basket from the service and defines the shapes they
 * come back in. Both fetch methods post the same BasketDeliveryAndPaymentRequest, one to a flat
 * endpoint and one to a grouped endpoint, and both catch every exception, cancellation included,
 * returning an empty container instead. A DeliveryGroup puts DeliveryAndPaymentModel entries under
 * a title, the same type the flat response lists in Items.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace Meldevo.Core
{
    public class DeliveryAndPaymentModelResponse
    {
        private const string ApiUrl = "basket/getdeliveryandpayment";
        private const string ApiGroupUrl = "basket/getdeliverygroups";

        public string Info { get; set; }

        public List<DeliveryAndPaymentModel> Items { get; set; }

        public static async Task<DeliveryAndPaymentModelResponse> GetDeliveriesAndPayments(BasketDeliveryAndPaymentRequest request)
        {
			try
            {
				// The fallback response built on failure leaves Info and Items null, so callers
				// must null-check Items.
				return await WebServiceAsyncAwait<DeliveryAndPaymentModelResponse>.Post(ApiUrl, request).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {
                return new DeliveryAndPaymentModelResponse(); 
            }
            catch (System.Exception)
            {
                return new DeliveryAndPaymentModelResponse();
            }
        }

        public static async Task<List<DeliveryGroup>> GetDeliveryGroups(BasketDeliveryAndPaymentRequest request)
        {
            try
            {
				// The fallback here is an empty list rather than an object with a null list.
				return await WebServiceAsyncAwait<List<DeliveryGroup>>.Post(ApiGroupUrl, request).ConfigureAwait(false);
            }
            catch (System.OperationCanceledException)
            {
                return new List<DeliveryGroup>();
            }
            catch (System.Exception)
            {
                return new List<DeliveryGroup>();
            }
        }
    }

    public class BasketDeliveryAndPaymentRequest
    {
        public BasketModel Basket { get; set; }
        public string MobileCode { get; set; }
        public string AuthCode { get; set; }
    }

    public class DeliveryAndPaymentModel
    {
        public DeliveryType DeliveryType { get; set; }
        public string ClientDeliveryTypeId { get; set; }
        public PaymentType PaymentType { get; set; }
        public string ClientPaymentTypeId { get; set; }
        public string PaymentTypeName { get; set; }
        public string DeliveryTypeName { get; set; }
        public decimal DeliveryPrice { get; set; }
        /// <summary>
        /// Nullable, unlike DeliveryPrice, so an absent value stays null instead of becoming 0.
        /// </summary>
        public decimal? MinDeliveryPrice { get; set; }
        public bool DeliveryPriceExist { get; set; }
        public string PlaceId { get; set; }
        public List<DeliveryDate> DeliveryDates { get; set; }
        public List<CompanyShop> Outposts { get; set; }
    }

    public class DeliveryGroup
    {
        public string Title { get; set; }

        public List<DeliveryAndPaymentModel> DeliveryAndPayments { get; set; }
    }
}
