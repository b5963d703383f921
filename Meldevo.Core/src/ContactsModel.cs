/*
 * Holds one company's contact details for a region, fetched as a single object from a relative
 * path with company and region filled in. GetContacts returns null on any failure, including
 * cancellation, so callers must check the result before reading Phones or the addresses.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Meldevo.Core.Webservices;

using Newtonsoft.Json;

namespace Meldevo.Core
{
	public sealed class ContactsModel
	{
        private const string GetUrl = "Contact/GetListCompressed/{0}/{1}";
        public ContactsModel() 
        { 
            // Starts as an empty list so a newly built instance can be enumerated.
            Phones = new List<PhoneModel>();
        }
		[JsonProperty(PropertyName="Phones")]
		public List<PhoneModel> Phones
		{ set; get; }


		[JsonProperty(PropertyName="Email")]
		public string Email
		{ set; get; }

		[JsonProperty(PropertyName="OrderEmail")]
		public string OrderEmail
		{ set; get; }

		[JsonProperty(PropertyName="Url")]
		public string Url
		{ set; get; }

        public static async Task<ContactsModel> GetContacts(int companyID, int regionID)
        {
            ContactsModel result = null;
            try
            {
                result = await  WebServiceAsyncAwait<ContactsModel>.Get(String.Format(GetUrl, companyID, regionID)).ConfigureAwait(false);

            }
            catch (OperationCanceledException)
            { }
            catch (Exception)
            { }
            return result;
        }


	}
}
