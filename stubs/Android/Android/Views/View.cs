// Stands in for Android.Views.View and ViewGroup: the view tree (ids, tags, visibility, parent, layout params),
// click/touch/focus events, FindViewById, measuring (run once by the host's layout pass) and Post.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
        void RequestLayout();
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        Dictionary<int, Java.Lang.Object> _keyedTags;
        IOnClickListener _onClick;
        IOnTouchListener _onTouch;
        readonly List<IOnLayoutChangeListener> _layoutListeners = new List<IOnLayoutChangeListener>();
        ViewStates _visibility;
        bool _hasFocus;
        internal bool Measured;

        public View(Context context) { Context = context; }
        public View(Context context, IAttributeSet attrs) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr) : this(context) { }
        public View(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this(context) { }
        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public Context Context { get; }
        public Resources Resources => Context?.Resources ?? AndroidHost.Resources;
        public virtual int Id { get; set; } = NoId;
        public Java.Lang.Object Tag { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public virtual bool Enabled { get; set; } = true;
        public bool Clickable { get; set; }
        public bool LongClickable { get; set; }
        public bool Focusable { get; set; }
        public bool FocusableInTouchMode { get; set; }
        public bool Selected { get; set; }
        public bool Activated { get; set; }
        public bool Pressed { get; set; }
        public float Alpha { get; set; } = 1f;
        public float Elevation { get; set; }
        public float TranslationX { get; set; }
        public float TranslationY { get; set; }
        public float ScaleX { get; set; } = 1f;
        public float ScaleY { get; set; } = 1f;
        public float Rotation { get; set; }
        public Drawable Background { get; set; }
        public int PaddingLeft { get; private set; }
        public int PaddingTop { get; private set; }
        public int PaddingRight { get; private set; }
        public int PaddingBottom { get; private set; }
        public int MinimumWidth { get; private set; }
        public int MinimumHeight { get; private set; }
        public int MeasuredWidth { get; private set; }
        public int MeasuredHeight { get; private set; }
        /// <summary>
        /// Width and Height are the measured sizes, where Android takes them from the last layout
        /// as right minus left.
        /// </summary>
        public int Width => MeasuredWidth;
        public int Height => MeasuredHeight;
        public int Left { get; set; }
        public int Top { get; set; }
        public int Right => Left + Width;
        public int Bottom => Top + Height;
        public string ContentDescription { get; set; }

        public virtual ViewStates Visibility
        {
            get => _visibility;
            set => _visibility = value;
        }

        public bool IsShown
        {
            get
            {
                // A view whose parent chain is all Visible counts as shown even when detached;
                // Android gives false for a view not attached to a window.
                for (View v = this; v != null; v = v.Parent as View)
                    if (v.Visibility != ViewStates.Visible) return false;
                return true;
            }
        }

        public View RootView
        {
            get
            {
                View v = this;
                while (v.Parent is View p) v = p;
                return v;
            }
        }

        public IBinder WindowToken => RootView is Window.DecorFrame decor ? decor.Token : null;

        public void SetTag(int key, Java.Lang.Object tag) => (_keyedTags ?? (_keyedTags = new Dictionary<int, Java.Lang.Object>()))[key] = tag;
        public Java.Lang.Object GetTag(int key) => _keyedTags != null && _keyedTags.TryGetValue(key, out var t) ? t : null;

        /// <summary>
        /// A lookup for NoId matches a view whose Id is NoId, where Android returns null for NoId.
        /// </summary>
        public virtual View FindViewById(int id) => id == Id ? this : null;
        public T FindViewById<T>(int id) where T : View => Cast<T>(FindViewById(id), id);
        /// <summary>
        /// A null tag matches the first view whose Tag is null, where Android returns null.
        /// </summary>
        public virtual View FindViewWithTag(Java.Lang.Object tag) => Equals(Tag, tag) ? this : null;

        /// <summary>FindViewById&lt;T&gt;'s cast: a view of another type is a fault in the layout, so it is reported by name.</summary>
        internal static T Cast<T>(View view, int id) where T : View
        {
            if (view == null || view is T t) return (T)view;
            throw new InvalidCastException("View '" + ResourceTable.NameOf(id) + "' is " + view.GetType().FullName + ", not " + typeof(T).FullName);
        }

        // Click
        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public event EventHandler<TouchEventArgs> Touch;
        public event EventHandler<FocusChangeEventArgs> FocusChange;
        public event EventHandler<LayoutChangeEventArgs> LayoutChange;
        public event EventHandler<KeyEventArgs> KeyPress;

        internal bool HasClickHandler => Click != null || _onClick != null;

        public void SetOnClickListener(IOnClickListener l) { _onClick = l; Clickable = true; }
        public void SetOnTouchListener(IOnTouchListener l) => _onTouch = l;
        public void AddOnLayoutChangeListener(IOnLayoutChangeListener l) => _layoutListeners.Add(l);
        public void RemoveOnLayoutChangeListener(IOnLayoutChangeListener l) => _layoutListeners.Remove(l);

        public virtual bool PerformClick()
        {
            if (!HasClickHandler) return false;
            Click?.Invoke(this, EventArgs.Empty);
            _onClick?.OnClick(this);
            return true;
        }

        public virtual bool PerformLongClick()
        {
            if (LongClick == null) return false;
            var args = new LongClickEventArgs(true);
            LongClick(this, args);
            return args.Handled;
        }

        /// <summary>A finger down on the view: touch listeners first, as Android dispatches them.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            // Enabled is not checked before calling the touch listener, as Android does.
            if (_onTouch != null && _onTouch.OnTouch(this, e)) return true;
            if (Touch != null)
            {
                var args = new TouchEventArgs(true, e);
                Touch(this, args);
                if (args.Handled) return true;
            }
            return OnTouchEvent(e);
        }

        /// <summary>
        /// Always false, so a Clickable view does not click on touch as Android's default
        /// OnTouchEvent would.
        /// </summary>
        public virtual bool OnTouchEvent(MotionEvent e) => false;

        internal void DispatchKey(KeyEvent e)
        {
            KeyPress?.Invoke(this, new KeyEventArgs(false, e.KeyCode, e));
        }

        // Focus
        public bool HasFocus => _hasFocus;
        public bool IsFocused => _hasFocus;

        /// <summary>
        /// Takes focus and returns true whatever Focusable and Visibility are; Android refuses a
        /// view that is not focusable or not visible.
        /// </summary>
        public bool RequestFocus()
        {
            var window = AndroidHost.WindowOf(this);
            var old = window?.CurrentFocus;
            if (old == this) return true;
            if (old != null) old.SetFocused(false);
            if (window != null) window.CurrentFocus = this;
            SetFocused(true);
            return true;
        }

        public void ClearFocus()
        {
            var window = AndroidHost.WindowOf(this);
            if (window != null && window.CurrentFocus == this) window.CurrentFocus = null;
            SetFocused(false);
        }

        void SetFocused(bool focus)
        {
            if (_hasFocus == focus) return;
            _hasFocus = focus;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(focus));
        }

        // Looks
        public virtual void SetBackgroundColor(Color color) => Background = new ColorDrawable(color);
        public void SetBackgroundResource(int resid) => Background = resid == 0 ? null : ResourceTable.GetDrawable(resid);
        public void SetBackgroundDrawable(Drawable d) => Background = d;
        public virtual void SetPadding(int left, int top, int right, int bottom) { PaddingLeft = left; PaddingTop = top; PaddingRight = right; PaddingBottom = bottom; }
        public void SetMinimumWidth(int minWidth) => MinimumWidth = minWidth;
        public void SetMinimumHeight(int minHeight) => MinimumHeight = minHeight;
        /// <summary>
        /// SetX, SetY, Invalidate, ForceLayout and BringToFront do nothing, where Android moves,
        /// redraws or reorders the view.
        /// </summary>
        public void SetX(float x) { }
        public void SetY(float y) { }
        public void Invalidate() { }
        public virtual void RequestLayout() { }
        public void ForceLayout() { }
        public void BringToFront() { }
        /// <summary>
        /// Gives the whole display, where Android leaves out the system bars and the soft keyboard.
        /// </summary>
        public void GetWindowVisibleDisplayFrame(Rect outRect) => outRect.Set(0, 0, AndroidHost.DisplayMetrics.WidthPixels, AndroidHost.DisplayMetrics.HeightPixels);
        /// <summary>
        /// Gives only this view's own Left and Top, where Android adds the offsets of every
        /// ancestor and of the window.
        /// </summary>
        public void GetLocationOnScreen(int[] location) { location[0] = Left; location[1] = Top; }
        public void GetLocationInWindow(int[] location) => GetLocationOnScreen(location);

        public bool Post(Action action) { AndroidHost.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { AndroidHost.PostDelayed(action, delayMillis); return true; }

        // Measuring
        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            Measured = true;
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // The spec's size is taken in every mode, so an Unspecified spec gives 0; Android
            // falls back to the minimum size there.
            SetMeasuredDimension(MeasureSpec.GetSize(widthMeasureSpec), MeasureSpec.GetSize(heightMeasureSpec));
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
        {
            var oldW = MeasuredWidth; var oldH = MeasuredHeight;
            MeasuredWidth = measuredWidth;
            MeasuredHeight = measuredHeight;
            // Layout-change listeners fire here when the measured size changes, with Left and Top
            // unmoved; Android fires them from layout.
            if (oldW != measuredWidth || oldH != measuredHeight)
            {
                foreach (var l in _layoutListeners.ToList()) l.OnLayoutChange(this, Left, Top, Left + measuredWidth, Top + measuredHeight, Left, Top, Left + oldW, Top + oldH);
                LayoutChange?.Invoke(this, new LayoutChangeEventArgs(Left, Top, Left + measuredWidth, Top + measuredHeight, Left, Top, Left + oldW, Top + oldH));
            }
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) { }
        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh) { }
        protected virtual void OnAttachedToWindow() { }
        protected virtual void OnDetachedFromWindow() { }
        protected virtual void OnFinishInflate() { }
        internal void FinishInflate() => OnFinishInflate();

        public static class MeasureSpec
        {
            public static int MakeMeasureSpec(int size, [GeneratedEnum] MeasureSpecMode mode) => (size & 0x3FFFFFFF) | (int)mode;
            public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
            public static MeasureSpecMode GetMode(int measureSpec) => (MeasureSpecMode)(measureSpec & unchecked((int)0xC0000000));
        }

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public interface IOnLayoutChangeListener : IJavaObject
        {
            void OnLayoutChange(View v, int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e) { Handled = handled; Event = e; }
            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus) { HasFocus = hasFocus; }
            public bool HasFocus { get; set; }
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }
            public bool Handled { get; set; }
            public Keycode KeyCode { get; }
            public KeyEvent Event { get; }
        }

        public class LayoutChangeEventArgs : EventArgs
        {
            public LayoutChangeEventArgs(int left, int top, int right, int bottom, int oldLeft, int oldTop, int oldRight, int oldBottom)
            {
                Left = left; Top = top; Right = right; Bottom = bottom; OldLeft = oldLeft; OldTop = oldTop; OldRight = oldRight; OldBottom = oldBottom;
            }
            public int Left { get; } public int Top { get; } public int Right { get; } public int Bottom { get; }
            public int OldLeft { get; } public int OldTop { get; } public int OldRight { get; } public int OldBottom { get; }
        }
    }

    public enum MeasureSpecMode
    {
        Unspecified = 0,
        Exactly = 1073741824,
        AtMost = -2147483648,
    }

    public class ViewGroup : View, IViewParent
    {
        readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context) { }
        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public ViewGroup(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        IViewParent IViewParent.Parent => Parent;

        public int ChildCount => _children.Count;
        internal IReadOnlyList<View> Children => _children;
        public View GetChildAt(int index) => index >= 0 && index < _children.Count ? _children[index] : null;
        public int IndexOfChild(View child) => _children.IndexOf(child);

        protected virtual LayoutParams GenerateDefaultLayoutParams() => new MarginLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent);
        internal LayoutParams DefaultLayoutParams() => GenerateDefaultLayoutParams();

        public virtual void AddView(View child) => AddView(child, -1, child.LayoutParameters ?? GenerateDefaultLayoutParams());
        public virtual void AddView(View child, int index) => AddView(child, index, child.LayoutParameters ?? GenerateDefaultLayoutParams());
        public virtual void AddView(View child, LayoutParams @params) => AddView(child, -1, @params);
        public virtual void AddView(View child, int width, int height) => AddView(child, -1, new MarginLayoutParams(width, height));

        public virtual void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null) throw new Java.Lang.IllegalStateException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params;
            child.Parent = this;
            // An index past the end appends, where Android throws IndexOutOfBoundsException.
            if (index < 0 || index > _children.Count) _children.Add(child);
            else _children.Insert(index, child);
        }

        public virtual void RemoveView(View view)
        {
            if (_children.Remove(view)) view.Parent = null;
        }

        public virtual void RemoveViewAt(int index)
        {
            var v = _children[index];
            _children.RemoveAt(index);
            v.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var v in _children) v.Parent = null;
            _children.Clear();
        }

        public void RemoveAllViewsInLayout() => RemoveAllViews();
        public void RemoveViews(int start, int count) { for (var i = 0; i < count; i++) RemoveViewAt(start); }

        public override View FindViewById(int id)
        {
            if (id == Id) return this;
            foreach (var c in _children.ToList())
            {
                var found = c.FindViewById(id);
                if (found != null) return found;
            }
            return null;
        }

        public override View FindViewWithTag(Java.Lang.Object tag)
        {
            if (Equals(Tag, tag)) return this;
            foreach (var c in _children.ToList())
            {
                var found = c.FindViewWithTag(tag);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>
        /// Android's ViewGroup has no measuring of its own. Here the group takes the spec's width
        /// and stacks its visible children's heights, so children 40 and 60 high give 100.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            var width = MeasureSpec.GetSize(widthMeasureSpec);
            var height = 0;
            foreach (var c in _children.ToList())
            {
                if (c.Visibility == ViewStates.Gone) continue;
                // Once Measured is set, a child is not measured again here, so it keeps its
                // earlier height.
                if (!c.Measured) c.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.AtMost), MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified));
                height += c.MeasuredHeight;
            }
            SetMeasuredDimension(width, height);
        }

        public void SetClipChildren(bool clipChildren) { }
        public void SetClipToPadding(bool clipToPadding) { }
        public bool ClipToPadding { get; set; }
        public DescendantFocusability DescendantFocusability { get; set; }

        public class LayoutParams : Java.Lang.Object
        {
            public const int FillParent = -1;
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) { Width = width; Height = height; }
            public LayoutParams(LayoutParams source) { Width = source.Width; Height = source.Height; }
            /// <summary>
            /// The attributes are not read; Android takes layout_width and layout_height from them
            /// and throws if either is missing.
            /// </summary>
            public LayoutParams(Context c, IAttributeSet attrs) { Width = WrapContent; Height = WrapContent; }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        public class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height) { }
            public MarginLayoutParams(LayoutParams source) : base(source)
            {
                if (source is MarginLayoutParams m) { LeftMargin = m.LeftMargin; TopMargin = m.TopMargin; RightMargin = m.RightMargin; BottomMargin = m.BottomMargin; }
            }

            public int LeftMargin { get; set; }
            public int TopMargin { get; set; }
            public int RightMargin { get; set; }
            public int BottomMargin { get; set; }

            public void SetMargins(int left, int top, int right, int bottom) { LeftMargin = left; TopMargin = top; RightMargin = right; BottomMargin = bottom; }
        }
    }

    public enum DescendantFocusability
    {
        BeforeDescendants = 131072,
        AfterDescendants = 262144,
        BlockDescendants = 393216,
    }
}

namespace Java.Lang
{
    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException() { }
        public IllegalStateException(string message) : base(message) { }
    }
}
