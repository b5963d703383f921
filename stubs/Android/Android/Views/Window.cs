// Stands in for Android.Views.Window, IWindowManager/Display (the host's screen size), WindowManagerLayoutParams,
// KeyEvent, MotionEvent and the view enums (Keycode, GravityFlags, SoftInput, WindowFeatures, ...).
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public class Window : Java.Lang.Object
    {
        /// <summary>The root of a window's view tree; its token stands for the window.</summary>
        internal sealed class DecorFrame : FrameLayout
        {
            public DecorFrame(Context context, Window window) : base(context) { Window = window; }
            public Window Window { get; }
            public IBinder Token { get; } = new Binder();
        }

        readonly DecorFrame _decor;

        public Window(Context context)
        {
            Context = context;
            _decor = new DecorFrame(context, this);
            Content = new FrameLayout(context) { Id = Android.Resource.Id.Content };
            _decor.AddView(Content, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }

        FrameLayout _actionBar;

        public Context Context { get; }
        public View DecorView => _decor;

        /// <summary>Where the support action bar's custom view goes: above the content, made on first use.</summary>
        internal FrameLayout ActionBarContainer
        {
            get
            {
                if (_actionBar == null)
                {
                    _actionBar = new FrameLayout(Context);
                    _decor.AddView(_actionBar, 0, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
                }
                return _actionBar;
            }
        }
        internal FrameLayout Content { get; }
        public View CurrentFocus { get; internal set; }
        public WindowManagerLayoutParams Attributes { get; set; } = new WindowManagerLayoutParams();
        public Drawable BackgroundDrawable { get; private set; }

        public void SetSoftInputMode([GeneratedEnum] SoftInput mode) => Attributes.SoftInputMode = mode;
        public void SetBackgroundDrawable(Drawable drawable) => BackgroundDrawable = drawable;
        /// <summary>
        /// Ignores the resource id, so BackgroundDrawable stays as it was; Android sets the window
        /// background from that resource.
        /// </summary>
        public void SetBackgroundDrawableResource(int resId) { }
        /// <summary>
        /// Always true here; Android returns whether the feature is supported and throws if it is
        /// requested after content has been added.
        /// </summary>
        public bool RequestFeature([GeneratedEnum] WindowFeatures featureId) => true;
        public void AddFlags([GeneratedEnum] WindowManagerFlags flags) => Attributes.Flags |= flags;
        public void ClearFlags([GeneratedEnum] WindowManagerFlags flags) => Attributes.Flags &= ~flags;
        public void SetFlags([GeneratedEnum] WindowManagerFlags flags, [GeneratedEnum] WindowManagerFlags mask) => Attributes.Flags = (Attributes.Flags & ~mask) | (flags & mask);
        public void SetLayout(int width, int height) { Attributes.Width = width; Attributes.Height = height; }
        public void SetGravity([GeneratedEnum] GravityFlags gravity) => Attributes.Gravity = gravity;
        /// <summary>
        /// Both this and SetTitle do nothing here; on Android they set the status bar color and the
        /// window title.
        /// </summary>
        public void SetStatusBarColor(Color color) { }
        public void SetTitle(string title) { }
        public void SetFeatureInt(WindowFeatures featureId, int value) { }
    }

    public class WindowManagerLayoutParams : ViewGroup.LayoutParams
    {
        public WindowManagerLayoutParams() : base(MatchParent, MatchParent) { }
        public GravityFlags Gravity { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
        public float DimAmount { get; set; }
        public float Alpha { get; set; } = 1f;
        public WindowManagerFlags Flags { get; set; }
        public SoftInput SoftInputMode { get; set; }
        public int WindowAnimations { get; set; }
    }

    [Flags]
    public enum WindowManagerFlags
    {
        DimBehind = 2,
        NotFocusable = 8,
        NotTouchModal = 32,
        KeepScreenOn = 128,
        LayoutNoLimits = 512,
        Fullscreen = 1024,
        ForceNotFullscreen = 2048,
        Secure = 8192,
        TranslucentStatus = 67108864,
        DrawsSystemBarBackgrounds = int.MinValue,
    }

    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    public class Display : Java.Lang.Object
    {
        public int Width => AndroidHost.DisplayMetrics.WidthPixels;
        public int Height => AndroidHost.DisplayMetrics.HeightPixels;
        public void GetSize(Point outSize) { outSize.X = Width; outSize.Y = Height; }
        /// <summary>
        /// Same as GetSize here; on Android the real size also counts areas taken by system
        /// decorations such as the navigation bar, which GetSize may leave out.
        /// </summary>
        public void GetRealSize(Point outSize) => GetSize(outSize);
        public void GetMetrics(DisplayMetrics outMetrics) => outMetrics.CopyFrom(AndroidHost.DisplayMetrics);
    }

    [Flags]
    public enum SoftInput
    {
        StateUnspecified = 0,
        StateUnchanged = 1,
        StateHidden = 2,
        StateAlwaysHidden = 3,
        StateVisible = 4,
        StateAlwaysVisible = 5,
        AdjustUnspecified = 0,
        AdjustResize = 16,
        AdjustPan = 32,
        AdjustNothing = 48,
    }

    public enum WindowFeatures
    {
        OptionsPanel = 0,
        NoTitle = 1,
        Progress = 2,
        LeftIcon = 3,
        RightIcon = 4,
        IndeterminateProgress = 5,
        ContextMenu = 6,
        CustomTitle = 7,
        ActionBar = 8,
        ActionBarOverlay = 9,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Top = 48,
        Bottom = 80,
        Center = 17,
        FillHorizontal = 7,
        FillVertical = 112,
        Fill = 119,
        Start = 8388611,
        End = 8388613,
    }

    public enum Keycode
    {
        Unknown = 0,
        Back = 4,
        Del = 67,
        Enter = 66,
        Menu = 82,
        Search = 84,
        Tab = 61,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    public class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }
        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
        /// <summary>
        /// Always 0 here, so a held key never looks repeated; on Android it counts the repeats of a
        /// held key.
        /// </summary>
        public int RepeatCount => 0;
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Outside = 4,
    }

    public class MotionEvent : Java.Lang.Object
    {
        public MotionEvent(MotionEventActions action) { Action = action; }
        public MotionEventActions Action { get; }
        public MotionEventActions ActionMasked => Action;
        /// <summary>
        /// GetX, GetY, RawX and RawY are always 0 here, and Obtain ignores its x and y, unlike
        /// Android, where they return the event's coordinates.
        /// </summary>
        public float GetX() => 0;
        public float GetY() => 0;
        public float RawX => 0;
        public float RawY => 0;
        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState) => new MotionEvent(action);
    }

    [Flags]
    public enum ShowAsAction
    {
        Never = 0,
        IfRoom = 1,
        Always = 2,
        WithText = 4,
        CollapseActionView = 8,
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        ImeNull = 0,
        Unspecified = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
        Previous = 7,
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    public class EditorInfo : Java.Lang.Object
    {
        public ImeAction ImeOptions { get; set; }
        public Android.Text.InputTypes InputType { get; set; }
    }

    public interface IInputConnection : IJavaObject
    {
    }

    internal sealed class BaseInputConnection : Java.Lang.Object, IInputConnection
    {
    }

    /// <summary>There is no soft keyboard here: the calls succeed and change nothing.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags) => windowToken != null;
        public bool HideSoftInputFromWindow(IBinder windowToken, int flags) => windowToken != null;
        public bool ShowSoftInput(View view, int flags) => true;
        public void ToggleSoftInput(int showFlags, int hideFlags) { }
        public bool IsActive => false;
    }
}
