/*
 * Holds per-beacon working state: the beacon model, two timestamps and a monitoring flag that is
 * never persisted. The file also defines the event-argument types for monitor and range results,
 * and a RangeNotifier that forwards the Java ranging callback to a C# event.
 */
using Meldevo.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using AltBeaconOrg.BoundBeacon;

namespace Meldevo.UI.Base.GoogleAndroid
{
	public class BeaconWorkInfo
	{
		public BeaconWorkInfo()
		{
			// The year 2000 date marks "never active". The parameterless constructor leaves
			// LastUpdateDate at its default value.
			LastActiveDate = new DateTime(2000, 1, 1);
		}

		public BeaconWorkInfo(BeaconRegionModel model)
		{
			Beacon = model;
			LastActiveDate = new DateTime(2000, 1, 1);
			LastUpdateDate = LastActiveDate;
		}

		public BeaconRegionModel Beacon { get; set; }
		public DateTime LastUpdateDate { get; set; }
		public DateTime LastActiveDate { get; set; }

		[JsonIgnore]
		public bool IsMonitoring { get; set; }
		/// <summary>
		/// True once LastActiveDate has been set to any date outside the year 2000.
		/// </summary>
		[JsonIgnore]
		public bool IsShowed { get { return LastActiveDate.Year != 2000; } }
	}







	public class MonitorEventArgs : EventArgs
	{
		public AltBeaconOrg.BoundBeacon.Region Region { get; set; }
		public int State { get; set; }
	}

	public class RangeEventArgs : EventArgs
	{
		public AltBeaconOrg.BoundBeacon.Region Region { get; set; }
		public ICollection<Beacon> Beacons { get; set; }
	}

	public class RangeNotifier : Java.Lang.Object, IRangeNotifier
	{
		public event EventHandler<RangeEventArgs> DidRangeBeaconsInRegionComplete;

		public void DidRangeBeaconsInRegion(ICollection<Beacon> beacons, AltBeaconOrg.BoundBeacon.Region region)
		{
			OnDidRangeBeaconsInRegion(beacons, region);
		}

		private void OnDidRangeBeaconsInRegion(ICollection<Beacon> beacons, AltBeaconOrg.BoundBeacon.Region region)
		{
			// With no subscriber, the ranging result is dropped.
			if(DidRangeBeaconsInRegionComplete != null)
			{
				DidRangeBeaconsInRegionComplete(this, new RangeEventArgs() { Beacons = beacons, Region = region });
			}
		}
	}
}
