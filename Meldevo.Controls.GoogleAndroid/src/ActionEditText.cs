using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;

namespace Meldevo.Controls.GoogleAndroid
{
    /// <summary>
    /// Currently the input connection is passed through unchanged from EditText.
    /// </summary>
    public class ActionEditText : EditText
    {
        /// <summary>
        /// Constructor that is used when creating from code
        /// </summary>
        /// <param name="context"></param>
        public ActionEditText(Context context) :
          base(context)
        {

        }

        /// <summary>
        /// Constructor that is used when inflating from xml
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        public ActionEditText(Context context, IAttributeSet attrs) :
          base(context, attrs)
        {
        }

        /// <summary>
        /// Constructor that is used when creating from code
        /// </summary>
        /// <param name="context"></param>
        /// <param name="attrs"></param>
        /// <param name="defStyle"></param>
        public ActionEditText(Context context, IAttributeSet attrs, int defStyle) :
          base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Returns the base connection untouched; a place to adjust the editor options or the
        /// connection.
        /// </summary>
        public override IInputConnection OnCreateInputConnection(EditorInfo outAttrs)
        {
            return base.OnCreateInputConnection(outAttrs);
        }
    }
}
