/*
 * Reformats a phone field while the user types. The watcher runs the text through
 * NoCountryPhoneNumberFormatter, which keeps at most ten digits, and writes the result back into
 * the field when it differs.
 */
using System.Linq;
using Android.Telephony;
using Android.Text;
using Java.Lang;
using String = Java.Lang.String;

namespace Meldevo.UI.Base.GoogleAndroid
{
    public class NoCountryPhoneNumberFormatterTextWatcher : Object, ITextWatcher, INoCopySpan
    {
        public void AfterTextChanged(IEditable text)
        {
        var formattedNumber = NoCountryPhoneNumberFormatter.Format(text.ToString());

            // The comparison stops the loop: Replace fires AfterTextChanged again, and the text is
            // left alone once formatting no longer changes it.
            if (text.ToString() != formattedNumber)
            {
                var formatString = new String(formattedNumber);
                text.Replace(0, text.Length(), formatString);
            }
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        { }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {}
    }

    public class NoCountryPhoneNumberFormatter
    {
        private const int _maxLength = 10;

        /// <summary>
        /// With more than ten digits, only the first ten digits are kept and all other characters
        /// are dropped. For example, "+7 123 456 78 90 12" becomes "7123456789". With ten or fewer
        /// digits, the input goes to FormatNumber unchanged, separators included.
        /// </summary>
        public static string Format(string phone)
        {
            var mFormattedNumber = phone;
            var digits = mFormattedNumber.Where(x => char.IsDigit(x)).Select(n => n).ToList();

            if (digits.Count() > 0)
            {
                var formattedString = string.Join("", digits.ToArray());
                if (formattedString.Length > _maxLength)
                    mFormattedNumber = formattedString.Substring(0, _maxLength);
            }

            return PhoneNumberUtils.FormatNumber(mFormattedNumber);
        }
    }
}
