// Stands in for AltBeacon (AltBeaconOrg.BoundBeacon): the beacon manager binds its consumers and keeps the regions
// asked of it; there is no Bluetooth here, so no beacon is ever ranged.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace AltBeaconOrg.BoundBeacon
{
    public interface IBeaconConsumer
    {
        void OnBeaconServiceConnect();
    }

    public interface IRangeNotifier : Android.Runtime.IJavaObject
    {
        void DidRangeBeaconsInRegion(ICollection<Beacon> beacons, Region region);
    }

    public interface IMonitorNotifier : Android.Runtime.IJavaObject
    {
        void DidEnterRegion(Region region);
        void DidExitRegion(Region region);
        void DidDetermineStateForRegion(int state, Region region);
    }

    public class Identifier : Java.Lang.Object
    {
        readonly string _value;
        Identifier(string value) { _value = value; }
        public static Identifier Parse(string stringValue) => new Identifier(stringValue);
        public static Identifier FromInt(int intValue) => new Identifier(intValue.ToString());
        public int ToInt() => int.TryParse(_value, out var i) ? i : Convert.ToInt32(_value, 16);
        public string ToUuidString() => _value.ToLowerInvariant();
        public override string ToString() => _value;
        public override bool Equals(object obj) => obj is Identifier i && string.Equals(i._value, _value, StringComparison.OrdinalIgnoreCase);
        public override int GetHashCode() => _value.ToLowerInvariant().GetHashCode();
    }

    public class Region : Java.Lang.Object
    {
        public Region(string uniqueId, Identifier id1, Identifier id2, Identifier id3) { UniqueId = uniqueId; Id1 = id1; Id2 = id2; Id3 = id3; }
        public string UniqueId { get; }
        public Identifier Id1 { get; }
        public Identifier Id2 { get; }
        public Identifier Id3 { get; }
    }

    public class Beacon : Java.Lang.Object
    {
        public Identifier Id1 { get; set; }
        public Identifier Id2 { get; set; }
        public Identifier Id3 { get; set; }
        public double Distance { get; set; }
        public int Rssi { get; set; }
        public string BluetoothAddress { get; set; }
    }

    public class BeaconParser : Java.Lang.Object
    {
        public string Layout { get; private set; }
        public BeaconParser SetBeaconLayout(string beaconLayout) { Layout = beaconLayout; return this; }
    }

    public class BeaconManager : Java.Lang.Object
    {
        static BeaconManager _instance;
        readonly HashSet<IBeaconConsumer> _consumers = new HashSet<IBeaconConsumer>();

        public static BeaconManager GetInstanceForApplication(Context context) => _instance ?? (_instance = new BeaconManager());
        internal static void Reset() => _instance = null;

        public IList<BeaconParser> BeaconParsers { get; } = new List<BeaconParser>();
        public IList<Region> MonitoredRegions { get; } = new List<Region>();
        public IList<Region> RangedRegions { get; } = new List<Region>();
        public bool BackgroundMode { get; private set; }

        public void Bind(IBeaconConsumer consumer)
        {
            if (_consumers.Add(consumer)) AndroidHost.Post(consumer.OnBeaconServiceConnect);
        }

        public void Unbind(IBeaconConsumer consumer) => _consumers.Remove(consumer);
        public bool IsBound(IBeaconConsumer consumer) => _consumers.Contains(consumer);
        public void SetBackgroundMode(bool backgroundMode) => BackgroundMode = backgroundMode;
        /// <summary>
        /// The four scan-period setters and UpdateScanPeriods ignore their arguments, while
        /// AltBeacon changes how often and how long it scans.
        /// </summary>
        public void SetBackgroundScanPeriod(long p) { }
        public void SetBackgroundBetweenScanPeriod(long p) { }
        public void SetForegroundScanPeriod(long p) { }
        public void SetForegroundBetweenScanPeriod(long p) { }
        /// <summary>
        /// The notifier is dropped, so no enter, exit, state or ranging callback is ever made,
        /// unlike AltBeacon, which calls these notifiers as beacons are seen.
        /// </summary>
        public void SetMonitorNotifier(IMonitorNotifier notifier) { }
        public void SetRangeNotifier(IRangeNotifier notifier) { }
        public void StartMonitoringBeaconsInRegion(Region region) => MonitoredRegions.Add(region);
        public void StopMonitoringBeaconsInRegion(Region region) => MonitoredRegions.Remove(region);
        public void StartRangingBeaconsInRegion(Region region) => RangedRegions.Add(region);
        public void StopRangingBeaconsInRegion(Region region) => RangedRegions.Remove(region);
        public void UpdateScanPeriods() { }
    }
}
