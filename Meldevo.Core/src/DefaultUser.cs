/*
 * User contact data attached to a feedback message, serialized under fixed JSON names.
 */
using Newtonsoft.Json;

namespace Meldevo.Core {

public class DefaultUser {

	[JsonProperty(PropertyName = "FIO")]
	public string FIO { get; set; }
	[JsonProperty(PropertyName = "Email")]
	public string Email { get; set; }
	[JsonProperty(PropertyName = "Phone")]
	public string Phone { get; set; }
	[JsonProperty(PropertyName = "RegionID")]
	public int RegionID { get; set; }

	/// <summary>
	/// Leaves Phone null and RegionID at 0.
	/// </summary>
	public DefaultUser(string fio, string email)
	{
		FIO = fio;
		Email = email;
	}

	public DefaultUser(string fio, string email, string phone, int regionID)
	{
		FIO = fio;
		Email = email;
		Phone = phone;
		RegionID = regionID;
	}
}
}
