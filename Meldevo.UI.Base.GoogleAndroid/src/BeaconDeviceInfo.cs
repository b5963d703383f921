/*
 * Keeps the app's list of BeaconWorkInfo entries, each keyed by its beacon model's integer ID, and
 * persists the whole object as JSON in shared preferences. Lookups go by ID, passed as a numeric
 * string, or by the UUID, major and minor identifiers of a ranged beacon.
 */
using Meldevo.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using AltBeaconOrg.BoundBeacon;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class BeaconDeviceInfo
	{
		public const string BeaconsAppInfoKey = "APP_BEACONS";

		public List<BeaconWorkInfo> Beacons { get; set; }
		public int Points { get; set; }
		public BeaconDeviceInfo()
		{
			Beacons = new List<BeaconWorkInfo>();
			Points = 0;
		}

		/// <summary>
		/// Merges by ID. An unknown ID is appended. A known ID only has its model replaced, so its
		/// dates and monitoring flag are kept. Entries missing from the input are never removed.
		/// </summary>
		public void UpdateBeacons(List<BeaconRegionModel> beacons)
		{
			foreach (var iBeacon in beacons)
			{
				var foundBeacon = Beacons.FirstOrDefault(x => x.Beacon.ID == iBeacon.ID);
				if (foundBeacon == null)
				{
					Beacons.Add(new BeaconWorkInfo(iBeacon));
				}
				else
				{
					foundBeacon.Beacon = iBeacon;
				}
			}
		}

		public void InvalidateMonitoringStatusAll()
		{
			foreach (var b in Beacons)
			{
				b.IsMonitoring = false;
			}
		}

		public bool IsMonitoring(string key)
		{
			// int.Parse throws on a non-numeric key. An ID with no entry throws
			// NullReferenceException here, unlike ById, which returns null.
			int id = int.Parse(key);
			var b = Beacons.FirstOrDefault(x => x.Beacon.ID == id);
			if (b == null) throw new NullReferenceException("BeaconWorkInfo can't be monitoring, it's null (" + id + ", COUNT=" + Beacons.Count + ")");
			return b.IsMonitoring;
		}

		public BeaconWorkInfo ById(string key)
		{
			int id = int.Parse(key);
			return Beacons.FirstOrDefault(x => x.Beacon.ID == id);
		}

        public BeaconWorkInfo ByRegionBeacon(Beacon beacon)
        {
			// The UUIDs are upper-cased on both sides, so a stored lowercase UUID still matches
			// the ranged beacon.
			string uuid = beacon.Id1.ToUuidString().ToUpper();
			int major = beacon.Id2.ToInt();
			int minor = beacon.Id3.ToInt();

            return Beacons.FirstOrDefault(x => x.Beacon.UUID.ToUpper() == uuid && x.Beacon.Major == major && x.Beacon.Minor == minor);
        }

        public void Save()
        {
            // Serializes this whole object. Properties marked JsonIgnore on BeaconWorkInfo, such
            // as IsMonitoring, are not stored.
            SharedPrefsHelper.SetString(BeaconsAppInfoKey, JsonHelper.Serialize(this));
        }

	}

}
