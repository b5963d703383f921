/*
 * Request body that bundles beacon log entries with the company and region they belong to.
 */
using System.Collections.Generic;

namespace Meldevo.Core
{
	public class BeaconLogsRequest
	{
		public BeaconLogsRequest()
		{
		}
        public List<BeaconStatEntry> Logs { get; set; }
        public int CompanyId { get; set; }
        public int RegionId { get; set; }
	}
}
