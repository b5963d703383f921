using System;
using AltBeaconOrg.BoundBeacon;

namespace Meldevo.UI.Base.GoogleAndroid
{
	/// <summary>
	/// Passes the Java monitoring callbacks on as .NET events, like RangeNotifier. With no handler
	/// attached, a callback is dropped.
	/// </summary>
	public class MonitorNotifier : Java.Lang.Object, IMonitorNotifier
	{
		public event EventHandler<MonitorEventArgs> EnterRegionComplete;
		public event EventHandler<MonitorEventArgs> ExitRegionComplete;
		public event EventHandler<MonitorEventArgs> DetermineStateForRegionComplete;

		public void DidEnterRegion(AltBeaconOrg.BoundBeacon.Region region)
		{
			EnterRegionComplete?.Invoke(this, new MonitorEventArgs { Region = region });
		}

		public void DidExitRegion(AltBeaconOrg.BoundBeacon.Region region)
		{
			ExitRegionComplete?.Invoke(this, new MonitorEventArgs { Region = region });
		}

		public void DidDetermineStateForRegion(int state, AltBeaconOrg.BoundBeacon.Region region)
		{
			DetermineStateForRegionComplete?.Invoke(this, new MonitorEventArgs { Region = region, State = state });
		}
	}
}
