// Stands in for Android.Text (text watchers, IEditable, spannable strings, Html.FromHtml as plain text, input
// types) and Android.Text.Style's spans (kept on the string, not drawn).
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Lang;

namespace Android.Text
{
    public interface ITextWatcher : IJavaObject
    {
        void AfterTextChanged(IEditable s);
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);
        void OnTextChanged(ICharSequence s, int start, int before, int count);
    }

    public interface INoCopySpan : IJavaObject
    {
    }

    public interface IEditable : ICharSequence
    {
        IEditable Replace(int st, int en, ICharSequence text);
        IEditable Append(ICharSequence text);
        IEditable Insert(int where, ICharSequence text);
        IEditable Delete(int st, int en);
        void Clear();
    }

    public static class IEditableExtensions
    {
        public static IEditable Replace(this IEditable e, int st, int en, string text) => e.Replace(st, en, new Java.Lang.String(text));
        public static IEditable Append(this IEditable e, string text) => e.Append(new Java.Lang.String(text));
    }

    public interface ISpanned : ICharSequence
    {
    }

    public interface ISpannable : ISpanned
    {
        void SetSpan(Java.Lang.Object what, int start, int end, [GeneratedEnum] SpanTypes flags);
    }

    [Flags]
    public enum SpanTypes
    {
        InclusiveExclusive = 17,
        InclusiveInclusive = 18,
        ExclusiveExclusive = 33,
        ExclusiveInclusive = 34,
    }

    public class SpannableString : Java.Lang.Object, ISpannable
    {
        readonly string _text;
        public SpannableString(string source) { _text = source ?? ""; }
        public SpannableString(ICharSequence source) { _text = source?.ToString() ?? ""; }
        public List<(Java.Lang.Object what, int start, int end)> Spans { get; } = new List<(Java.Lang.Object, int, int)>();
        /// <summary>
        /// The flags are dropped and the range is not checked, where Android throws
        /// IndexOutOfBoundsException for a span outside the text.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags) => Spans.Add((what, start, end));
        public int Length() => _text.Length;
        public override string ToString() => _text;
    }

    public static class Html
    {
        /// <summary>The text a reader sees: tags dropped, line breaks kept, entities decoded.</summary>
        public static ISpanned FromHtml(string source)
        {
            var text = Regex.Replace(source ?? "", @"<\s*(br|/p|/div|/li|/h\d)\s*/?>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<[^>]*>", "");
            // The text is trimmed and no style spans are kept, unlike Android's result.
            return new SpannedString(WebUtility.HtmlDecode(text).Trim());
        }

        sealed class SpannedString : Java.Lang.Object, ISpanned
        {
            readonly string _text;
            public SpannedString(string text) { _text = text; }
            public int Length() => _text.Length;
            public override string ToString() => _text;
        }
    }

    [Flags]
    public enum InputTypes
    {
        Null = 0,
        ClassText = 1,
        ClassNumber = 2,
        ClassPhone = 3,
        ClassDatetime = 4,
        NumberFlagSigned = 4096,
        NumberFlagDecimal = 8192,
        TextVariationEmailAddress = 32,
        TextVariationPassword = 128,
        TextVariationPersonName = 96,
        TextVariationPostalAddress = 112,
        TextFlagCapSentences = 16384,
        TextFlagMultiLine = 131072,
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int beforeCount, int afterCount) { Text = text; Start = start; BeforeCount = beforeCount; AfterCount = afterCount; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable) { Editable = editable; }
        public IEditable Editable { get; }
    }
}

namespace Android.Text.Style
{
    public class CharacterStyle : Java.Lang.Object { }

    public class StrikethroughSpan : CharacterStyle { }

    public class UnderlineSpan : CharacterStyle { }

    public class ForegroundColorSpan : CharacterStyle
    {
        public ForegroundColorSpan(Color color) { ForegroundColor = color; }
        public ForegroundColorSpan(int color) { ForegroundColor = new Color(color); }
        public Color ForegroundColor { get; }
    }

    public class AbsoluteSizeSpan : CharacterStyle
    {
        public AbsoluteSizeSpan(int size) { Size = size; }
        /// <summary>
        /// The dip argument is ignored; Android scales the size by density when it is true.
        /// </summary>
        public AbsoluteSizeSpan(int size, bool dip) { Size = size; }
        public int Size { get; }
    }

    public class StyleSpan : CharacterStyle
    {
        public StyleSpan([GeneratedEnum] TypefaceStyle style) { Style = style; }
        public TypefaceStyle Style { get; }
    }

    public class TextAppearanceSpan : CharacterStyle
    {
        /// <summary>
        /// Both arguments are ignored, so no appearance is carried.
        /// </summary>
        public TextAppearanceSpan(Context context, int appearance) { }
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
        /// <summary>
        /// The states and colors are not kept.
        /// </summary>
        public ColorStateList(int[][] states, int[] colors) { }
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(null, new int[] { color });
    }
}
