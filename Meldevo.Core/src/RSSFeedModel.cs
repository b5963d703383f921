/*
 * Fetches a news feed for a company and region from a relative path, and defines the item type the
 * feed holds. GetNews returns an empty model on any failure. That model's null RssChannel makes
 * News return an empty list, so callers can enumerate it without a check. Items exposes the same
 * entries through IDatedTextModel.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Meldevo.Core.Webservices;
using System.Threading.Tasks;

namespace Meldevo.Core
{
    public sealed class RssFeedModel : IDatedTextModelList
    {

		private const string GetUrl="article/getnews/{0}/{1}";
		[JsonProperty(PropertyName="RssChannel")]
		public RssItems RssChannel
		{ set; get; }
		public List<RssItem> News
		{
			get
			{
				if (RssChannel == null)
					return new List<RssItem>();

				return RssChannel.Items;
			}
		}
		public List<IDatedTextModel> Items
		{
			get
			{
				// A new list is built on every read, so adding to it does not change the feed; the
				// items themselves are shared.
				var result = new List<IDatedTextModel>();
				foreach(var item in News)
					result.Add(item);
				return result;
			}
		}
		public static async Task<RssFeedModel> GetNews(int companyID, int regionId)
		{
			try
			{
				return await WebServiceAsyncAwait<RssFeedModel>.Get(String.Format(GetUrl, companyID, regionId)).ConfigureAwait(false);
			}
			catch(OperationCanceledException){
			}
			catch(Exception){
			}
			return new RssFeedModel();
		}

        
    }
	public class RssItems
	{
		[JsonProperty(PropertyName="Items")]
		public List<RssItem> Items
		{ set; get; }
	}

    public class RssItem : IDatedTextModel {

        /// <summary>
        /// Ignored by JSON so that Title is not written twice.
        /// </summary>
        [JsonIgnore]
        public string TextContent {
            get { return Title; }
            set { Title = value; }
        }
        /// <summary>
        /// Returns the item itself; JsonIgnore stops serialization from following this
        /// self-reference, which Newtonsoft.Json rejects as a loop.
        /// </summary>
        [JsonIgnore]
        public object ResultContents { 
            get { return this; }
            set {}
        }

        [JsonProperty(PropertyName = "Title")]
		public string Title { get; set; }
        [JsonProperty(PropertyName="Link")]
		public string Link { get; set; }
		[JsonProperty(PropertyName="Description")]
		public string Description { get; set; }
        [JsonProperty(PropertyName="PubDate")]
        public string PubDate { get; set; }
        [JsonProperty(PropertyName="Date")]
		public DateTime Date { get; set; }
        [JsonProperty(PropertyName = "CompanyId")]
		public int CompanyId { get; set; }
        [JsonProperty(PropertyName="CompanyName")]
		public string CompanyName { get; set; }
		[JsonProperty(PropertyName="Picture")]
		public string PictureUrl { get; set; }
        /// <summary>
        /// ToString and Deserialize round-trip an item through JSON text.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this);
        }

        public static RssItem Deserialize(string value) {
            return JsonConvert.DeserializeObject<RssItem>(value ?? "");
        }
    }
}
