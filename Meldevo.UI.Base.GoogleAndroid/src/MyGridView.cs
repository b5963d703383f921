using Android.Content;
using Android.Widget;

namespace Meldevo.UI.Base.GoogleAndroid
{
    /// <summary>
    /// The grid that category screens build in code.
    /// </summary>
    public class MyGridView : GridView
    {
        public MyGridView(Context context) : base(context)
        {
        }
    }
}
