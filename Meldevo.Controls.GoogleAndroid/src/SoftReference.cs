/*
 * Keeps the target given to the constructor and returns it unchanged from Get.
 */
namespace Meldevo.Controls.GoogleAndroid
{
    public class SoftReference<T>
    {
        private T _target;

        public SoftReference(T target)
        {
            _target = target;
        }

        public T Get()
        {
            return _target;
        }
    }
}
