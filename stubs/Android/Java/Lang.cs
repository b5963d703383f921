// Stands in for Java.Lang (Mono.Android's binding of java.lang): Object, String, Class, Runtime, Math, Thread, Throwable.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject, IDisposable
    {
        int Length();
        string ToString();
    }

    public class Object : IJavaObject, IDisposable
    {
        static long _nextHandle;
        public IntPtr Handle { get; }

        public Object()
        {
            // The handle is a number from a process-wide counter and no Java object is made,
            // unlike Mono.Android, where this constructor creates a Java peer and Handle is its
            // JNI reference.
            Handle = new IntPtr(System.Threading.Interlocked.Increment(ref _nextHandle));
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            // The transfer argument is ignored here, while Mono.Android uses it to decide who owns
            // the JNI reference.
            Handle = handle == IntPtr.Zero ? new IntPtr(System.Threading.Interlocked.Increment(ref _nextHandle)) : handle;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);
        public static implicit operator Object(int value) => new Boxed(value);
        public static implicit operator Object(long value) => new Boxed(value);
        public static implicit operator Object(bool value) => new Boxed(value);
        public static implicit operator Object(double value) => new Boxed(value);
        public static implicit operator Object(float value) => new Boxed(value);
        public static explicit operator string(Object value) => value?.ToString();
        public static explicit operator int(Object value) => System.Convert.ToInt32(((Boxed)value).Value);
        public static explicit operator long(Object value) => System.Convert.ToInt64(((Boxed)value).Value);
        public static explicit operator bool(Object value) => System.Convert.ToBoolean(((Boxed)value).Value);
        public static explicit operator double(Object value) => System.Convert.ToDouble(((Boxed)value).Value);
    }

    /// <summary>A boxed Java primitive (java.lang.Integer, Long, Boolean, Double, Float).</summary>
    public sealed class Boxed : Object
    {
        public object Value { get; }
        public Boxed(object value) { Value = value; }
        public override string ToString() => System.Convert.ToString(Value, System.Globalization.CultureInfo.InvariantCulture);
        public override bool Equals(object obj) => obj is Boxed b && Equals(Value, b.Value);
        public override int GetHashCode() => Value?.GetHashCode() ?? 0;
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string _value;
        public String(string value) { _value = value ?? ""; }
        public int Length() => _value.Length;
        public override string ToString() => _value;
        public override bool Equals(object obj) => obj is String s && s._value == _value;
        public override int GetHashCode() => _value.GetHashCode();
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        /// <summary>
        /// A Throwable here has no Java peer, so Handle is always zero and Dispose does nothing,
        /// unlike Mono.Android's Throwable.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
        public void Dispose() { }
    }

    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException() { }
        public RuntimeException(string message) : base(message) { }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException() { }
        public IllegalArgumentException(string message) : base(message) { }
    }

    public sealed class Class : Object
    {
        public Type Type { get; }
        Class(Type type) { Type = type; }
        public static Class FromType(Type type) => new Class(type);
        /// <summary>
        /// Gives the .NET full type name, while Java's getName gives the Java class name.
        /// </summary>
        public string Name => Type.FullName;
    }

    public sealed class Runtime : Object
    {
        static readonly Runtime _runtime = new Runtime();
        public static Runtime GetRuntime() => _runtime;
        // The heap limit of a mid-range phone: 256 MB.
        public long MaxMemory() => 256L * 1024 * 1024;
    }

    public static class Math
    {
        public static double Ceil(double d) => System.Math.Ceiling(d);
    }

    public static class Thread
    {
        public static void Sleep(long millis) => System.Threading.Thread.Sleep((int)millis);
    }

    public interface IRunnable : IJavaObject, IDisposable
    {
        void Run();
    }
}

namespace Java.IO
{
    /// <summary>Java's Serializable marker: an object an Intent or Bundle can carry as it is.</summary>
    public interface ISerializable : Android.Runtime.IJavaObject { }
}

namespace Java.Interop
{
    /// <summary>Xamarin's [Export]: a method made callable from Java by name (an onClick in a layout).</summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
    public sealed class ExportAttribute : Attribute
    {
        public ExportAttribute() { }
        public ExportAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
