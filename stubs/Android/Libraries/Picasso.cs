// Stands in for Square.Picasso: a request puts its placeholder into the ImageView, then the image itself, named by
// its address (no pixels are fetched); the screen print shows what each image view holds.
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Square.Picasso
{
    [Flags]
    public enum MemoryPolicy
    {
        NoCache = 1,
        NoStore = 2,
    }

    [Flags]
    public enum NetworkPolicy
    {
        NoCache = 1,
        NoStore = 2,
        Offline = 4,
    }

    public interface ICallback : Android.Runtime.IJavaObject
    {
        void OnSuccess();
        void OnError();
    }

    public sealed class Picasso : Java.Lang.Object
    {
        static readonly Picasso _instance = new Picasso();
        public static Picasso With(Context context) => _instance;

        public RequestCreator Load(string path) => new RequestCreator(path);
        public RequestCreator Load(int resourceId) => new RequestCreator(resourceId == 0 ? null : "@" + ResourceTable.NameOf(resourceId));
        public RequestCreator Load(Android.Net.Uri uri) => new RequestCreator(uri?.ToString());
        public RequestCreator Load(Java.IO.File file) => new RequestCreator(file?.AbsolutePath);
        public void CancelRequest(ImageView view) { }
    }

    public sealed class RequestCreator : Java.Lang.Object
    {
        readonly string _source;
        Drawable _placeholder, _error;

        internal RequestCreator(string source) { _source = source; }

        public RequestCreator Placeholder(int placeholderResId) { _placeholder = ResourceTable.GetDrawable(placeholderResId); return this; }
        public RequestCreator Placeholder(Drawable placeholderDrawable) { _placeholder = placeholderDrawable; return this; }
        public RequestCreator Error(int errorResId) { _error = ResourceTable.GetDrawable(errorResId); return this; }
        public RequestCreator MemoryPolicy(MemoryPolicy policy, params MemoryPolicy[] additional) => this;
        public RequestCreator NetworkPolicy(NetworkPolicy policy, params NetworkPolicy[] additional) => this;
        public RequestCreator Resize(int targetWidth, int targetHeight) => this;
        public RequestCreator CenterCrop() => this;
        public RequestCreator CenterInside() => this;
        public RequestCreator Fit() => this;
        public RequestCreator NoFade() => this;
        public RequestCreator Tag(Java.Lang.Object tag) => this;

        public void Into(ImageView target) => Into(target, null);

        public void Into(ImageView target, ICallback callback)
        {
            if (_placeholder != null) target.SetImageDrawable(_placeholder);
            // Here a null or empty source shows the error drawable and calls OnError. In Picasso,
            // an empty path throws, and a null one only sets the placeholder without calling back.
            if (string.IsNullOrEmpty(_source))
            {
                if (_error != null) target.SetImageDrawable(_error);
                callback?.OnError();
                return;
            }
            target.SetImageBitmap(new Bitmap { Source = _source });
            callback?.OnSuccess();
        }
    }
}
