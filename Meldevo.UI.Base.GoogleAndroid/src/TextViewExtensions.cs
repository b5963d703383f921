/*
 * Helpers for setting TextView text. They can make a view visible with new text, strike through
 * its whole text, or join two strings with a space so each part gets its own text appearance
 * style. A price variant also strikes through the second part.
 */
using Android.App;
using Android.Text;
using Android.Text.Style;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public static class TextViewExtensions
    {
        public static void MakeVisibleWithText(this TextView textView, string text)
        {
            textView.Visibility = Android.Views.ViewStates.Visible;
            textView.Text = text;
        }

        public static void SetStrikeText(this TextView textView, string text)
        {
            textView.Text = text;
            // The flag is OR-ed into PaintFlags, so the strike stays on through later text changes
            // until the flag is cleared.
            textView.PaintFlags |= Android.Graphics.PaintFlags.StrikeThruText;

        }

        public static void SetTwoTextWithStyles(this TextView textView, string textOne, string textTwo, int styleOne, int styleTwo)
        {
            // Worked example: "100" and "120" give "100 120". The first span covers indices 0 to 3
            // and the second covers 3 to 7, so the joining space takes the second style.
            string mergedText = textOne + " " + textTwo;
            SpannableString spannableString = new SpannableString(mergedText);
            // Both style resources are resolved through the application context.
            Android.Content.Context context = Application.Context;
            spannableString.SetSpan(new TextAppearanceSpan(context, styleOne), 0, textOne.Length, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new TextAppearanceSpan(context, styleTwo), textOne.Length, mergedText.Length, SpanTypes.ExclusiveExclusive);
            textView.SetText(spannableString, TextView.BufferType.Spannable);
        }

        public static void SetPriceAndOldPrice(this TextView textView, string textOne, string textTwo, int styleOne, int styleTwo)
        {
            string mergedText = textOne + " " + textTwo;
            SpannableString spannableString = new SpannableString(mergedText);
            Android.Content.Context context = Application.Context; ;
            spannableString.SetSpan(new TextAppearanceSpan(context, styleOne), 0, textOne.Length, SpanTypes.ExclusiveExclusive);
            spannableString.SetSpan(new TextAppearanceSpan(context, styleTwo), textOne.Length, mergedText.Length, SpanTypes.ExclusiveExclusive);
            // The strike covers the space and the second text, the same range as the second
            // appearance span.
            spannableString.SetSpan(new StrikethroughSpan(), textOne.Length, mergedText.Length, SpanTypes.ExclusiveExclusive);
            textView.SetText(spannableString, TextView.BufferType.Spannable);
        }

    }
}
