/*
 * Obsolete beacon region fields; passing true to Obsolete turns any reference to this type into a
 * compile error.
 */
using System;

namespace Meldevo.Core
{
	[Obsolete("User BeaconRegionModel", true)]
	public class BeackonRegionModel
	{
		public string BeackonUid { get; set; }

		public string BeackonId { get; set; }

		public int RssiPerMeter { get; set; }

		public ushort BeackonGroupNumber { get; set; }

		public ushort BeackonNumberInTheGroup { get; set; }
	}
}
