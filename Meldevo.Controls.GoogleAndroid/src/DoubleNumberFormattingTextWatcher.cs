/*
 * Keeps a text field holding a positive number. After each edit, text that does not parse as a
 * double, or parses to zero or less, is replaced with "1".
 */
using Android.Text;
using Java.Lang;

namespace Meldevo.Controls.GoogleAndroid
{
    public class DoubleNumberFormattingTextWatcher : Java.Lang.Object, ITextWatcher, INoCopySpan
    {
        public void AfterTextChanged(IEditable s)
        {
            double count;
            var text = s.ToString();
            // An empty field fails to parse, so clearing it also resets it to "1". Parsing follows
            // the current culture's number format.
            if (!double.TryParse(text, out count) || count <= 0d)
            {
                var newCountString = new String("1");
                s.Replace(0, s.Length(), newCountString);
            }
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            return;
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            return;
        }
    }
}
