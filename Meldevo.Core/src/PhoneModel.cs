/*
 * One phone entry in ContactsModel.Phones; the JSON Number field is stored in Phone.
 */
using Newtonsoft.Json;
using Meldevo.Core.Webservices;

namespace Meldevo.Core
{
	public sealed class PhoneModel
	{
		[JsonProperty(PropertyName="Number")]
		public string Phone
		{ set; get; }

		[JsonProperty(PropertyName="Description")]
		public string Description
		{ set; get; }

	}
}
