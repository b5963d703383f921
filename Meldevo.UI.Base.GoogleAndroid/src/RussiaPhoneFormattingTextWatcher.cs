/*
 * Keeps an editable field's text in the form RussiaPhoneNumberFormatter.Format returns by
 * rewriting the whole content after each change; the other two callbacks do nothing.
 */
using System;
using Android.Text;
using Java.Lang;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class RussiaPhoneFormattingTextWatcher : Java.Lang.Object, ITextWatcher, INoCopySpan
    {
        public void AfterTextChanged(IEditable text)
        {
            var formatted = RussiaPhoneNumberFormatter.Format(text.ToString());
            // Replacing the text fires AfterTextChanged again, so this check is what stops the
            // repeat once the text is already formatted.
            if (text.ToString() != formatted)
            {
                var scs = new Java.Lang.String(formatted);
                text.Replace(0, text.Length(), scs);
            }
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {

        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {

        }
    }
}
