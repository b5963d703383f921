/*
 * Reformats an editable phone number field after each edit. The text is reduced to its clean form
 * by PhoneNumberFormatter.GetCleanStr, formatted again, and written back only when the result
 * differs.
 */
using Android.Text;
using Meldevo.Core;

namespace Meldevo.Controls.GoogleAndroid
{
    public class CustomPhoneNumberFormattingTextWatcher : Java.Lang.Object, ITextWatcher, INoCopySpan
    {
        public void AfterTextChanged(IEditable text)
        {
            var cleanText = PhoneNumberFormatter.GetCleanStr(text.ToString());
            var device64Exception = new Java.Lang.String("+7"); //Не знаю почему, но на Android 6 при передаче пустого текста возникала ошибка лишь в Release режиме

            // When the field holds exactly "+7", formatting is skipped and the text is left as it
            // is.
            if (!text.ToString().Equals(device64Exception.ToString()))
            {
                var number = PhoneNumberFormatter.Format(cleanText);
                // Replace calls AfterTextChanged again. Once the text already equals its formatted
                // form, that second call changes nothing, which ends the cycle.
                if (text.ToString() != number)
                {
                    text.Replace(0, text.Length(), new Java.Lang.String(number));
                }
            }
        }

        public void BeforeTextChanged(Java.Lang.ICharSequence s, int start, int count, int after)
        {
            return;
        }

        public void OnTextChanged(Java.Lang.ICharSequence s, int start, int before, int count)
        {
            return;
        }
    }
}
