// Stands in for Android.App's dialogs: Dialog, AlertDialog and its Builder, ProgressDialog, DatePickerDialog.
// Show and Dismiss register with the host, which prints open dialogs and presses their buttons (AndroidHost.Dialog).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        Window _window;
        bool _created;
        IDialogInterfaceOnDismissListener _dismissListener;

        public Dialog(Context context) { Context = context; }
        /// <summary>
        /// Ignores themeResId; Android applies the theme to the dialog window.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        protected Dialog(Context context, bool cancelable, EventHandler cancelHandler) : this(context) { Cancelable = cancelable; if (cancelHandler != null) CancelEvent += cancelHandler; }

        public Context Context { get; }
        public Window Window => _window ?? (_window = new Window(Context));
        public LayoutInflater LayoutInflater => new LayoutInflater(Context);
        public bool IsShowing { get; private set; }
        internal bool Cancelable { get; private set; } = true;
        public string TitleText { get; private set; }
        public Activity OwnerActivity { get; set; }

        public event EventHandler DismissEvent;
        public event EventHandler CancelEvent;
        public event EventHandler ShowEvent;

        public virtual void SetTitle(string title) => TitleText = title;
        public virtual void SetTitle(int titleId) => TitleText = Context.GetString(titleId);

        public virtual void SetContentView(View view)
        {
            Window.Content.RemoveAllViews();
            Window.Content.AddView(view);
        }

        public virtual void SetContentView(int layoutResID)
        {
            Window.Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Window.Content, true);
        }

        public virtual void SetContentView(View view, ViewGroup.LayoutParams @params)
        {
            view.LayoutParameters = @params;
            SetContentView(view);
        }

        public View FindViewById(int id) => Window.DecorView.FindViewById(id);
        public T FindViewById<T>(int id) where T : View => View.Cast<T>(FindViewById(id), id);

        public void SetCancelable(bool flag) => Cancelable = flag;
        /// <summary>
        /// Empty here; Android then cancels the dialog on a touch outside its window.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void SetOnDismissListener(IDialogInterfaceOnDismissListener listener) => _dismissListener = listener;
        /// <summary>
        /// Empty here; Android sends this message when the dialog is dismissed.
        /// </summary>
        public void SetDismissMessage(Message msg) { }
        /// <summary>
        /// Always true and changes nothing; Android applies the feature and returns whether it is
        /// supported.
        /// </summary>
        public bool RequestWindowFeature(int featureId) => true;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnStop() { }
        public virtual void OnBackPressed() { if (Cancelable) Cancel(); }

        public virtual void Show()
        {
            if (!_created)
            {
                _created = true;
                OnCreate(null);
            }
            if (IsShowing) return;
            IsShowing = true;
            AndroidHost.DialogShown(this);
            OnStart();
            ShowEvent?.Invoke(this, EventArgs.Empty);
        }

        public virtual void Dismiss()
        {
            if (!IsShowing) return;
            IsShowing = false;
            AndroidHost.DialogDismissed(this);
            OnStop();
            DismissEvent?.Invoke(this, EventArgs.Empty);
            _dismissListener?.OnDismiss(this);
        }

        public virtual void Cancel()
        {
            CancelEvent?.Invoke(this, EventArgs.Empty);
            Dismiss();
        }

        /// <summary>
        /// Dismisses fully, so dismiss handlers and OnStop run; Android only hides the window
        /// without dismissing the dialog.
        /// </summary>
        public void Hide() => Dismiss();
    }

    public class AlertDialog : Dialog
    {
        internal readonly Dictionary<int, Button> Buttons = new Dictionary<int, Button>();
        internal string Message;
        internal string[] Items;
        internal bool[] CheckedItems;
        internal int CheckedItem = -1;
        internal EventHandler<DialogClickEventArgs> ItemsHandler;
        internal EventHandler<DialogMultiChoiceClickEventArgs> MultiChoiceHandler;
        internal View CustomView;

        protected AlertDialog(Context context) : base(context) { }
        /// <summary>
        /// Ignores themeResId; Android applies the theme.
        /// </summary>
        protected AlertDialog(Context context, int themeResId) : base(context) { }

        public virtual void SetMessage(string message) => Message = message;

        public void SetView(View view)
        {
            CustomView = view;
            SetContentView(view);
        }

        /// <summary>
        /// Drops the spacing arguments; Android pads the custom view by them.
        /// </summary>
        public void SetView(View view, int viewSpacingLeft, int viewSpacingTop, int viewSpacingRight, int viewSpacingBottom) => SetView(view);

        public Button GetButton(int whichButton) => Buttons.TryGetValue(whichButton, out var b) ? b : null;

        public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
        {
            var button = new Button(Context) { Text = text };
            button.Click += (s, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs(whichButton));
                Dismiss();
            };
            Buttons[whichButton] = button;
        }

        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => SetButton((int)DialogButtonType.Positive, text, handler);
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => SetButton((int)DialogButtonType.Negative, text, handler);

        internal void ClickItem(int which)
        {
            if (CheckedItems != null)
            {
                CheckedItems[which] = !CheckedItems[which];
                MultiChoiceHandler?.Invoke(this, new DialogMultiChoiceClickEventArgs(which, CheckedItems[which]));
                return;
            }
            CheckedItem = which;
            ItemsHandler?.Invoke(this, new DialogClickEventArgs(which));
            // Closes the dialog unless it has both a positive button and an item handler; Android
            // instead closes after any click on a plain item list and keeps a single-choice list
            // open whatever its buttons.
            if (!Buttons.ContainsKey((int)DialogButtonType.Positive) || ItemsHandler == null) Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            readonly Context _context;
            string _title, _message;
            View _view;
            int _viewLayout;
            bool _cancelable = true;
            string[] _items;
            bool[] _checked;
            int _checkedItem = -1;
            EventHandler<DialogClickEventArgs> _itemsHandler;
            EventHandler<DialogMultiChoiceClickEventArgs> _multiHandler;
            readonly List<(int which, string text, EventHandler<DialogClickEventArgs> handler)> _buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();
            EventHandler _dismiss, _cancel;

            public Builder(Context context) { _context = context; }
            /// <summary>
            /// Ignores themeResId; Android styles the built dialog with it.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }

            public Context Context => _context;

            static EventHandler<DialogClickEventArgs> Wrap(IDialogInterfaceOnClickListener l) =>
                l == null ? null : (EventHandler<DialogClickEventArgs>)((s, e) => l.OnClick((IDialogInterface)s, e.Which));

            public Builder SetTitle(string title) { _title = title; return this; }
            public Builder SetTitle(int titleId) => SetTitle(_context.GetString(titleId));
            public Builder SetTitle(Java.Lang.ICharSequence title) => SetTitle(title?.ToString());
            public Builder SetMessage(string message) { _message = message; return this; }
            public Builder SetMessage(int messageId) => SetMessage(_context.GetString(messageId));
            public Builder SetMessage(Java.Lang.ICharSequence message) => SetMessage(message?.ToString());
            /// <summary>
            /// Both SetIcon overloads ignore the icon; Android shows it beside the title.
            /// </summary>
            public Builder SetIcon(int iconId) => this;
            public Builder SetIcon(Android.Graphics.Drawables.Drawable icon) => this;
            public Builder SetView(View view) { _view = view; return this; }
            public Builder SetView(int layoutResId) { _viewLayout = layoutResId; return this; }
            public Builder SetCancelable(bool cancelable) { _cancelable = cancelable; return this; }
            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener listener) { _dismiss = (s, e) => listener.OnDismiss((IDialogInterface)s); return this; }
            public Builder SetOnCancelListener(EventHandler handler) { _cancel = handler; return this; }

            Builder Button(int which, string text, EventHandler<DialogClickEventArgs> handler) { _buttons.Add((which, text, handler)); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-1, text, handler);
            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-1, _context.GetString(textId), handler);
            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(-1, text, Wrap(listener));
            public Builder SetPositiveButton(int textId, IDialogInterfaceOnClickListener listener) => Button(-1, _context.GetString(textId), Wrap(listener));
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-2, text, handler);
            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-2, _context.GetString(textId), handler);
            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => Button(-2, text, Wrap(listener));
            public Builder SetNegativeButton(int textId, IDialogInterfaceOnClickListener listener) => Button(-2, _context.GetString(textId), Wrap(listener));
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(-3, text, handler);
            public Builder SetNeutralButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(-3, _context.GetString(textId), handler);
            public Builder SetNeutralButton(string text, IDialogInterfaceOnClickListener listener) => Button(-3, text, Wrap(listener));

            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler) { _items = items; _itemsHandler = handler; return this; }
            public Builder SetItems(int itemsId, EventHandler<DialogClickEventArgs> handler) => SetItems(_context.Resources.GetStringArray(itemsId), handler);
            public Builder SetItems(string[] items, IDialogInterfaceOnClickListener listener) => SetItems(items, Wrap(listener));
            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler) { _items = items; _checkedItem = checkedItem; _itemsHandler = handler; return this; }
            public Builder SetSingleChoiceItems(int itemsId, int checkedItem, EventHandler<DialogClickEventArgs> handler) => SetSingleChoiceItems(_context.Resources.GetStringArray(itemsId), checkedItem, handler);

            public Builder SetMultiChoiceItems(string[] items, bool[] checkedItems, EventHandler<DialogMultiChoiceClickEventArgs> handler)
            {
                _items = items;
                _checked = checkedItems ?? new bool[items.Length];
                _multiHandler = handler;
                return this;
            }

            public Builder SetMultiChoiceItems(string[] items, bool[] checkedItems, IDialogInterfaceOnMultiChoiceClickListener listener) =>
                SetMultiChoiceItems(items, checkedItems, listener == null ? null : (EventHandler<DialogMultiChoiceClickEventArgs>)((s, e) => listener.OnClick((IDialogInterface)s, e.Which, e.IsChecked)));

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(_context);
                dialog.SetTitle(_title);
                dialog.Message = _message;
                dialog.SetCancelable(_cancelable);
                dialog.Items = _items;
                dialog.CheckedItems = _checked;
                dialog.CheckedItem = _checkedItem;
                dialog.ItemsHandler = _itemsHandler;
                dialog.MultiChoiceHandler = _multiHandler;
                if (_viewLayout != 0) _view = LayoutInflater.From(_context).Inflate(_viewLayout, null);
                if (_view != null) dialog.SetView(_view);
                foreach (var b in _buttons) dialog.SetButton(b.which, b.text, b.handler);
                if (_dismiss != null) dialog.DismissEvent += _dismiss;
                if (_cancel != null) dialog.CancelEvent += _cancel;
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public ProgressDialog(Context context, int theme) : base(context) { }

        public bool Indeterminate { get; set; } = true;
        /// <summary>
        /// Max and Progress are only stored here; Android's progress bar displays them.
        /// </summary>
        public int Max { get; set; } = 100;
        public int Progress { get; set; }
        public void SetMessage(Java.Lang.ICharSequence message) => SetMessage(message?.ToString());

        public static ProgressDialog Show(Context context, string title, string message) => Show(context, title, message, true, false);
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate) => Show(context, title, message, indeterminate, false);

        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate, bool cancelable)
        {
            var dialog = new ProgressDialog(context);
            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.Indeterminate = indeterminate;
            dialog.SetCancelable(cancelable);
            dialog.Show();
            return dialog;
        }
    }

    public class DatePickerDialog : AlertDialog
    {
        public interface IOnDateSetListener : Android.Runtime.IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }

        public class DateSetEventArgs : EventArgs
        {
            public DateSetEventArgs(DateTime date) { Date = date; }
            public DateTime Date { get; }
        }

        readonly IOnDateSetListener _listener;
        readonly EventHandler<DateSetEventArgs> _handler;

        public DatePickerDialog(Context context, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            _listener = listener;
            Init(year, monthOfYear, dayOfMonth);
        }

        public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
        {
            _handler = callBack;
            Init(year, monthOfYear, dayOfMonth);
        }

        void Init(int year, int month, int day)
        {
            DatePicker = new DatePicker(Context);
            DatePicker.UpdateDate(year, month, day);
            SetView(DatePicker);
            SetButton((int)DialogButtonType.Positive, "OK", (s, e) =>
            {
                _listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
                _handler?.Invoke(this, new DateSetEventArgs(DatePicker.DateTime));
            });
            // Both button labels are fixed strings here; Android takes these labels from its
            // localized system resources.
            SetButton((int)DialogButtonType.Negative, "Отмена", null);
        }

        public DatePicker DatePicker { get; private set; }
        public void UpdateDate(int year, int month, int dayOfMonth) => DatePicker.UpdateDate(year, month, dayOfMonth);
    }
}

namespace Android.Content
{
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }
}
