/*
 * Lets a managed value be stored where a Java.Lang.Object is required, such as an LruCache entry,
 * and read back through Value.
 */
using Java.Lang;

namespace Meldevo.Controls.GoogleAndroid
{
    public sealed class JavaLangObjectWrapper<T> : Java.Lang.Object
    {
        private T _managedObject;

        public JavaLangObjectWrapper(T managedObject)
        {
            _managedObject = managedObject;
        }

        public T Value { get { return _managedObject; } }
    }
}
