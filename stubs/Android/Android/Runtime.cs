// Stands in for Android.Runtime (Xamarin's JNI bridge): IJavaObject, JniHandleOwnership, [Register], [GeneratedEnum],
// JavaCast, AndroidEnvironment.UnhandledExceptionRaiser and ResourceIdManager.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; set; }
        public string Connector { get; set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class Extensions
    {
        /// <summary>A plain cast: there is no Java peer to re-wrap here.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            return (TResult)(object)instance;
        }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Raised by the host's UI thread for an exception nothing caught; true when a handler set Handled.</summary>
        internal static bool Raise(Exception e)
        {
            var handler = UnhandledExceptionRaiser;
            if (handler == null) return false;
            var args = new RaiseThrowableEventArgs(e);
            try { handler(null, args); } catch { return false; }
            return args.Handled;
        }

        internal static void Reset() => UnhandledExceptionRaiser = null;
    }

    /// <summary>
    /// As in Xamarin, a library's Resource class calls UpdateIdValues from its static constructor; the running app's
    /// Resource.UpdateIdValues then copies the app's numbers into the library fields. Here the host does that and also
    /// gives every name one number across all parts (see Android.App.ResourceTable).
    /// </summary>
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() => Android.App.ResourceTable.UpdateIdValues();
    }
}
