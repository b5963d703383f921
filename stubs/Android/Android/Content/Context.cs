// Stands in for Android.Content.Context and ContextWrapper: resources, system services, files, preferences and
// starting activities and services, all served by the host (Android.App.AndroidHost).
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Util;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string NotificationService = "notification";
        public const string InputMethodService = "input_method";
        public const string LocationService = "location";
        public const string WindowService = "window";
        public const string ConnectivityService = "connectivity";
        public const string AlarmService = "alarm";

        protected Context() { }
        protected Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Resources Resources => AndroidHost.Resources;
        public virtual string PackageName => AndroidHost.PackageName;
        public virtual PackageManager PackageManager => AndroidHost.PackageManager;
        public virtual Context ApplicationContext => Application.Context;
        public virtual ContentResolver ContentResolver => ContentResolver.Instance;
        public virtual Resources.Theme Theme => Resources.Theme.Instance;
        public virtual Java.IO.File FilesDir => new Java.IO.File(AndroidHost.FilesDir);
        public AssetManager Assets => Resources.Assets;

        public virtual string GetString(int resId) => Resources.GetString(resId);
        public string GetString(int resId, params Java.Lang.Object[] formatArgs) => Resources.GetString(resId, formatArgs);
        public string GetText(int resId) => Resources.GetText(resId);

        public virtual Java.Lang.Object GetSystemService(string name) => AndroidHost.GetSystemService(this, name);

        public virtual void StartActivity(Intent intent) => AndroidHost.StartActivity(this, intent, null);
        public void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public virtual ComponentName StartService(Intent service) => AndroidHost.StartService(this, service);
        public virtual bool StopService(Intent service) => AndroidHost.StopService(service);
        public virtual void SendBroadcast(Intent intent) => AndroidHost.SendBroadcast(this, intent);
        /// <summary>
        /// Always returns null, whereas Android returns a matching sticky broadcast intent when
        /// there is one.
        /// </summary>
        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) { AndroidHost.RegisterReceiver(receiver, filter); return null; }
        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => AndroidHost.UnregisterReceiver(receiver);

        /// <summary>
        /// The Bind flags are not passed on to the host in this stub.
        /// </summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags) => AndroidHost.BindService(this, service, conn);
        public virtual void UnbindService(IServiceConnection conn) => AndroidHost.UnbindService(conn);

        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs) => new TypedArray(this, set, attrs);
        /// <summary>
        /// defStyleAttr and defStyleRes are ignored, unlike Android, which reads default attribute
        /// values from them.
        /// </summary>
        public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(this, set, attrs);

        public virtual Stream OpenFileOutput(string name, FileCreationMode mode)
        {
            Directory.CreateDirectory(AndroidHost.FilesDir);
            var path = Path.Combine(AndroidHost.FilesDir, name);
            // Unbuffered, as Java's FileOutputStream: what is written is in the file even if the app never closes it.
            return new FileStream(path, mode == FileCreationMode.Append ? FileMode.Append : FileMode.Create, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        public virtual Stream OpenFileInput(string name)
        {
            var path = Path.Combine(AndroidHost.FilesDir, name);
            if (!File.Exists(path)) throw new Java.IO.FileNotFoundException(path);
            return new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        public virtual bool DeleteFile(string name)
        {
            var path = Path.Combine(AndroidHost.FilesDir, name);
            if (!File.Exists(path)) return false;
            File.Delete(path);
            return true;
        }

        /// <summary>
        /// The mode is ignored; preferences are opened by name alone.
        /// </summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        /// <summary>
        /// Every permission reports Granted in this stub, whatever the app declared or the user
        /// allowed on Android.
        /// </summary>
        public virtual Permission CheckSelfPermission(string permission) => Permission.Granted;
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    public class ContentResolver : Java.Lang.Object
    {
        internal static readonly ContentResolver Instance = new ContentResolver();
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(Context context, Type type) { ClassName = type.FullName; PackageName = context?.PackageName; }
        public ComponentName(string packageName, string className) { PackageName = packageName; ClassName = className; }
        public string PackageName { get; }
        public string ClassName { get; }
    }

    public interface IServiceConnection : Android.Runtime.IJavaObject
    {
        void OnServiceConnected(ComponentName name, Android.OS.IBinder service);
        void OnServiceDisconnected(ComponentName name);
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1,
        DebugUnbind = 2,
        NotForeground = 4,
    }

    public enum FileCreationMode
    {
        Private = 0,
        Append = 32768,
        WorldReadable = 1,
        WorldWriteable = 2,
        MultiProcess = 4,
    }

    public class ActivityNotFoundException : Java.Lang.RuntimeException
    {
        public ActivityNotFoundException() { }
        public ActivityNotFoundException(string message) : base(message) { }
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        /// <summary>
        /// Both properties keep the path as given, while Java's getAbsolutePath resolves a relative
        /// path against the working directory.
        /// </summary>
        public File(string path) { AbsolutePath = path; Path = path; }
        public File(File dir, string name) : this(System.IO.Path.Combine(dir.AbsolutePath, name)) { }
        public string AbsolutePath { get; }
        public string Path { get; }
        public bool Exists() => System.IO.File.Exists(AbsolutePath) || System.IO.Directory.Exists(AbsolutePath);
        public override string ToString() => AbsolutePath;
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException() { }
        public IOException(string message) : base(message) { }
    }

    public class FileNotFoundException : IOException
    {
        public FileNotFoundException() { }
        public FileNotFoundException(string message) : base(message) { }
    }
}
