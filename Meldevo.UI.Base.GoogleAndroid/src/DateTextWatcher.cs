using System.Linq;
using Android.Text;
using Android.Widget;
using Java.Lang;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// Puts the dots of dd.MM.yyyy into a date as it is typed and keeps at most eight digits.
    /// </summary>
    public class DateTextWatcher : Java.Lang.Object, ITextWatcher
    {
        private readonly EditText _editText;

        public DateTextWatcher(EditText editText)
        {
            _editText = editText;
        }

        public void AfterTextChanged(IEditable text)
        {
            var digits = new string(text.ToString().Where(char.IsDigit).Take(8).ToArray());
            var formatted = digits.Length > 4 ? digits.Insert(4, ".").Insert(2, ".")
                : digits.Length > 2 ? digits.Insert(2, ".") : digits;

            // Replacing the text calls this again; the check ends there.
            if (text.ToString() != formatted)
            {
                text.Replace(0, text.Length(), new Java.Lang.String(formatted));
                _editText.SetSelection(formatted.Length);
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
