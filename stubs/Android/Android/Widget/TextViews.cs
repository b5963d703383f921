// Stands in for Android.Widget's text and button widgets: TextView keeps its text and tells its text watchers
// (before, on, after; an edit made from AfterTextChanged runs them again, as Android's Editable does), EditText,
// Button, CompoundButton/CheckBox/RadioButton/ToggleButton/Switch and RadioGroup.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    public class TextView : View
    {
        string _text = "";
        Java.Lang.ICharSequence _formatted;
        readonly List<ITextWatcher> _watchers = new List<ITextWatcher>();
        IOnEditorActionListener _editorListener;

        public TextView(Context context) : base(context) { }
        public TextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public TextView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected TextView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public virtual string Text
        {
            get => _text;
            set => SetTextInternal(value ?? "", null);
        }

        public Java.Lang.ICharSequence TextFormatted
        {
            get => _formatted ?? new Java.Lang.String(_text);
            set => SetTextInternal(value?.ToString() ?? "", value);
        }

        public string Hint { get; set; }
        public Java.Lang.ICharSequence HintFormatted { get => Hint == null ? null : new Java.Lang.String(Hint); set => Hint = value?.ToString(); }
        public InputTypes InputType { get; set; }
        public ImeAction ImeOptions { get; set; }
        public PaintFlags PaintFlags { get; set; }
        public GravityFlags Gravity { get; set; }
        public Typeface Typeface { get; set; }
        public float TextSize { get; set; } = 14;
        public Color CurrentTextColor { get; private set; } = Color.Black;
        /// <summary>
        /// Counts only the text's newline-separated lines, unlike Android, which counts the
        /// laid-out lines (wrapped lines included) and gives 0 before layout.
        /// </summary>
        public int LineCount => _text.Split('\n').Length;
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
        public int Length() => _text.Length;

        public void SetText(string text, BufferType type) => Text = text;
        public void SetText(Java.Lang.ICharSequence text, BufferType type) => TextFormatted = text;
        public void SetText(int resid) => Text = Resources.GetString(resid);
        public void SetText(char[] text, int start, int len) => Text = new string(text, start, len);
        public void SetHint(int resid) => Hint = Resources.GetString(resid);
        public void SetTextColor(Color color) => CurrentTextColor = color;
        /// <summary>
        /// This overload and the empty setters below ignore their arguments and store nothing. In
        /// particular, CurrentTextColor is not changed here, unlike Android.
        /// </summary>
        public void SetTextColor(Android.Content.Res.ColorStateList colors) { }
        public void SetHintTextColor(Color color) { }
        public void SetTextSize(ComplexUnitType unit, float size) => TextSize = size;
        public void SetTextAppearance(Context context, int resId) { }
        public void SetTextAppearance(int resId) { }
        public void SetTypeface(Typeface tf, [GeneratedEnum] TypefaceStyle style) => Typeface = tf;
        public void SetTypeface(Typeface tf) => Typeface = tf;
        public void SetSingleLine(bool singleLine) { }
        public void SetSingleLine() { }
        public void SetMaxLines(int maxLines) { }
        public void SetMinLines(int minLines) { }
        public void SetLines(int lines) { }
        public void SetEms(int ems) { }
        public void SetMaxWidth(int maxpixels) { }
        public void SetLineSpacing(float add, float mult) { }
        public void SetCompoundDrawables(Drawable left, Drawable top, Drawable right, Drawable bottom) { }
        public void SetCompoundDrawablesWithIntrinsicBounds(Drawable left, Drawable top, Drawable right, Drawable bottom) { }
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom) { }
        public void SetTextIsSelectable(bool selectable) { }
        public void SetAllCaps(bool allCaps) { }
        public void SetImeActionLabel(string label, ImeAction actionId) { }
        public void Append(string text) => Text = _text + text;

        public void AddTextChangedListener(ITextWatcher watcher) => _watchers.Add(watcher);
        public void RemoveTextChangedListener(ITextWatcher watcher) => _watchers.Remove(watcher);
        public void SetOnEditorActionListener(IOnEditorActionListener l) => _editorListener = l;

        public event EventHandler<TextChangedEventArgs> BeforeTextChanged;
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;
        public event EventHandler<EditorActionEventArgs> EditorAction;

        internal void SetTextInternal(string value, Java.Lang.ICharSequence formatted)
        {
            var old = _text;
            _formatted = formatted;
            var watchers = _watchers.ToList();
            foreach (var w in watchers) w.BeforeTextChanged(new Java.Lang.String(old), 0, old.Length, value.Length);
            BeforeTextChanged?.Invoke(this, new TextChangedEventArgs(old, 0, old.Length, value.Length));
            _text = value;
            foreach (var w in watchers) w.OnTextChanged(new Java.Lang.String(value), 0, old.Length, value.Length);
            TextChanged?.Invoke(this, new TextChangedEventArgs(value, 0, old.Length, value.Length));
            var editable = new Editable(this);
            foreach (var w in watchers) w.AfterTextChanged(editable);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
        }

        /// <summary>The keyboard's action key (Done, Search, ...) pressed in this field.</summary>
        public bool OnEditorAction(ImeAction actionCode)
        {
            var e = new KeyEvent(KeyEventActions.Down, Keycode.Enter);
            // The listener gets a made-up Enter key-down event. Android passes a null event when
            // onEditorAction is called with an action code.
            if (_editorListener != null && _editorListener.OnEditorAction(this, actionCode, e)) return true;
            if (EditorAction == null) return false;
            var args = new EditorActionEventArgs(false, actionCode, e);
            EditorAction(this, args);
            return args.Handled;
        }

        public override string ToString() => GetType().Name + "(" + _text + ")";

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }

        public interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, [GeneratedEnum] ImeAction actionId, KeyEvent e);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId, KeyEvent e) { Handled = handled; ActionId = actionId; Event = e; }
            public bool Handled { get; set; }
            public ImeAction ActionId { get; }
            public KeyEvent Event { get; }
        }

        sealed class Editable : Java.Lang.Object, IEditable
        {
            readonly TextView _owner;
            public Editable(TextView owner) { _owner = owner; }
            public int Length() => _owner._text.Length;
            public override string ToString() => _owner._text;
            public char CharAt(int index) => _owner._text[index];

            public IEditable Replace(int st, int en, Java.Lang.ICharSequence text)
            {
                var s = _owner._text;
                // Any edit goes through a whole-text replacement. Watchers are therefore told
                // start 0 with the full old and new lengths, unlike Android's Editable, which
                // reports only the replaced range. Any formatted text (TextFormatted) is dropped.
                _owner.SetTextInternal(s.Substring(0, st) + text + s.Substring(en), null);
                return this;
            }

            public IEditable Replace(int st, int en, string text) => Replace(st, en, new Java.Lang.String(text));
            public IEditable Append(Java.Lang.ICharSequence text) => Replace(Length(), Length(), text);
            public IEditable Append(string text) => Replace(Length(), Length(), text);
            public IEditable Insert(int where, Java.Lang.ICharSequence text) => Replace(where, where, text);
            public IEditable Delete(int st, int en) => Replace(st, en, "");
            public void Clear() => Replace(0, Length(), "");
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context) : base(context) { Focusable = true; }
        public EditText(Context context, IAttributeSet attrs) : base(context, attrs) { Focusable = true; }
        public EditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Focusable = true; }
        protected EditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public int SelectionStart { get; private set; }
        public int SelectionEnd { get; private set; }
        /// <summary>
        /// Any index is stored without a check. Android throws IndexOutOfBoundsException when the
        /// selection lies outside the text.
        /// </summary>
        public void SetSelection(int index) { SelectionStart = SelectionEnd = index; }
        public void SetSelection(int start, int stop) { SelectionStart = start; SelectionEnd = stop; }
        public void SelectAll() => SetSelection(0, Text.Length);
        public virtual IInputConnection OnCreateInputConnection(EditorInfo outAttrs) => new BaseInputConnection();
    }

    public class AutoCompleteTextView : EditText
    {
        public AutoCompleteTextView(Context context) : base(context) { }
        public AutoCompleteTextView(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public IListAdapter Adapter { get; set; }
        public int Threshold { get; set; }
    }

    public class Button : TextView
    {
        public Button(Context context) : base(context) { }
        public Button(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public Button(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
        protected Button(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    public class CompoundButton : Button
    {
        bool _checked;

        public CompoundButton(Context context) : base(context) { }
        public CompoundButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CompoundButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                (Parent as RadioGroup)?.ChildChecked(this);
            }
        }

        public virtual void Toggle() => Checked = !Checked;
        public void SetButtonDrawable(int resid) { }
        public void SetButtonDrawable(Drawable d) { }

        /// <summary>A tap toggles the button before its click handlers run, as Android's CompoundButton.performClick does.</summary>
        public override bool PerformClick()
        {
            Toggle();
            base.PerformClick();
            return true;
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context) : base(context) { }
        public CheckBox(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public CheckBox(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
    }

    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context) : base(context) { }
        public RadioButton(Context context, IAttributeSet attrs) : base(context, attrs) { }
        public RadioButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        /// <summary>A checked radio button stays checked when tapped again.</summary>
        public override void Toggle() { if (!Checked) Checked = true; }
    }

    public class ToggleButton : CompoundButton
    {
        string _on = "ON", _off = "OFF";

        public ToggleButton(Context context) : base(context) { Text = _off; }
        public ToggleButton(Context context, IAttributeSet attrs) : base(context, attrs) { Text = _off; }
        public ToggleButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { Text = _off; }

        public string TextOn { get => _on; set { _on = value; if (Checked) Text = value; } }
        public string TextOff { get => _off; set { _off = value; if (!Checked) Text = value; } }

        public override bool Checked
        {
            get => base.Checked;
            set { base.Checked = value; Text = value ? _on : _off; }
        }
    }

    public class RadioGroup : LinearLayout
    {
        int _checkedId = -1;

        public RadioGroup(Context context) : base(context) { }
        public RadioGroup(Context context, IAttributeSet attrs) : base(context, attrs) { }

        public int CheckedRadioButtonId => _checkedId;
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        /// <summary>
        /// Check(-1) finds no button here and does nothing, unlike Android, where -1 clears the
        /// group.
        /// </summary>
        public void Check(int id) => (FindViewById(id) as RadioButton)?.SetChecked(true);
        /// <summary>
        /// Unchecking each button reaches ChildChecked, which returns early for an unchecked
        /// button. So this raises no CheckedChange, unlike Android, which reports -1 to its
        /// listener.
        /// </summary>
        public void ClearCheck() { foreach (var b in Children.OfType<RadioButton>()) b.Checked = false; _checkedId = -1; }

        internal void ChildChecked(CompoundButton button)
        {
            if (!button.Checked) return;
            foreach (var other in Children.OfType<RadioButton>().Where(b => b != button)) other.Checked = false;
            _checkedId = button.Id;
            CheckedChange?.Invoke(this, new CheckedChangeEventArgs(_checkedId));
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(int checkedId) { CheckedId = checkedId; }
            public int CheckedId { get; }
        }
    }

    internal static class CompoundButtonExtensions
    {
        public static void SetChecked(this CompoundButton b, bool value) => b.Checked = value;
    }

}

namespace Android.Text.Method
{
    public interface IMovementMethod : Android.Runtime.IJavaObject { }

    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        public static IMovementMethod Instance { get; } = new LinkMovementMethod();
    }
}
