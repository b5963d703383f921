/*
 * One beacon event record: time, event type, and the beacon GUID, major and minor as strings.
 */
using System;

namespace Meldevo.Core
{
	public class BeaconStatEntry
	{
		public BeaconStatEntry()
		{
		}
        public DateTime Date { get; set; }
        public BeaconEventTypes Type { get; set; }
        public string GUID { get; set; }
        public string Major { get; set; }
        public string Minor { get; set; }
	}
}
