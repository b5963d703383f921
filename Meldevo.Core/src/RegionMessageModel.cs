/*
 * Models a region message read from JSON and fetches the messages for a region from a web service,
 * passing the last message id already seen. Any failure, including cancellation, returns one fixed
 * message instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Meldevo.Core
{
	public class RegionMessageModel
	{
		/// <summary>
		/// The first placeholder takes the region id and the second the last message id, so region
		/// 5 and last id 12 give "LocationMessages/GetList/5/12".
		/// </summary>
		private static readonly string GetRegionsUrl = "LocationMessages/GetList/{0}/{1}";

		[JsonProperty(PropertyName = "ID")]
		public long ID { get; set; }

		[JsonProperty(PropertyName = "RegionId")]
		public long RegionId { get; set; }

		[JsonProperty(PropertyName = "Message")]
		public string Message { get; set; }

		[JsonProperty(PropertyName = "Title")]
		public string Title { get; set; }

		[JsonProperty(PropertyName = "UpdateMessageInterval")]
		public TimeSpan UpdateMessageInterval { get; set; }

		public static async Task<List<RegionMessageModel>> GetMessages(long locationRegionId, long lastMessageId)
		{
			string url = string.Format(GetRegionsUrl, locationRegionId, lastMessageId);

			try
			{
				// ConfigureAwait(false) lets the rest of the method run without returning to the
				// caller's synchronization context.
				return await WebServiceAsyncAwait<List<RegionMessageModel>>.Get(url).ConfigureAwait(false);
			}
			catch (OperationCanceledException operationCanceledException)
			{
				// Cancellation gives the same fixed message as other errors: ID 1, region 1, and a
				// 60-minute update interval.
				return new List<RegionMessageModel>
				{
					new RegionMessageModel
					{
						ID = 1,
						RegionId = 1,
						Message = "Вы пришли на работу!",
						Title = "Работа",
						UpdateMessageInterval = TimeSpan.FromMinutes(60)
					}
				};
			}
			catch (Exception exception)
			{
				return new List<RegionMessageModel>
				{
					new RegionMessageModel
					{
						ID = 1,
						RegionId = 1,
						Message = "Вы пришли на работу!",
						Title = "Работа",
						UpdateMessageInterval = TimeSpan.FromMinutes(60)
					}
				};
			}
		}
	}
}
