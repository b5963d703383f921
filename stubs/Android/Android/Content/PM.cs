// Stands in for Android.Content.PM: PackageManager (only the running app is installed), PackageInfo,
// ApplicationInfo, ResolveInfo and the manifest enums the [Activity] attributes name.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1,
        User = 2,
        Behind = 3,
        Sensor = 4,
        Nosensor = 5,
        SensorLandscape = 6,
        SensorPortrait = 7,
        ReverseLandscape = 8,
        ReversePortrait = 9,
        FullSensor = 10,
    }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1,
        Mnc = 2,
        Locale = 4,
        Touchscreen = 8,
        Keyboard = 16,
        KeyboardHidden = 32,
        Navigation = 64,
        Orientation = 128,
        ScreenLayout = 256,
        UiMode = 512,
        ScreenSize = 1024,
        SmallestScreenSize = 2048,
        FontScale = 1073741824,
    }

    [Flags]
    public enum PackageInfoFlags
    {
        Activities = 1,
        MetaData = 128,
        MatchDefaultOnly = 65536,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class ResolveInfo : Java.Lang.Object
    {
    }

    public class PackageManager : Java.Lang.Object
    {
        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException() { }
            public NameNotFoundException(string name) : base(name) { }
        }

        /// <summary>Google Play services: installed only when AndroidHost.PlayServicesInstalled says so.</summary>
        const string PlayServicesPackage = "com.google.android.gms";

        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName == PlayServicesPackage && AndroidHost.PlayServicesInstalled) return new PackageInfo { PackageName = packageName, VersionName = "4.0.0", VersionCode = 1 };
            if (packageName != AndroidHost.PackageName) throw new NameNotFoundException(packageName);
            return new PackageInfo { PackageName = packageName, VersionName = AndroidHost.VersionName, VersionCode = 1 };
        }

        public ApplicationInfo GetApplicationInfo(string packageName, int flags) => GetApplicationInfo(packageName, (PackageInfoFlags)flags);

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AndroidHost.PackageName) throw new NameNotFoundException(packageName);
            return new ApplicationInfo { PackageName = packageName };
        }

        /// <summary>No other app is installed here, so nothing but the app's own activities could answer.</summary>
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags) => new List<ResolveInfo>();

        /// <summary>
        /// Always null here, even for the app itself; Android returns the launcher intent of an
        /// installed package that has one.
        /// </summary>
        public Intent GetLaunchIntentForPackage(string packageName) => null;
    }
}
